/*
 * Shows a dialog that lists price columns for the user to choose from. The constructor fills the
 * drop-down from name/number pairs and selects the first one. After the designer buttons close the
 * form with OK, Cancel or Retry, the caller reads the choice with GetSelectedColumn.
 */
using System.Collections.Generic;
using Telerik.WinControls.UI;
using ValmeNix.Core.Logging;

namespace ValmeNix.Views.AuxiliaryForms
{
    public partial class FormPriceColumnSelect : ShapedForm
    {
        #region ctor

        public FormPriceColumnSelect(List<KeyValuePair<string, int>> columns)
        {
            InitializeComponent();

            foreach (KeyValuePair<string, int> item in columns)
                cbColumns.Items.Add(new RadListDataItem(item.Key, item.Value));
            // With an empty list no index is set, so nothing is selected.
            if (cbColumns.Items.Count > 0)
                cbColumns.SelectedIndex = 0;
        }
        #endregion 

        public RadListDataItem GetSelectedColumn()
        {
            Logger.GetLogger().Debug("FormPriceColumnSelect - GetSelectedColumn");

            return cbColumns.SelectedItem;
        }
    }
}
