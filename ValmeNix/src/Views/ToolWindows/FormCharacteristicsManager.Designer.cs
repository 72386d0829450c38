namespace ValmeNix.Views.ToolWindows
{
    partial class FormCharacteristicsManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCharacteristicsManager));
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.lbSelectedSet = new Telerik.WinControls.UI.RadLabelElement();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.rscSets = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel4 = new Telerik.WinControls.UI.SplitPanel();
            this.lbSetSelection = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel5 = new Telerik.WinControls.UI.SplitPanel();
            this.btDeleteSet = new Telerik.WinControls.UI.RadButton();
            this.btAddSet = new Telerik.WinControls.UI.RadButton();
            this.btSetDown = new Telerik.WinControls.UI.RadButton();
            this.btSetUp = new Telerik.WinControls.UI.RadButton();
            this.lvSets = new Telerik.WinControls.UI.RadListView();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.rscCharacteristics = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel6 = new Telerik.WinControls.UI.SplitPanel();
            this.lbSetEditing = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel7 = new Telerik.WinControls.UI.SplitPanel();
            this.btEditMarks = new Telerik.WinControls.UI.RadButton();
            this.dgvActiveCharacteristics = new Telerik.WinControls.UI.RadGridView();
            this.btMakeAvailable = new Telerik.WinControls.UI.RadButton();
            this.btMakeActive = new Telerik.WinControls.UI.RadButton();
            this.lbActiveCharacteristics = new Telerik.WinControls.UI.RadLabel();
            this.btActiveCharacteristicDown = new Telerik.WinControls.UI.RadButton();
            this.btActiveCharacteristicUp = new Telerik.WinControls.UI.RadButton();
            this.lbAvailableCharacteristics = new Telerik.WinControls.UI.RadLabel();
            this.btDeleteCharacteristic = new Telerik.WinControls.UI.RadButton();
            this.btAddCharacteristic = new Telerik.WinControls.UI.RadButton();
            this.lvCharacteristics = new Telerik.WinControls.UI.RadListView();
            this.btSaveAndExit = new Telerik.WinControls.UI.RadMenuItem();
            this.btCancel = new Telerik.WinControls.UI.RadMenuItem();
            this.btOptions = new Telerik.WinControls.UI.RadMenuItem();
            this.btImport = new Telerik.WinControls.UI.RadMenuItem();
            this.btImportAndReplace = new Telerik.WinControls.UI.RadMenuItem();
            this.btImportAndUnion = new Telerik.WinControls.UI.RadMenuItem();
            this.btExport = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenu = new Telerik.WinControls.UI.RadMenu();
            this.btCopySet = new Telerik.WinControls.UI.RadButton();
            this.btCopyCharacteristic = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rscSets)).BeginInit();
            this.rscSets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel4)).BeginInit();
            this.splitPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbSetSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel5)).BeginInit();
            this.splitPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btDeleteSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAddSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSetDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSetUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rscCharacteristics)).BeginInit();
            this.rscCharacteristics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel6)).BeginInit();
            this.splitPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbSetEditing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel7)).BeginInit();
            this.splitPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btEditMarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCharacteristics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCharacteristics.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMakeAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMakeActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbActiveCharacteristics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btActiveCharacteristicDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btActiveCharacteristicUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAvailableCharacteristics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDeleteCharacteristic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAddCharacteristic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvCharacteristics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCopySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCopyCharacteristic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lbSelectedSet});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 433);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(838, 24);
            this.radStatusStrip1.TabIndex = 0;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // lbSelectedSet
            // 
            this.lbSelectedSet.AccessibleDescription = "lbSelectedSet";
            this.lbSelectedSet.AccessibleName = "lbSelectedSet";
            this.lbSelectedSet.Name = "lbSelectedSet";
            this.radStatusStrip1.SetSpring(this.lbSelectedSet, false);
            this.lbSelectedSet.Text = "";
            this.lbSelectedSet.TextWrap = true;
            this.lbSelectedSet.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 28);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer1.Size = new System.Drawing.Size(838, 405);
            this.radSplitContainer1.SplitterWidth = 4;
            this.radSplitContainer1.TabIndex = 2;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.rscSets);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel1.Size = new System.Drawing.Size(218, 405);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.2389381F, 0F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(-162, 0);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // rscSets
            // 
            this.rscSets.AccessibleDescription = "rscSets";
            this.rscSets.AccessibleName = "rscSets";
            this.rscSets.Controls.Add(this.splitPanel4);
            this.rscSets.Controls.Add(this.splitPanel5);
            this.rscSets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rscSets.Location = new System.Drawing.Point(0, 0);
            this.rscSets.Name = "rscSets";
            this.rscSets.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.rscSets.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.rscSets.Size = new System.Drawing.Size(218, 405);
            this.rscSets.SplitterWidth = 4;
            this.rscSets.TabIndex = 0;
            this.rscSets.TabStop = false;
            this.rscSets.Text = "Zestawy";
            // 
            // splitPanel4
            // 
            this.splitPanel4.Controls.Add(this.lbSetSelection);
            this.splitPanel4.Location = new System.Drawing.Point(0, 0);
            this.splitPanel4.Name = "splitPanel4";
            this.splitPanel4.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel4.Size = new System.Drawing.Size(218, 26);
            this.splitPanel4.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4353234F);
            this.splitPanel4.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -145);
            this.splitPanel4.TabIndex = 0;
            this.splitPanel4.TabStop = false;
            this.splitPanel4.Text = "splitPanel4";
            // 
            // lbSetSelection
            // 
            this.lbSetSelection.AutoSize = false;
            this.lbSetSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSetSelection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbSetSelection.Location = new System.Drawing.Point(0, 0);
            this.lbSetSelection.Name = "lbSetSelection";
            this.lbSetSelection.Size = new System.Drawing.Size(218, 26);
            this.lbSetSelection.TabIndex = 0;
            this.lbSetSelection.Text = "WYBÓR ZESTAWU CECH";
            this.lbSetSelection.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // splitPanel5
            // 
            this.splitPanel5.Controls.Add(this.btCopySet);
            this.splitPanel5.Controls.Add(this.btDeleteSet);
            this.splitPanel5.Controls.Add(this.btAddSet);
            this.splitPanel5.Controls.Add(this.btSetDown);
            this.splitPanel5.Controls.Add(this.btSetUp);
            this.splitPanel5.Controls.Add(this.lvSets);
            this.splitPanel5.Location = new System.Drawing.Point(0, 30);
            this.splitPanel5.Name = "splitPanel5";
            this.splitPanel5.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel5.Size = new System.Drawing.Size(218, 375);
            this.splitPanel5.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.4353234F);
            this.splitPanel5.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 145);
            this.splitPanel5.TabIndex = 1;
            this.splitPanel5.TabStop = false;
            this.splitPanel5.Text = "splitPanel5";
            // 
            // btDeleteSet
            // 
            this.btDeleteSet.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btDeleteSet.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btDeleteSet.Image = global::ValmeNix.Properties.Resources.minus_22;
            this.btDeleteSet.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btDeleteSet.Location = new System.Drawing.Point(77, 339);
            this.btDeleteSet.MaximumSize = new System.Drawing.Size(30, 30);
            this.btDeleteSet.MinimumSize = new System.Drawing.Size(30, 30);
            this.btDeleteSet.Name = "btDeleteSet";
            this.btDeleteSet.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btDeleteSet.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btDeleteSet.Size = new System.Drawing.Size(30, 30);
            this.btDeleteSet.TabIndex = 4;
            this.btDeleteSet.Text = "Usuń";
            this.btDeleteSet.Click += new System.EventHandler(this.btDeleteSet_Click);
            // 
            // btAddSet
            // 
            this.btAddSet.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btAddSet.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btAddSet.Image = global::ValmeNix.Properties.Resources.plus_22;
            this.btAddSet.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAddSet.Location = new System.Drawing.Point(41, 339);
            this.btAddSet.MaximumSize = new System.Drawing.Size(30, 30);
            this.btAddSet.MinimumSize = new System.Drawing.Size(30, 30);
            this.btAddSet.Name = "btAddSet";
            this.btAddSet.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btAddSet.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btAddSet.Size = new System.Drawing.Size(30, 30);
            this.btAddSet.TabIndex = 3;
            this.btAddSet.Text = "Dodaj";
            this.btAddSet.Click += new System.EventHandler(this.btAddSet_Click);
            // 
            // btSetDown
            // 
            this.btSetDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btSetDown.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btSetDown.Image = global::ValmeNix.Properties.Resources.down_22;
            this.btSetDown.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSetDown.Location = new System.Drawing.Point(183, 179);
            this.btSetDown.MaximumSize = new System.Drawing.Size(30, 35);
            this.btSetDown.MinimumSize = new System.Drawing.Size(30, 35);
            this.btSetDown.Name = "btSetDown";
            this.btSetDown.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btSetDown.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btSetDown.Size = new System.Drawing.Size(30, 35);
            this.btSetDown.TabIndex = 2;
            this.btSetDown.Text = "Przesuń w dół";
            this.btSetDown.Click += new System.EventHandler(this.btSetDown_Click);
            // 
            // btSetUp
            // 
            this.btSetUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btSetUp.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btSetUp.Image = global::ValmeNix.Properties.Resources.up_22;
            this.btSetUp.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSetUp.Location = new System.Drawing.Point(183, 143);
            this.btSetUp.MaximumSize = new System.Drawing.Size(30, 35);
            this.btSetUp.MinimumSize = new System.Drawing.Size(30, 35);
            this.btSetUp.Name = "btSetUp";
            this.btSetUp.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btSetUp.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btSetUp.Size = new System.Drawing.Size(30, 35);
            this.btSetUp.TabIndex = 1;
            this.btSetUp.Text = "Przesuń w górę";
            this.btSetUp.Click += new System.EventHandler(this.btSetUp_Click);
            // 
            // lvSets
            // 
            this.lvSets.AccessibleDescription = "lvSets";
            this.lvSets.AccessibleName = "lvSets";
            this.lvSets.AllowEdit = false;
            this.lvSets.AllowRemove = false;
            this.lvSets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSets.EnableTheming = false;
            this.lvSets.Location = new System.Drawing.Point(3, 3);
            this.lvSets.Name = "lvSets";
            this.lvSets.Size = new System.Drawing.Size(176, 331);
            this.lvSets.TabIndex = 0;
            this.lvSets.SelectedItemChanged += new System.EventHandler(this.lvSets_SelectedItemChanged);
            this.lvSets.ItemMouseDoubleClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.lvSets_ItemMouseDoubleClick);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.rscCharacteristics);
            this.splitPanel2.Location = new System.Drawing.Point(222, 0);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel2.Size = new System.Drawing.Size(616, 405);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.238938F, 0F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(162, 0);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // rscCharacteristics
            // 
            this.rscCharacteristics.AccessibleDescription = "rscCharacteristics";
            this.rscCharacteristics.AccessibleName = "rscCharacteristics";
            this.rscCharacteristics.Controls.Add(this.splitPanel6);
            this.rscCharacteristics.Controls.Add(this.splitPanel7);
            this.rscCharacteristics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rscCharacteristics.Location = new System.Drawing.Point(0, 0);
            this.rscCharacteristics.Name = "rscCharacteristics";
            this.rscCharacteristics.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.rscCharacteristics.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.rscCharacteristics.Size = new System.Drawing.Size(616, 405);
            this.rscCharacteristics.SplitterWidth = 4;
            this.rscCharacteristics.TabIndex = 0;
            this.rscCharacteristics.TabStop = false;
            this.rscCharacteristics.Text = "Cechy";
            // 
            // splitPanel6
            // 
            this.splitPanel6.Controls.Add(this.lbSetEditing);
            this.splitPanel6.Location = new System.Drawing.Point(0, 0);
            this.splitPanel6.Name = "splitPanel6";
            this.splitPanel6.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel6.Size = new System.Drawing.Size(616, 26);
            this.splitPanel6.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4353234F);
            this.splitPanel6.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -145);
            this.splitPanel6.TabIndex = 0;
            this.splitPanel6.TabStop = false;
            this.splitPanel6.Text = "splitPanel6";
            // 
            // lbSetEditing
            // 
            this.lbSetEditing.AutoSize = false;
            this.lbSetEditing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSetEditing.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbSetEditing.Location = new System.Drawing.Point(0, 0);
            this.lbSetEditing.Name = "lbSetEditing";
            this.lbSetEditing.Size = new System.Drawing.Size(616, 26);
            this.lbSetEditing.TabIndex = 1;
            this.lbSetEditing.Text = "EDYCJA WYBRANEGO ZESTAWU CECH";
            this.lbSetEditing.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel7
            // 
            this.splitPanel7.AccessibleDescription = "";
            this.splitPanel7.AccessibleName = "";
            this.splitPanel7.Controls.Add(this.btCopyCharacteristic);
            this.splitPanel7.Controls.Add(this.btEditMarks);
            this.splitPanel7.Controls.Add(this.dgvActiveCharacteristics);
            this.splitPanel7.Controls.Add(this.btMakeAvailable);
            this.splitPanel7.Controls.Add(this.btMakeActive);
            this.splitPanel7.Controls.Add(this.lbActiveCharacteristics);
            this.splitPanel7.Controls.Add(this.btActiveCharacteristicDown);
            this.splitPanel7.Controls.Add(this.btActiveCharacteristicUp);
            this.splitPanel7.Controls.Add(this.lbAvailableCharacteristics);
            this.splitPanel7.Controls.Add(this.btDeleteCharacteristic);
            this.splitPanel7.Controls.Add(this.btAddCharacteristic);
            this.splitPanel7.Controls.Add(this.lvCharacteristics);
            this.splitPanel7.Location = new System.Drawing.Point(0, 30);
            this.splitPanel7.Name = "splitPanel7";
            this.splitPanel7.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanel7.Size = new System.Drawing.Size(616, 375);
            this.splitPanel7.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.4353234F);
            this.splitPanel7.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 145);
            this.splitPanel7.TabIndex = 1;
            this.splitPanel7.TabStop = false;
            // 
            // btEditMarks
            // 
            this.btEditMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEditMarks.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.btEditMarks.Location = new System.Drawing.Point(117, 308);
            this.btEditMarks.Name = "btEditMarks";
            this.btEditMarks.Size = new System.Drawing.Size(155, 30);
            this.btEditMarks.TabIndex = 17;
            this.btEditMarks.Text = "Edytuj oceny cechy";
            this.btEditMarks.Click += new System.EventHandler(this.btEditMarks_Click);
            // 
            // dgvActiveCharacteristics
            // 
            this.dgvActiveCharacteristics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvActiveCharacteristics.Location = new System.Drawing.Point(312, 51);
            this.dgvActiveCharacteristics.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvActiveCharacteristics.MasterTemplate.AllowAddNewRow = false;
            this.dgvActiveCharacteristics.MasterTemplate.AllowCellContextMenu = false;
            this.dgvActiveCharacteristics.MasterTemplate.AllowColumnChooser = false;
            this.dgvActiveCharacteristics.MasterTemplate.AllowDeleteRow = false;
            this.dgvActiveCharacteristics.MasterTemplate.AllowDragToGroup = false;
            this.dgvActiveCharacteristics.MasterTemplate.EnableSorting = false;
            this.dgvActiveCharacteristics.MasterTemplate.ShowRowHeaderColumn = false;
            this.dgvActiveCharacteristics.Name = "dgvActiveCharacteristics";
            this.dgvActiveCharacteristics.ShowGroupPanel = false;
            this.dgvActiveCharacteristics.Size = new System.Drawing.Size(258, 287);
            this.dgvActiveCharacteristics.TabIndex = 16;
            this.dgvActiveCharacteristics.Text = "radGridView1";
            // 
            // btMakeAvailable
            // 
            this.btMakeAvailable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMakeAvailable.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btMakeAvailable.Image = global::ValmeNix.Properties.Resources.left_22;
            this.btMakeAvailable.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btMakeAvailable.Location = new System.Drawing.Point(277, 179);
            this.btMakeAvailable.MaximumSize = new System.Drawing.Size(30, 35);
            this.btMakeAvailable.MinimumSize = new System.Drawing.Size(30, 35);
            this.btMakeAvailable.Name = "btMakeAvailable";
            this.btMakeAvailable.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btMakeAvailable.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btMakeAvailable.Size = new System.Drawing.Size(30, 35);
            this.btMakeAvailable.TabIndex = 15;
            this.btMakeAvailable.Text = "Przesuń w dół";
            this.btMakeAvailable.Click += new System.EventHandler(this.btMakeAvailable_Click);
            // 
            // btMakeActive
            // 
            this.btMakeActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btMakeActive.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btMakeActive.Image = global::ValmeNix.Properties.Resources.right_22;
            this.btMakeActive.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btMakeActive.Location = new System.Drawing.Point(277, 143);
            this.btMakeActive.MaximumSize = new System.Drawing.Size(30, 35);
            this.btMakeActive.MinimumSize = new System.Drawing.Size(30, 35);
            this.btMakeActive.Name = "btMakeActive";
            this.btMakeActive.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btMakeActive.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btMakeActive.Size = new System.Drawing.Size(30, 35);
            this.btMakeActive.TabIndex = 14;
            this.btMakeActive.Text = "Przesuń w górę";
            this.btMakeActive.Click += new System.EventHandler(this.btMakeActive_Click);
            // 
            // lbActiveCharacteristics
            // 
            this.lbActiveCharacteristics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbActiveCharacteristics.AutoSize = false;
            this.lbActiveCharacteristics.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbActiveCharacteristics.Location = new System.Drawing.Point(321, 4);
            this.lbActiveCharacteristics.Name = "lbActiveCharacteristics";
            this.lbActiveCharacteristics.Size = new System.Drawing.Size(250, 41);
            this.lbActiveCharacteristics.TabIndex = 13;
            this.lbActiveCharacteristics.Text = "Cechy aktywne";
            this.lbActiveCharacteristics.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btActiveCharacteristicDown
            // 
            this.btActiveCharacteristicDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btActiveCharacteristicDown.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btActiveCharacteristicDown.Image = global::ValmeNix.Properties.Resources.down_22;
            this.btActiveCharacteristicDown.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btActiveCharacteristicDown.Location = new System.Drawing.Point(577, 179);
            this.btActiveCharacteristicDown.MaximumSize = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicDown.MinimumSize = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicDown.Name = "btActiveCharacteristicDown";
            this.btActiveCharacteristicDown.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicDown.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicDown.Size = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicDown.TabIndex = 10;
            this.btActiveCharacteristicDown.Text = "Przesuń w dół";
            this.btActiveCharacteristicDown.Click += new System.EventHandler(this.btActiveCharacteristicDown_Click);
            // 
            // btActiveCharacteristicUp
            // 
            this.btActiveCharacteristicUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btActiveCharacteristicUp.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btActiveCharacteristicUp.Image = global::ValmeNix.Properties.Resources.up_22;
            this.btActiveCharacteristicUp.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btActiveCharacteristicUp.Location = new System.Drawing.Point(577, 143);
            this.btActiveCharacteristicUp.MaximumSize = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicUp.MinimumSize = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicUp.Name = "btActiveCharacteristicUp";
            this.btActiveCharacteristicUp.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicUp.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicUp.Size = new System.Drawing.Size(30, 35);
            this.btActiveCharacteristicUp.TabIndex = 9;
            this.btActiveCharacteristicUp.Text = "Przesuń w górę";
            this.btActiveCharacteristicUp.Click += new System.EventHandler(this.btActiveCharacteristicUp_Click);
            // 
            // lbAvailableCharacteristics
            // 
            this.lbAvailableCharacteristics.AutoSize = false;
            this.lbAvailableCharacteristics.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbAvailableCharacteristics.Location = new System.Drawing.Point(9, 4);
            this.lbAvailableCharacteristics.Name = "lbAvailableCharacteristics";
            this.lbAvailableCharacteristics.Size = new System.Drawing.Size(263, 41);
            this.lbAvailableCharacteristics.TabIndex = 7;
            this.lbAvailableCharacteristics.Text = "Cechy dostępne";
            this.lbAvailableCharacteristics.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btDeleteCharacteristic
            // 
            this.btDeleteCharacteristic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDeleteCharacteristic.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btDeleteCharacteristic.Image = global::ValmeNix.Properties.Resources.minus_22;
            this.btDeleteCharacteristic.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btDeleteCharacteristic.Location = new System.Drawing.Point(45, 308);
            this.btDeleteCharacteristic.MaximumSize = new System.Drawing.Size(30, 30);
            this.btDeleteCharacteristic.MinimumSize = new System.Drawing.Size(30, 30);
            this.btDeleteCharacteristic.Name = "btDeleteCharacteristic";
            this.btDeleteCharacteristic.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btDeleteCharacteristic.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btDeleteCharacteristic.Size = new System.Drawing.Size(30, 30);
            this.btDeleteCharacteristic.TabIndex = 6;
            this.btDeleteCharacteristic.Text = "Usuń";
            this.btDeleteCharacteristic.Click += new System.EventHandler(this.btDeleteCharacteristic_Click);
            // 
            // btAddCharacteristic
            // 
            this.btAddCharacteristic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAddCharacteristic.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btAddCharacteristic.Image = global::ValmeNix.Properties.Resources.plus_22;
            this.btAddCharacteristic.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAddCharacteristic.Location = new System.Drawing.Point(9, 308);
            this.btAddCharacteristic.MaximumSize = new System.Drawing.Size(30, 30);
            this.btAddCharacteristic.MinimumSize = new System.Drawing.Size(30, 30);
            this.btAddCharacteristic.Name = "btAddCharacteristic";
            this.btAddCharacteristic.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btAddCharacteristic.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btAddCharacteristic.Size = new System.Drawing.Size(30, 30);
            this.btAddCharacteristic.TabIndex = 5;
            this.btAddCharacteristic.Text = "Dodaj";
            this.btAddCharacteristic.Click += new System.EventHandler(this.btAddCharacteristic_Click);
            // 
            // lvCharacteristics
            // 
            this.lvCharacteristics.AccessibleDescription = "lvCharacteristics";
            this.lvCharacteristics.AccessibleName = "lvCharacteristics";
            this.lvCharacteristics.AllowColumnReorder = false;
            this.lvCharacteristics.AllowEdit = false;
            this.lvCharacteristics.AllowRemove = false;
            this.lvCharacteristics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvCharacteristics.EnableTheming = false;
            this.lvCharacteristics.Location = new System.Drawing.Point(9, 51);
            this.lvCharacteristics.Name = "lvCharacteristics";
            this.lvCharacteristics.Size = new System.Drawing.Size(263, 251);
            this.lvCharacteristics.TabIndex = 1;
            this.lvCharacteristics.ItemMouseDoubleClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.lvCharacteristics_ItemMouseDoubleClick);
            // 
            // btSaveAndExit
            // 
            this.btSaveAndExit.AccessibleDescription = "btSaveAndExit";
            this.btSaveAndExit.AccessibleName = "btSaveAndExit";
            this.btSaveAndExit.Image = global::ValmeNix.Properties.Resources.save_24;
            this.btSaveAndExit.Name = "btSaveAndExit";
            this.btSaveAndExit.Text = "Zapisz i zakończ";
            this.btSaveAndExit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btSaveAndExit.Click += new System.EventHandler(this.btSaveAndExit_Click);
            // 
            // btCancel
            // 
            this.btCancel.AccessibleDescription = "btCancel";
            this.btCancel.AccessibleName = "btCancel";
            this.btCancel.Image = global::ValmeNix.Properties.Resources.exit_24;
            this.btCancel.Name = "btCancel";
            this.btCancel.Text = "Anuluj i zakończ bez zapisywania";
            this.btCancel.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOptions
            // 
            this.btOptions.AccessibleDescription = "btOptions";
            this.btOptions.AccessibleName = "btOptions";
            this.btOptions.Image = global::ValmeNix.Properties.Resources.export_24;
            this.btOptions.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btImport,
            this.btExport});
            this.btOptions.Name = "btOptions";
            this.btOptions.Text = "Import / eksport bazy cech";
            this.btOptions.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btImport
            // 
            this.btImport.AccessibleDescription = "btImport";
            this.btImport.AccessibleName = "btImport";
            this.btImport.Image = global::ValmeNix.Properties.Resources.import_161;
            this.btImport.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btImportAndReplace,
            this.btImportAndUnion});
            this.btImport.Name = "btImport";
            this.btImport.Text = "Importuj z pliku...";
            this.btImport.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // btImportAndReplace
            // 
            this.btImportAndReplace.AccessibleDescription = "btImportAndReplace";
            this.btImportAndReplace.AccessibleName = "btImportAndReplace";
            this.btImportAndReplace.Name = "btImportAndReplace";
            this.btImportAndReplace.Text = "Zastąp istniejącą bazę cech";
            this.btImportAndReplace.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btImportAndReplace.Click += new System.EventHandler(this.btImportAndReplace_Click);
            // 
            // btImportAndUnion
            // 
            this.btImportAndUnion.AccessibleDescription = "btImportAndUnion";
            this.btImportAndUnion.AccessibleName = "btImportAndUnion";
            this.btImportAndUnion.Name = "btImportAndUnion";
            this.btImportAndUnion.Text = "Połącz bazy (zestawy cech zostaną dodane do istniejących)";
            this.btImportAndUnion.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btImportAndUnion.Click += new System.EventHandler(this.btImportAndUnion_Click);
            // 
            // btExport
            // 
            this.btExport.AccessibleDescription = "btExport";
            this.btExport.AccessibleName = "btExport";
            this.btExport.Image = global::ValmeNix.Properties.Resources.export_16;
            this.btExport.Name = "btExport";
            this.btExport.Text = "Eksportuj do pliku";
            this.btExport.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // radMenu
            // 
            this.radMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btSaveAndExit,
            this.btCancel,
            this.btOptions});
            this.radMenu.Location = new System.Drawing.Point(0, 0);
            this.radMenu.Name = "radMenu";
            this.radMenu.Size = new System.Drawing.Size(838, 28);
            this.radMenu.TabIndex = 1;
            this.radMenu.Text = "Menu";
            // 
            // btCopySet
            // 
            this.btCopySet.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btCopySet.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btCopySet.Image = global::ValmeNix.Properties.Resources.copy_22;
            this.btCopySet.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCopySet.Location = new System.Drawing.Point(113, 339);
            this.btCopySet.MaximumSize = new System.Drawing.Size(30, 30);
            this.btCopySet.MinimumSize = new System.Drawing.Size(30, 30);
            this.btCopySet.Name = "btCopySet";
            this.btCopySet.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btCopySet.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btCopySet.Size = new System.Drawing.Size(30, 30);
            this.btCopySet.TabIndex = 5;
            this.btCopySet.Text = "Kopiuj";
            this.btCopySet.Click += new System.EventHandler(this.btCopySet_Click);
            // 
            // btCopyCharacteristic
            // 
            this.btCopyCharacteristic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCopyCharacteristic.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btCopyCharacteristic.Image = global::ValmeNix.Properties.Resources.copy_22;
            this.btCopyCharacteristic.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCopyCharacteristic.Location = new System.Drawing.Point(81, 308);
            this.btCopyCharacteristic.MaximumSize = new System.Drawing.Size(30, 30);
            this.btCopyCharacteristic.MinimumSize = new System.Drawing.Size(30, 30);
            this.btCopyCharacteristic.Name = "btCopyCharacteristic";
            this.btCopyCharacteristic.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btCopyCharacteristic.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btCopyCharacteristic.Size = new System.Drawing.Size(30, 30);
            this.btCopyCharacteristic.TabIndex = 6;
            this.btCopyCharacteristic.Text = "Kopiuj";
            this.btCopyCharacteristic.Click += new System.EventHandler(this.btCopyCharacteristic_Click);
            // 
            // FormCharacteristicsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 457);
            this.Controls.Add(this.radSplitContainer1);
            this.Controls.Add(this.radMenu);
            this.Controls.Add(this.radStatusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCharacteristicsManager";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menadżer zastawów cech";
            this.ThemeName = "ControlDefault";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormCharacteristicsManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rscSets)).EndInit();
            this.rscSets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel4)).EndInit();
            this.splitPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbSetSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel5)).EndInit();
            this.splitPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btDeleteSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAddSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSetDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSetUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rscCharacteristics)).EndInit();
            this.rscCharacteristics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel6)).EndInit();
            this.splitPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbSetEditing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel7)).EndInit();
            this.splitPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btEditMarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCharacteristics.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCharacteristics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMakeAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMakeActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbActiveCharacteristics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btActiveCharacteristicDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btActiveCharacteristicUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbAvailableCharacteristics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDeleteCharacteristic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAddCharacteristic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvCharacteristics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCopySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCopyCharacteristic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.RadSplitContainer rscSets;
        private Telerik.WinControls.UI.SplitPanel splitPanel4;
        private Telerik.WinControls.UI.RadLabel lbSetSelection;
        private Telerik.WinControls.UI.SplitPanel splitPanel5;
        private Telerik.WinControls.UI.RadListView lvSets;
        private Telerik.WinControls.UI.RadSplitContainer rscCharacteristics;
        private Telerik.WinControls.UI.SplitPanel splitPanel6;
        private Telerik.WinControls.UI.RadLabel lbSetEditing;
        private Telerik.WinControls.UI.SplitPanel splitPanel7;
        private Telerik.WinControls.UI.RadButton btSetDown;
        private Telerik.WinControls.UI.RadButton btSetUp;
        private Telerik.WinControls.UI.RadButton btDeleteSet;
        private Telerik.WinControls.UI.RadButton btAddSet;
        private Telerik.WinControls.UI.RadListView lvCharacteristics;
        private Telerik.WinControls.UI.RadButton btDeleteCharacteristic;
        private Telerik.WinControls.UI.RadButton btAddCharacteristic;
        private Telerik.WinControls.UI.RadLabel lbAvailableCharacteristics;
        private Telerik.WinControls.UI.RadLabel lbActiveCharacteristics;
        private Telerik.WinControls.UI.RadButton btActiveCharacteristicDown;
        private Telerik.WinControls.UI.RadButton btActiveCharacteristicUp;
        private Telerik.WinControls.UI.RadButton btMakeAvailable;
        private Telerik.WinControls.UI.RadButton btMakeActive;
        private Telerik.WinControls.UI.RadLabelElement lbSelectedSet;
        private Telerik.WinControls.UI.RadGridView dgvActiveCharacteristics;
        private Telerik.WinControls.UI.RadButton btEditMarks;
        private Telerik.WinControls.UI.RadMenuItem btOptions;
        private Telerik.WinControls.UI.RadMenuItem btImport;
        private Telerik.WinControls.UI.RadMenuItem btExport;
        private Telerik.WinControls.UI.RadMenuItem btSaveAndExit;
        private Telerik.WinControls.UI.RadMenuItem btCancel;
        private Telerik.WinControls.UI.RadMenuItem btImportAndReplace;
        private Telerik.WinControls.UI.RadMenuItem btImportAndUnion;
        private Telerik.WinControls.UI.RadMenu radMenu;
        private Telerik.WinControls.UI.RadButton btCopySet;
        private Telerik.WinControls.UI.RadButton btCopyCharacteristic;
    }
}
