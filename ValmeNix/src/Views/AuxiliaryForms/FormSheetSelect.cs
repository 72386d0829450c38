/*
 * Lets the user pick a worksheet and the number of the header row. Sheets come in as name/number
 * pairs and fill the drop-down. Two radio buttons choose between row 1 (the Pricebook option) and
 * a row typed into the spin editor. The toggle and spin handlers keep HeaderRowIndex in step with
 * that choice, and the caller reads GetSelectedSheet and GetHeaderRowIndex after the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValmeNix.Core.Logging;
using Telerik.WinControls.UI;

namespace ValmeNix.Views.AuxiliaryForms
{
    public partial class FormSheetSelect : ShapedForm
    {
        /// <summary>
        /// Starts at 1 and follows the spin editor only while rbManual is checked. The editor
        /// allows values from 1 to 65000.
        /// </summary>
        int HeaderRowIndex { get; set; }

        public FormSheetSelect(Dictionary<string, int> sheets)
        {
            InitializeComponent();

            Logger.GetLogger().Debug("FormSheetSelect - constructor");

            HeaderRowIndex = 1;

            rbFromPricebook.IsChecked = true;
            gbManual.Enabled = false;

            // The handlers are attached after the initial state is set, so setting IsChecked above
            // does not run them.
            rbFromPricebook.ToggleStateChanged += rbFromPricebook_ToggleStateChanged;
            rbManual.ToggleStateChanged += rbManual_ToggleStateChanged;

            Logger.GetLogger().Debug("FormSheetSelect - adding sheets to drop down list");

            // Zapełnienie cb arkuszami wypranymi z zewn. pliku XLS
            foreach (KeyValuePair<string, int> item in sheets)
                cbSheets.Items.Add(new RadListDataItem(item.Key, item.Value));

            if (cbSheets.Items.Count > 0)
                cbSheets.SelectedIndex = 0;
        }


        private void rbManual_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Logger.GetLogger().Debug("FormSheetSelect - rbManual_ToggleStateChanged");

            // A switch raises this event on both radio buttons, one turning Off and one turning
            // On. Only the button turning On acts.
            if (args.ToggleState != Telerik.WinControls.Enumerations.ToggleState.On) 
                return;
            
            gbManual.Enabled = true; 
            // Reads the spin value at once, since ValueChanged fires only on later edits. For
            // example, an editor already at 5 gives HeaderRowIndex 5.
            HeaderRowIndex = (int)tbHeaderRowIndex.Value;
        }

        private void rbFromPricebook_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Logger.GetLogger().Debug("FormSheetSelect - rbFromPricebook_ToggleStateChanged");

            if (args.ToggleState != Telerik.WinControls.Enumerations.ToggleState.On)
                return;

            gbManual.Enabled = false; 
            // Switching back resets the index to 1, although the editor keeps the value that was
            // typed.
            HeaderRowIndex = 1;
        }

        public RadListDataItem GetSelectedSheet()
        {
            Logger.GetLogger().Debug("FormSheetSelect - GetSelectedSheet");

            return cbSheets.SelectedItem;
        }

        public int GetHeaderRowIndex()
        {
            Logger.GetLogger().Debug("FormSheetSelect - GetHeaderRowIndex");

            return HeaderRowIndex;
        }

        private void tbHeaderRowIndex_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormSheetSelect - tbHeaderRowIndex_ValueChanged");

            // Edits are ignored while the Pricebook option is on. rbManual's handler picks up the
            // value later.
            if (!rbManual.IsChecked)
                return;

            HeaderRowIndex = (int)tbHeaderRowIndex.Value;
        }

        /// <summary>
        /// The OK button closes the dialog through its DialogResult of OK set in the designer.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            /*
             * NIE USUWAC, mimo ze jest pusta
             */
        }
    }
}
