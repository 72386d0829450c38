/*
 * Dialog for editing the marks of one characteristic. On load the grid is bound directly to the
 * characteristic's Marks.Marks list. The two gradation buttons call AutoGradation_Asc or
 * AutoGradation_Desc on that collection and then rebind so the grid shows the new values. Save
 * only sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.Logging;

namespace ValmeNix.Views.ToolWindows
{
    public partial class FormMarksEdit : Telerik.WinControls.UI.RadForm
    {
        Characteristic CurrentCharacteristic;
        
        private FormMarksEdit()
        {
        }
        

        public FormMarksEdit(Characteristic arg)
        {
            InitializeComponent();
            // The title's second line holds the name in upper case, so arg and its Name must not
            // be null.
            this.lbTitle.Text = string.Format("EDYCJA OCEN CECHY:\r\n{0}", arg.Name.ToUpper());
            CurrentCharacteristic = arg;
        }
        

        private void BindGrid()
        {
            Logger.GetLogger().Debug("FormMarksEdit - BindGrid");
            // Clearing DataSource first makes assigning the same list instance bind afresh, so
            // values changed in place by auto-gradation appear.
            dgvMarks.DataSource = null;
            dgvMarks.DataSource = CurrentCharacteristic.Marks.Marks;
            dgvMarks.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
        }

        private void FormMarksEdit_Load(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormMarksEdit - FormMarksEdit_Load");
            BindGrid();
        }

        void btSaveAndExit_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormMarksEdit - btSaveAndExit_Click");
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btAutoGradationASC_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormMarksEdit - btAutoGradationASC_Click");
            this.CurrentCharacteristic.Marks.AutoGradation_Asc();
            BindGrid();
        }

        private void btAutoGradationDESC_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormMarksEdit - btAutoGradationDESC_Click");
            this.CurrentCharacteristic.Marks.AutoGradation_Desc();
            BindGrid();
        }
    }
}
