/*
 * Shows a topmost notice whose upper label shows the caller's message in place of the designer
 * text.
 */
using System;
using System.Windows.Forms;
using ValmeNix.Core.Logging;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ValmeNix.Views.AuxiliaryForms
{
    public partial class FormSecurityNotification : ShapedForm
    {
        public FormSecurityNotification(string UpperMessage)
        {
            InitializeComponent();
            lbLabelUpper.Text = UpperMessage;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormSecurityNotification - btClose_Click");

            // Setting DialogResult closes a form shown with ShowDialog, because btClose has no
            // DialogResult of its own.
            DialogResult = DialogResult.OK;
        }
    }
}
