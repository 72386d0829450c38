/*
 * Dialog that shows the two user settings as check boxes and writes them back. The constructor
 * fills the boxes from Settings.Default. Only the OK button's Click handler copies them back and
 * saves, so Cancel, Escape or closing the window leaves the stored settings unchanged. Both
 * buttons carry a DialogResult, so the modal dialog closes after the click, and the OK handler
 * still runs first.
 */
using System;
using System.Windows.Forms;
using ValmeNix.Properties;

namespace ValmeNix.Views.Forms
{
    /// <summary>
    /// Okno ustawień programu
    /// </summary>
    public class SettingsForm : FormBase
    {
        private readonly CheckBox cbShowHints = new CheckBox { Text = "Pokazuj podpowiedzi", AutoSize = true, Left = 16, Top = 16 };
        private readonly CheckBox cbFastMarks = new CheckBox { Text = "Oceniaj wszystkie cechy naraz (metoda porównywania parami)", AutoSize = true, Left = 16, Top = 44 };

        public SettingsForm()
        {
            Text = "Ustawienia";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 120);

            Button btOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 240, Top = 80 };
            Button btCancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Left = 325, Top = 80 };
            btOK.Click += btOK_Click;
            Controls.AddRange(new Control[] { cbShowHints, cbFastMarks, btOK, btCancel });
            AcceptButton = btOK;
            CancelButton = btCancel;

            cbShowHints.Checked = Settings.Default.ShowHints;
            cbFastMarks.Checked = Settings.Default.FastMarks;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            Settings.Default.ShowHints = cbShowHints.Checked;
            Settings.Default.FastMarks = cbFastMarks.Checked;
            // Save persists the user-scoped values; without it the changes would last only until
            // the program exits.
            Settings.Default.Save();
        }
    }
}
