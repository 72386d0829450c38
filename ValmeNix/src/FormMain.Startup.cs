/*
 * Builds the main window at startup and keeps a few related settings in step. Each constructor
 * first starts a background thread that shows a loading form for as long as IsLoading stays true.
 * It then sets the Polish culture, runs the designer setup, and builds the KCS and PRC charts, the
 * evaluation grids and the result grids. It loads the project manager and opens either a new
 * project or the given file. Calculation is switched off while the numeric boxes get their masks
 * and zero values, and their change handlers are attached only afterwards. The PRC
 * evaluate-at-once checkbox is kept in sync with the saved FastMarks setting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.UI.Docking;
using System.IO;
using System.Drawing;
using Telerik.Charting;
using ValmeNix.Views;
using ValmeNix.Views.AuxiliaryForms;
using ValmeNix.Views.Forms;
using ValmeNix.Core.Logging;
using System.Threading;

namespace ValmeNix
{
    public partial class FormMain : FormBase
    {
        /// <summary>
        /// The project this window works on. The constructor fills it indirectly through
        /// OpenNewProject or OpenExistingProject.
        /// </summary>
        private ValmeNix.Core.DataModel.Project.Project activeProject { get; set; }
        private RadGridView dgvPRCResults { get; set; }
        private RadGridView dgvPRCCorrections { get; set; }
        /// <summary>
        /// Starts as an empty list in both constructors, so it is never null once construction is
        /// done. No PRC grid is added here.
        /// </summary>
        private List<Views.Controls.PRCEvaluationGrid> PRCGrids { get; set; }
        private FormProgress ProgressForm { get; set; }

        /// <summary>
        /// A plain flag that calculation code can check. It is true by default, switched off by
        /// SuspendCalculating and back on by ResumeCalculating. The calls are not counted, so one
        /// Resume re-enables calculation even after several Suspends.
        /// </summary>
        private bool IsCalculationAllowed = true;
        /// <summary>
        /// Shared between the UI thread and the loading thread. The loading thread polls it every
        /// 50 ms and closes its form once it reads false.
        /// </summary>
        private bool IsLoading = true;

        /// <summary>
        /// Runs on its own thread, so the LoadingForm created here belongs to that thread and may
        /// only be touched from it. There is no message loop, so the form is repainted by calling
        /// Refresh in a polling loop until IsLoading turns false, and then it is closed.
        /// </summary>
        private void Loading()
        {
            LoadingForm form = new LoadingForm();
            form.Show();
            form.BringToFront();
            while (IsLoading)
            {
                form.Refresh();
                Thread.Sleep(50);
            }
            form.Close();
        }

        public FormMain(string VersionMessage)
        {
            // The thread starts before InitializeComponent so the loading form can be seen while
            // the heavy setup below runs on this thread.
            loadingThread = new Thread(Loading);
            IsLoading = true;
            loadingThread.Start();

            #region Podstawy inicjalizacji
            // Affects only this thread. Numbers formatted here, such as the N2 masks below, use
            // Polish separators: 1234.5 shows as "1 234,50". The loading thread keeps its own
            // culture.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            // The window starts minimized, and layout stays suspended while the controls are
            // built.
            this.WindowState = FormWindowState.Minimized;
            SuspendLayout();
            Logger.GetLogger().Debug("FormMain - constructor");

            this.Text = "Torretor";

            // Here ControlBox and Text are cleared after InitializeComponent and after "Torretor"
            // is assigned, so this constructor ends with an empty title. The file constructor
            // clears them before and sets "Torretor" last.
            this.ControlBox = false;
            this.Text = String.Empty;

            // New documents go to the back of the dock's document list, and users get no close
            // button on document tabs.
            dockMenu.DocumentManager.DocumentInsertOrder = DockWindowInsertOrder.ToBack;
            dockMenu.ShowDocumentCloseButton = false;
            dockMenu.DockStateChanging += dockMenu_DockStateChanging;
            #endregion
            #region KCS
            Logger.GetLogger().Debug("FormMain - initializing KCS chart");
            chartKCS = new RadChart();
            Logger.GetLogger().Debug("FormMain - initializing PRC chart");
            chartPRC = new RadChart();

            Logger.GetLogger().Debug("FormMain - initializing KCS evaluation grid");
            // The KCS evaluation grid is created in code rather than by the designer. It fills
            // splitPanel1, and its RecalculateRequired event is routed to
            // dgvKCS_RecalculateRequired.
            dgvKCS = new Views.Controls.KCSEvaluationGrid();
            dgvKCS.Dock = DockStyle.Fill;
            dgvKCS.RecalculateRequired += dgvKCS_RecalculateRequired;
            splitPanel1.Controls.Add(dgvKCS);

            Logger.GetLogger().Debug("FormMain - initializing PRC evaluation grid");
            PRCGrids = new List<Views.Controls.PRCEvaluationGrid>();
            #endregion
            #region dgvTransactions
            
            // Only this constructor turns on cell error display for the transactions grid.
            dgvTransactions.ShowCellErrors = true;
            // Removing a handler before adding it leaves exactly one subscription, even if the
            // designer already attached the same handler. Removing a handler that is not attached
            // does nothing.
            dgvTransactions.ViewCellFormatting -= dgvTransactions_ViewCellFormatting;
            dgvTransactions.ViewCellFormatting += dgvTransactions_ViewCellFormatting;

            dgvTransactions.DataError -= dgvTransactions_DataError;
            dgvTransactions.DataError += dgvTransactions_DataError;

            Logger.GetLogger().Debug("FormMain - initializing KCS grid results");
            // These set up the KCS result grid, the KCS and PRC export grids, the two charts
            // created above and the selected-transactions grid. They must run after
            // InitializeComponent and after chartKCS and chartPRC are assigned, because they
            // configure those objects.
            InitializeKCSGrid_Results();
            Logger.GetLogger().Debug("FormMain - initializing KCS grid export");
            InitializeKCSGrid_Export();
            Logger.GetLogger().Debug("FormMain - initializing KCS chart II");
            InitializeKCSChart();
            Logger.GetLogger().Debug("FormMain - initializing PRC grid export");
            InitializePRCGrid_Export();
            Logger.GetLogger().Debug("FormMain - initializing PRC chart II");
            InitializePRCChart();

            Logger.GetLogger().Debug("FormMain - initializing selected transaction grid");
            InitializeSelectedTransactionGrid();
            lbPriceWarning.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
        
            Logger.GetLogger().Debug("FormMain - initializing tool window");
            ToolWindow tw = new ToolWindow();
            // Both tool windows are hidden at startup.
            twAvgPriceCorrection.Hide();
            twCompPair.Hide();
            #endregion
            #region Others
            dgvTransactions.CellFormatting += dgvTransactions_CellFormatting;
            dgvSelectedTransactions.CellFormatting += dgvSelectedTransactions_CellFormatting;
            dgvTransactions.EnableFiltering = true;
            dgvTransactions.MasterTemplate.EnableFiltering = true;
            #endregion
            
            Logger.GetLogger().Debug("FormMain - getting chManager");
            // The manager is fetched and loaded before any project is opened, so project setup can
            // already use its data.
            chManager = ValmeNix.Core.DataModel.Project.Manager.GetManager();
            Logger.GetLogger().Debug("FormMain - chManager file read");
            chManager.Load();

            dockMenu.TransactionCommitting += dockMenu_TransactionCommitting;
            Logger.GetLogger().Debug("FormMain - Creating project");
            // Opens a fresh project. The file constructor calls OpenExistingProject with its path
            // at this point instead.
            OpenNewProject();
            // Calculation is off while the masks and zero values are assigned below. The
            // ValueChanged handlers are attached only after ResumeCalculating, so these startup
            // assignments never reach them.
            SuspendCalculating();

            // This default is set before the toggle handlers are subscribed, so it raises no
            // handler. The file constructor does not set it.
            rbPRC_FromSelected.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            rgbKCS_CParams.Enabled = false;
            rgbPRC_CParams.Enabled = false;

            // Each box takes only numbers shown with two decimals, so 3.456 is displayed as 3,46
            // under pl-PL. Every box starts at zero.
            tbCAvg_KCS.MaskType = MaskType.Numeric;
            tbCAvg_KCS.Mask = "N2";
            tbCAvg_KCS.Value = 0.00;
            tbCMax_KCS.MaskType = MaskType.Numeric;
            tbCMax_KCS.Mask = "N2";
            tbCMax_KCS.Value = 0.00;
            tbCMin_KCS.MaskType = MaskType.Numeric;
            tbCMin_KCS.Mask = "N2";
            tbCMin_KCS.Value = 0.00;
            tbCMin_PRC.MaskType = MaskType.Numeric;
            tbCMin_PRC.Mask = "N2";
            tbCMin_PRC.Value = 0.00;
            tbCMax_PRC.MaskType = MaskType.Numeric;
            tbCMax_PRC.Mask = "N2";
            tbCMax_PRC.Value = 0.00;

            ResumeCalculating();

            dgvSelectedTransactions.ViewCellFormatting -= dgvSelectedTransactions_ViewCellFormatting;
            dgvSelectedTransactions.ViewCellFormatting += dgvSelectedTransactions_ViewCellFormatting;

            rbKCS_FromTable.ToggleStateChanged += rbKCS_FromTable_ToggleStateChanged;
            rbKCS_Manual.ToggleStateChanged += rbKCS_Manual_ToggleStateChanged;
            rbPRC_FromTable.ToggleStateChanged += rbPRC_FromTable_ToggleStateChanged;
            rbPRC_Manual.ToggleStateChanged += rbPRC_Manual_ToggleStateChanged;
            rbPRC_FromSelected.ToggleStateChanged += rbPRC_FromSelected_ToggleStateChanged;

            tbCMin_KCS.ValueChanged += tbCMin_KCS_ValueChanged;
            tbCAvg_KCS.ValueChanged += tbCAvg_KCS_ValueChanged;
            tbCMax_KCS.ValueChanged += tbCMax_KCS_ValueChanged;
            tbCMin_PRC.ValueChanged += tbCMin_PRC_ValueChanged;
            tbCMax_PRC.ValueChanged += tbCMax_PRC_ValueChanged;

            cbPRC_EvaluateAtOnce.ToggleStateChanged += cbPRC_EvaluateAtOnce_ToggleStateChanged;
            // The handler is already attached when Checked is assigned. If the value changes,
            // cbPRC_EvaluateAtOnce_ToggleStateChanged runs and saves the same setting back.
            cbPRC_EvaluateAtOnce.Checked = Properties.Settings.Default.FastMarks;
        }

        /// <summary>
        /// Follows the same startup sequence as the first constructor but opens the project stored
        /// at File. It also differs in the order of the title and control-box settings, and it
        /// skips the cell-error and PRC radio-button defaults.
        /// </summary>
        public FormMain(string VersionMessage, string File)
        {
            loadingThread = new Thread(Loading);
            IsLoading = true;
            loadingThread.Start();

            #region Podstawy inicjalizacji
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // These are set before InitializeComponent, and the title is then set to "Torretor"
            // after it. In this constructor the window keeps that title.
            this.ControlBox = false;
            this.Text = String.Empty;
            InitializeComponent();
            this.WindowState = FormWindowState.Minimized;
            SuspendLayout();
            Logger.GetLogger().Debug("FormMain - constructor");

            this.Text = "Torretor";

            dockMenu.DocumentManager.DocumentInsertOrder = DockWindowInsertOrder.ToBack;
            dockMenu.ShowDocumentCloseButton = false;
            dockMenu.DockStateChanging += dockMenu_DockStateChanging;
            #endregion
            #region KCS
            Logger.GetLogger().Debug("FormMain - initializing KCS chart");
            chartKCS = new RadChart();
            Logger.GetLogger().Debug("FormMain - initializing PRC chart");
            chartPRC = new RadChart();

            Logger.GetLogger().Debug("FormMain - initializing KCS evaluation grid");
            dgvKCS = new Views.Controls.KCSEvaluationGrid();
            dgvKCS.Dock = DockStyle.Fill;
            dgvKCS.RecalculateRequired += dgvKCS_RecalculateRequired;
            splitPanel1.Controls.Add(dgvKCS);

            Logger.GetLogger().Debug("FormMain - initializing PRC evaluation grid");
            PRCGrids = new List<Views.Controls.PRCEvaluationGrid>();
            #endregion
            #region dgvTransactions
            dgvTransactions.ViewCellFormatting -= dgvTransactions_ViewCellFormatting;
            dgvTransactions.ViewCellFormatting += dgvTransactions_ViewCellFormatting;

            dgvTransactions.DataError -= dgvTransactions_DataError;
            dgvTransactions.DataError += dgvTransactions_DataError;

            Logger.GetLogger().Debug("FormMain - initializing KCS grid results");
            InitializeKCSGrid_Results();
            Logger.GetLogger().Debug("FormMain - initializing KCS grid export");
            InitializeKCSGrid_Export();
            Logger.GetLogger().Debug("FormMain - initializing KCS chart II");
            InitializeKCSChart();
            Logger.GetLogger().Debug("FormMain - initializing PRC grid export");
            InitializePRCGrid_Export();
            Logger.GetLogger().Debug("FormMain - initializing PRC chart II");
            InitializePRCChart();

            Logger.GetLogger().Debug("FormMain - initializing Selected Transaction Grid");
            InitializeSelectedTransactionGrid();
            lbPriceWarning.Visibility = Telerik.WinControls.ElementVisibility.Hidden;

            ToolWindow tw = new ToolWindow();
            twAvgPriceCorrection.Hide();
            twCompPair.Hide();
            #endregion
            #region Others
            dgvTransactions.CellFormatting += dgvTransactions_CellFormatting;
            dgvSelectedTransactions.CellFormatting += dgvSelectedTransactions_CellFormatting;
            dgvTransactions.EnableFiltering = true;
            dgvTransactions.MasterTemplate.EnableFiltering = true;
            #endregion

            chManager = ValmeNix.Core.DataModel.Project.Manager.GetManager();
            chManager.Load();

            dockMenu.TransactionCommitting += dockMenu_TransactionCommitting;
            Logger.GetLogger().Debug("FormMain - initializing creating existing project");
            // Loads the project from the given path instead of creating a new one. Any failure
            // surfaces from OpenExistingProject.
            OpenExistingProject(File);
            SuspendCalculating();

            tbCAvg_KCS.MaskType = MaskType.Numeric;
            tbCAvg_KCS.Mask = "N2";
            tbCAvg_KCS.Value = 0.00;
            tbCMax_KCS.MaskType = MaskType.Numeric;
            tbCMax_KCS.Mask = "N2";
            tbCMax_KCS.Value = 0.00;
            tbCMin_KCS.MaskType = MaskType.Numeric;
            tbCMin_KCS.Mask = "N2";
            tbCMin_KCS.Value = 0.00;
            tbCMin_PRC.MaskType = MaskType.Numeric;
            tbCMin_PRC.Mask = "N2";
            tbCMin_PRC.Value = 0.00;
            tbCMax_PRC.MaskType = MaskType.Numeric;
            tbCMax_PRC.Mask = "N2";
            tbCMax_PRC.Value = 0.00;

            ResumeCalculating();

            dgvSelectedTransactions.ViewCellFormatting -= dgvSelectedTransactions_ViewCellFormatting;
            dgvSelectedTransactions.ViewCellFormatting += dgvSelectedTransactions_ViewCellFormatting;

            rbKCS_FromTable.ToggleStateChanged += rbKCS_FromTable_ToggleStateChanged;
            rbKCS_Manual.ToggleStateChanged += rbKCS_Manual_ToggleStateChanged;
            rbPRC_FromTable.ToggleStateChanged += rbPRC_FromTable_ToggleStateChanged;
            rbPRC_Manual.ToggleStateChanged += rbPRC_Manual_ToggleStateChanged;
            rbPRC_FromSelected.ToggleStateChanged += rbPRC_FromSelected_ToggleStateChanged;

            tbCMin_KCS.ValueChanged += tbCMin_KCS_ValueChanged;
            tbCAvg_KCS.ValueChanged += tbCAvg_KCS_ValueChanged;
            tbCMax_KCS.ValueChanged += tbCMax_KCS_ValueChanged;
            tbCMin_PRC.ValueChanged += tbCMin_PRC_ValueChanged;
            tbCMax_PRC.ValueChanged += tbCMax_PRC_ValueChanged;

            cbPRC_EvaluateAtOnce.ToggleStateChanged += cbPRC_EvaluateAtOnce_ToggleStateChanged;
            cbPRC_EvaluateAtOnce.Checked = Properties.Settings.Default.FastMarks;
        }

        /// <summary>
        /// ShowDialog blocks until the settings form closes. FastMarks is then read again so the
        /// checkbox shows the stored value.
        /// </summary>
        private void OptionsButton_Click(object sender, EventArgs e)
        {
           
            new SettingsForm().ShowDialog();
            cbPRC_EvaluateAtOnce.Checked = Properties.Settings.Default.FastMarks;
        }

        /// <summary>
        /// Persists the checkbox state at once. Setting Checked from code also ends up here, so
        /// both constructors and OptionsButton_Click save the value too.
        /// </summary>
        private void cbPRC_EvaluateAtOnce_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Properties.Settings.Default.FastMarks = cbPRC_EvaluateAtOnce.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Every data error in the transactions grid shows the same generic message box and logs a
        /// debug line. The grid's own error text is not shown.
        /// </summary>
        void dgvTransactions_DataError(object sender, GridViewDataErrorEventArgs e)
        {
            Logger.GetLogger().Debug("FormMain - dgvTransactions_DataError", null);
            MessageBox.Show("Data Error");
        }
        private void LbVersionMessage_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://vendor.example/pl/strona-glowna/");
        }

        /// <summary>
        /// Clears the bits 0x00C00000 from the window style each time the native handle is created.
        /// The base form's other style bits are kept.
        /// </summary>
        protected override CreateParams CreateParams { get { CreateParams param = base.CreateParams; param.Style &= ~0x00C00000; return param; } }

        /// <summary>
        /// Stops the transactions tool window from ever switching to auto-hide. Every other window
        /// and every other dock state change goes through unchanged. The cast gives access to the
        /// DockWindow that is changing.
        /// </summary>
        void dockMenu_DockStateChanging(object sender, DockStateChangingEventArgs e)
        {
            Logger.GetLogger().Debug("FormMain - dockMenu_DockStateChanging", null);
            if (((DockWindowCancelEventArgs)e).DockWindow.Equals(twTransactions) && e.NewDockState == DockState.AutoHide)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows a Telerik error box saying the entered value has an invalid format. The value
        /// itself is not reported.
        /// </summary>
        private void dgvKCS_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Logger.GetLogger().Debug("FormMain - dgvKCS_DataError", null);
            RadMessageBox.Show("Nieprawidłowy format wartości", "", MessageBoxButtons.OK, RadMessageIcon.Error);
        }

        /// <summary>
        /// Resume and Suspend methods - used when we don't need to make calculations
        /// </summary>
        private void SuspendCalculating()
        {
            Logger.GetLogger().Debug("FormMain - SuspendCalculating");
            IsCalculationAllowed = false;
        }

        /// <summary>
        /// Only sets the flag. Nothing is recalculated here, so any refresh has to be started by
        /// the caller or by a later event.
        /// </summary>
        private void ResumeCalculating()
        {
            Logger.GetLogger().Debug("FormMain - ResumeCalculating");
            IsCalculationAllowed = true;
        }

        /// <summary>
        /// Initialize KCS Grid with evaluation
        /// </summary>
        void InitializeKCSGrid_Results()
        {
            Logger.GetLogger().Debug("FormMain - InitializeKCSGrid_Results", null);
            // Clearing first means a repeated call does not add duplicate columns. Rows added
            // earlier are not removed here.
            dgvKCSResults.Columns.Clear();

            // Cells are looked up by the names "C1" and "C2" below, so Name and FieldName must
            // stay equal to those strings. C1 holds the right-aligned row label and C2 the
            // left-aligned value.
            GridViewTextBoxColumn C1 = new GridViewTextBoxColumn();
            C1.Name = "C1";
            C1.FieldName = "C1";
            C1.HeaderText = "";
            C1.ReadOnly = true;
            C1.HeaderTextAlignment = ContentAlignment.MiddleCenter;
            C1.TextAlignment = ContentAlignment.MiddleRight;
            dgvKCSResults.Columns.Add(C1);

            GridViewTextBoxColumn C2 = new GridViewTextBoxColumn();
            C2.Name = "C2";
            C2.FieldName = "C2";
            C2.HeaderText = "";
            C2.HeaderTextAlignment = ContentAlignment.MiddleCenter;
            C2.ReadOnly = true;
            C2.TextAlignment = ContentAlignment.MiddleLeft;
            dgvKCSResults.Columns.Add(C2);


            // The two columns share the full width, column headers are hidden, and users cannot
            // add, delete, reorder, sort, group or edit anything. Rows are added from code only.
            dgvKCSResults.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            dgvKCSResults.AllowAddNewRow = false;
            dgvKCSResults.AllowDeleteRow = false;
            dgvKCSResults.AllowColumnReorder = false;
            dgvKCSResults.ShowRowHeaderColumn = false;
            dgvKCSResults.EnableGrouping = false;
            dgvKCSResults.EnableSorting = false;
            dgvKCSResults.ReadOnly = true;
            dgvKCSResults.ShowColumnHeaders = false;

            // Wartosc za m2 cechy
            GridViewRowInfo wartosc_za_m2 = dgvKCSResults.Rows.AddNew();
            wartosc_za_m2.Cells["C1"].Value = "Wartość 1m2";
            wartosc_za_m2.Cells["C2"].Value = 0.00;

            // Wartosc przyjeta
            GridViewRowInfo wartosc_przyjeta = dgvKCSResults.Rows.AddNew();
            wartosc_przyjeta.Cells["C1"].Value = "Przyjęto";
            wartosc_przyjeta.Cells["C2"].Value = 0.00;

            GridViewRowInfo wartosc_slownie = dgvKCSResults.Rows.AddNew();
            wartosc_slownie.Cells["C1"].Value = "Słownie";
            wartosc_slownie.Cells["C2"].Value = 0.00;
        }
        /// <summary>
        /// Initialize KCS Chart for post analysis report
        /// </summary>
        void InitializeKCSChart()
        {
            Logger.GetLogger().Debug("FormMain - InitializeKCSChart", null);
            // Unlike chartPRC, this chart is placed into splitPanel3 here. It draws bars on a
            // solid white plot area with no border.
            chartKCS.ChartTitle.TextBlock.Text = "Wagi cech";
            splitPanel3.Controls.Add(chartKCS);
            this.chartKCS.AutoSize = true;
            this.chartKCS.DefaultType = ChartSeriesType.Bar;
            this.chartKCS.PlotArea.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.chartKCS.PlotArea.Appearance.FillStyle.MainColor = Color.White;
            this.chartKCS.PlotArea.Appearance.Border.Visible = false;
        }

        /// <summary>
        /// Initialize PRC Chart for post analysis report
        /// </summary>
        void InitializePRCChart()
        {
            // Gets the same title and style as the KCS chart but is not added to any container in
            // this method.
            Logger.GetLogger().Debug("FormMain - InitializePRCChart", null);
            chartPRC.ChartTitle.TextBlock.Text = "Wagi cech";

            this.chartPRC.AutoSize = true;
            this.chartPRC.DefaultType = ChartSeriesType.Bar;
            this.chartPRC.PlotArea.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            this.chartPRC.PlotArea.Appearance.FillStyle.MainColor = Color.White;
            this.chartPRC.PlotArea.Appearance.Border.Visible = false;
        }

        /// <summary>
        /// Makes the selected-transactions grid view-only, with no adding, deleting, editing,
        /// filtering, grouping, sorting or row header.
        /// </summary>
        void InitializeSelectedTransactionGrid()
        {
            Logger.GetLogger().Debug("FormMain - InitializeSelectedTransactionGrid", null);
            dgvSelectedTransactions.AllowAddNewRow = false;
            dgvSelectedTransactions.AllowDeleteRow = false;
            dgvSelectedTransactions.AllowEditRow = false;
            dgvSelectedTransactions.ShowFilteringRow = false;
            dgvSelectedTransactions.EnableFiltering = false;
            dgvSelectedTransactions.EnableGrouping = false;
            dgvSelectedTransactions.ShowRowHeaderColumn = false;
            dgvSelectedTransactions.EnableSorting = false;
        }
    }
}
