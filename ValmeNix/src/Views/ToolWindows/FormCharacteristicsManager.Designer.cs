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
            this.lb1 = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel5 = new Telerik.WinControls.UI.SplitPanel();
            this.btDelete_1 = new Telerik.WinControls.UI.RadButton();
            this.btAdd_1 = new Telerik.WinControls.UI.RadButton();
            this.btDown_1 = new Telerik.WinControls.UI.RadButton();
            this.btUp_1 = new Telerik.WinControls.UI.RadButton();
            this.lvSets = new Telerik.WinControls.UI.RadListView();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.rscCharacteristics = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel6 = new Telerik.WinControls.UI.SplitPanel();
            this.lb2 = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel7 = new Telerik.WinControls.UI.SplitPanel();
            this.btEditMarks = new Telerik.WinControls.UI.RadButton();
            this.dgvActiveCharacteristics = new Telerik.WinControls.UI.RadGridView();
            this.btUnset = new Telerik.WinControls.UI.RadButton();
            this.btSet = new Telerik.WinControls.UI.RadButton();
            this.lb4 = new Telerik.WinControls.UI.RadLabel();
            this.btDown_3 = new Telerik.WinControls.UI.RadButton();
            this.btUp_3 = new Telerik.WinControls.UI.RadButton();
            this.lb3 = new Telerik.WinControls.UI.RadLabel();
            this.btDelete_2 = new Telerik.WinControls.UI.RadButton();
            this.btAdd_2 = new Telerik.WinControls.UI.RadButton();
            this.lvCharacteristics = new Telerik.WinControls.UI.RadListView();
            this.btSaveAndExit = new Telerik.WinControls.UI.RadMenuItem();
            this.btCancel = new Telerik.WinControls.UI.RadMenuItem();
            this.btOptions = new Telerik.WinControls.UI.RadMenuItem();
            this.btImport = new Telerik.WinControls.UI.RadMenuItem();
            this.btImportAndReplace = new Telerik.WinControls.UI.RadMenuItem();
            this.btImportAndUnion = new Telerik.WinControls.UI.RadMenuItem();
            this.btExport = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenu = new Telerik.WinControls.UI.RadMenu();
            this.btCopy_1 = new Telerik.WinControls.UI.RadButton();
            this.btCopy_2 = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rscSets)).BeginInit();
            this.rscSets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel4)).BeginInit();
            this.splitPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lb1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel5)).BeginInit();
            this.splitPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAdd_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDown_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btUp_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rscCharacteristics)).BeginInit();
            this.rscCharacteristics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel6)).BeginInit();
            this.splitPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lb2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel7)).BeginInit();
            this.splitPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btEditMarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCharacteristics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCharacteristics.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btUnset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDown_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btUp_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAdd_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvCharacteristics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCopy_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCopy_2)).BeginInit();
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
            this.splitPanel4.Controls.Add(this.lb1);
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
            // lb1
            // 
            this.lb1.AutoSize = false;
            this.lb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lb1.Location = new System.Drawing.Point(0, 0);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(218, 26);
            this.lb1.TabIndex = 0;
            this.lb1.Text = "WYBÓR ZESTAWU CECH";
            this.lb1.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // splitPanel5
            // 
            this.splitPanel5.Controls.Add(this.btCopy_1);
            this.splitPanel5.Controls.Add(this.btDelete_1);
            this.splitPanel5.Controls.Add(this.btAdd_1);
            this.splitPanel5.Controls.Add(this.btDown_1);
            this.splitPanel5.Controls.Add(this.btUp_1);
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
            // btDelete_1
            // 
            this.btDelete_1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btDelete_1.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btDelete_1.Image = global::ValmeNix.Properties.Resources.minus_22;
            this.btDelete_1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btDelete_1.Location = new System.Drawing.Point(77, 339);
            this.btDelete_1.MaximumSize = new System.Drawing.Size(30, 30);
            this.btDelete_1.MinimumSize = new System.Drawing.Size(30, 30);
            this.btDelete_1.Name = "btDelete_1";
            this.btDelete_1.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btDelete_1.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btDelete_1.Size = new System.Drawing.Size(30, 30);
            this.btDelete_1.TabIndex = 4;
            this.btDelete_1.Text = "Usuń";
            this.btDelete_1.Click += new System.EventHandler(this.btDelete_1_Click);
            // 
            // btAdd_1
            // 
            this.btAdd_1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btAdd_1.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btAdd_1.Image = global::ValmeNix.Properties.Resources.plus_22;
            this.btAdd_1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAdd_1.Location = new System.Drawing.Point(41, 339);
            this.btAdd_1.MaximumSize = new System.Drawing.Size(30, 30);
            this.btAdd_1.MinimumSize = new System.Drawing.Size(30, 30);
            this.btAdd_1.Name = "btAdd_1";
            this.btAdd_1.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btAdd_1.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btAdd_1.Size = new System.Drawing.Size(30, 30);
            this.btAdd_1.TabIndex = 3;
            this.btAdd_1.Text = "Dodaj";
            this.btAdd_1.Click += new System.EventHandler(this.btAdd_1_Click);
            // 
            // btDown_1
            // 
            this.btDown_1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btDown_1.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btDown_1.Image = global::ValmeNix.Properties.Resources.down_22;
            this.btDown_1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btDown_1.Location = new System.Drawing.Point(183, 179);
            this.btDown_1.MaximumSize = new System.Drawing.Size(30, 35);
            this.btDown_1.MinimumSize = new System.Drawing.Size(30, 35);
            this.btDown_1.Name = "btDown_1";
            this.btDown_1.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btDown_1.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btDown_1.Size = new System.Drawing.Size(30, 35);
            this.btDown_1.TabIndex = 2;
            this.btDown_1.Text = "Przesuń w dół";
            this.btDown_1.Click += new System.EventHandler(this.btDown_1_Click);
            // 
            // btUp_1
            // 
            this.btUp_1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btUp_1.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btUp_1.Image = global::ValmeNix.Properties.Resources.up_22;
            this.btUp_1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btUp_1.Location = new System.Drawing.Point(183, 143);
            this.btUp_1.MaximumSize = new System.Drawing.Size(30, 35);
            this.btUp_1.MinimumSize = new System.Drawing.Size(30, 35);
            this.btUp_1.Name = "btUp_1";
            this.btUp_1.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btUp_1.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btUp_1.Size = new System.Drawing.Size(30, 35);
            this.btUp_1.TabIndex = 1;
            this.btUp_1.Text = "Przesuń w górę";
            this.btUp_1.Click += new System.EventHandler(this.btUp_1_Click);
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
            this.splitPanel6.Controls.Add(this.lb2);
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
            // lb2
            // 
            this.lb2.AutoSize = false;
            this.lb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lb2.Location = new System.Drawing.Point(0, 0);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(616, 26);
            this.lb2.TabIndex = 1;
            this.lb2.Text = "EDYCJA WYBRANEGO ZESTAWU CECH";
            this.lb2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitPanel7
            // 
            this.splitPanel7.AccessibleDescription = "";
            this.splitPanel7.AccessibleName = "";
            this.splitPanel7.Controls.Add(this.btCopy_2);
            this.splitPanel7.Controls.Add(this.btEditMarks);
            this.splitPanel7.Controls.Add(this.dgvActiveCharacteristics);
            this.splitPanel7.Controls.Add(this.btUnset);
            this.splitPanel7.Controls.Add(this.btSet);
            this.splitPanel7.Controls.Add(this.lb4);
            this.splitPanel7.Controls.Add(this.btDown_3);
            this.splitPanel7.Controls.Add(this.btUp_3);
            this.splitPanel7.Controls.Add(this.lb3);
            this.splitPanel7.Controls.Add(this.btDelete_2);
            this.splitPanel7.Controls.Add(this.btAdd_2);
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
            // btUnset
            // 
            this.btUnset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btUnset.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btUnset.Image = global::ValmeNix.Properties.Resources.left_22;
            this.btUnset.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btUnset.Location = new System.Drawing.Point(277, 179);
            this.btUnset.MaximumSize = new System.Drawing.Size(30, 35);
            this.btUnset.MinimumSize = new System.Drawing.Size(30, 35);
            this.btUnset.Name = "btUnset";
            this.btUnset.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btUnset.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btUnset.Size = new System.Drawing.Size(30, 35);
            this.btUnset.TabIndex = 15;
            this.btUnset.Text = "Przesuń w dół";
            this.btUnset.Click += new System.EventHandler(this.btUnset_Click);
            // 
            // btSet
            // 
            this.btSet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btSet.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btSet.Image = global::ValmeNix.Properties.Resources.right_22;
            this.btSet.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSet.Location = new System.Drawing.Point(277, 143);
            this.btSet.MaximumSize = new System.Drawing.Size(30, 35);
            this.btSet.MinimumSize = new System.Drawing.Size(30, 35);
            this.btSet.Name = "btSet";
            this.btSet.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btSet.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btSet.Size = new System.Drawing.Size(30, 35);
            this.btSet.TabIndex = 14;
            this.btSet.Text = "Przesuń w górę";
            this.btSet.Click += new System.EventHandler(this.btSet_Click);
            // 
            // lb4
            // 
            this.lb4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb4.AutoSize = false;
            this.lb4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb4.Location = new System.Drawing.Point(321, 4);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(250, 41);
            this.lb4.TabIndex = 13;
            this.lb4.Text = "Cechy aktywne";
            this.lb4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btDown_3
            // 
            this.btDown_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btDown_3.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btDown_3.Image = global::ValmeNix.Properties.Resources.down_22;
            this.btDown_3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btDown_3.Location = new System.Drawing.Point(577, 179);
            this.btDown_3.MaximumSize = new System.Drawing.Size(30, 35);
            this.btDown_3.MinimumSize = new System.Drawing.Size(30, 35);
            this.btDown_3.Name = "btDown_3";
            this.btDown_3.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btDown_3.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btDown_3.Size = new System.Drawing.Size(30, 35);
            this.btDown_3.TabIndex = 10;
            this.btDown_3.Text = "Przesuń w dół";
            this.btDown_3.Click += new System.EventHandler(this.btDown_3_Click);
            // 
            // btUp_3
            // 
            this.btUp_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btUp_3.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btUp_3.Image = global::ValmeNix.Properties.Resources.up_22;
            this.btUp_3.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btUp_3.Location = new System.Drawing.Point(577, 143);
            this.btUp_3.MaximumSize = new System.Drawing.Size(30, 35);
            this.btUp_3.MinimumSize = new System.Drawing.Size(30, 35);
            this.btUp_3.Name = "btUp_3";
            this.btUp_3.RootElement.MaxSize = new System.Drawing.Size(30, 35);
            this.btUp_3.RootElement.MinSize = new System.Drawing.Size(30, 35);
            this.btUp_3.Size = new System.Drawing.Size(30, 35);
            this.btUp_3.TabIndex = 9;
            this.btUp_3.Text = "Przesuń w górę";
            this.btUp_3.Click += new System.EventHandler(this.btUp_3_Click);
            // 
            // lb3
            // 
            this.lb3.AutoSize = false;
            this.lb3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb3.Location = new System.Drawing.Point(9, 4);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(263, 41);
            this.lb3.TabIndex = 7;
            this.lb3.Text = "Cechy dostępne";
            this.lb3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btDelete_2
            // 
            this.btDelete_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDelete_2.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btDelete_2.Image = global::ValmeNix.Properties.Resources.minus_22;
            this.btDelete_2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btDelete_2.Location = new System.Drawing.Point(45, 308);
            this.btDelete_2.MaximumSize = new System.Drawing.Size(30, 30);
            this.btDelete_2.MinimumSize = new System.Drawing.Size(30, 30);
            this.btDelete_2.Name = "btDelete_2";
            this.btDelete_2.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btDelete_2.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btDelete_2.Size = new System.Drawing.Size(30, 30);
            this.btDelete_2.TabIndex = 6;
            this.btDelete_2.Text = "Usuń";
            this.btDelete_2.Click += new System.EventHandler(this.btDelete_2_Click);
            // 
            // btAdd_2
            // 
            this.btAdd_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAdd_2.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btAdd_2.Image = global::ValmeNix.Properties.Resources.plus_22;
            this.btAdd_2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btAdd_2.Location = new System.Drawing.Point(9, 308);
            this.btAdd_2.MaximumSize = new System.Drawing.Size(30, 30);
            this.btAdd_2.MinimumSize = new System.Drawing.Size(30, 30);
            this.btAdd_2.Name = "btAdd_2";
            this.btAdd_2.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btAdd_2.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btAdd_2.Size = new System.Drawing.Size(30, 30);
            this.btAdd_2.TabIndex = 5;
            this.btAdd_2.Text = "Dodaj";
            this.btAdd_2.Click += new System.EventHandler(this.btAdd_2_Click);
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
            // btCopy_1
            // 
            this.btCopy_1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btCopy_1.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btCopy_1.Image = global::ValmeNix.Properties.Resources.copy_22;
            this.btCopy_1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCopy_1.Location = new System.Drawing.Point(113, 339);
            this.btCopy_1.MaximumSize = new System.Drawing.Size(30, 30);
            this.btCopy_1.MinimumSize = new System.Drawing.Size(30, 30);
            this.btCopy_1.Name = "btCopy_1";
            this.btCopy_1.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btCopy_1.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btCopy_1.Size = new System.Drawing.Size(30, 30);
            this.btCopy_1.TabIndex = 5;
            this.btCopy_1.Text = "Kopiuj";
            this.btCopy_1.Click += new System.EventHandler(this.btCopy_1_Click);
            // 
            // btCopy_2
            // 
            this.btCopy_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCopy_2.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btCopy_2.Image = global::ValmeNix.Properties.Resources.copy_22;
            this.btCopy_2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btCopy_2.Location = new System.Drawing.Point(81, 308);
            this.btCopy_2.MaximumSize = new System.Drawing.Size(30, 30);
            this.btCopy_2.MinimumSize = new System.Drawing.Size(30, 30);
            this.btCopy_2.Name = "btCopy_2";
            this.btCopy_2.RootElement.MaxSize = new System.Drawing.Size(30, 30);
            this.btCopy_2.RootElement.MinSize = new System.Drawing.Size(30, 30);
            this.btCopy_2.Size = new System.Drawing.Size(30, 30);
            this.btCopy_2.TabIndex = 6;
            this.btCopy_2.Text = "Kopiuj";
            this.btCopy_2.Click += new System.EventHandler(this.btCopy_2_Click);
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
            ((System.ComponentModel.ISupportInitialize)(this.lb1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel5)).EndInit();
            this.splitPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btDelete_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAdd_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDown_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btUp_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rscCharacteristics)).EndInit();
            this.rscCharacteristics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel6)).EndInit();
            this.splitPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lb2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel7)).EndInit();
            this.splitPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btEditMarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCharacteristics.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActiveCharacteristics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btUnset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDown_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btUp_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAdd_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvCharacteristics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCopy_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCopy_2)).EndInit();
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
        private Telerik.WinControls.UI.RadLabel lb1;
        private Telerik.WinControls.UI.SplitPanel splitPanel5;
        private Telerik.WinControls.UI.RadListView lvSets;
        private Telerik.WinControls.UI.RadSplitContainer rscCharacteristics;
        private Telerik.WinControls.UI.SplitPanel splitPanel6;
        private Telerik.WinControls.UI.RadLabel lb2;
        private Telerik.WinControls.UI.SplitPanel splitPanel7;
        private Telerik.WinControls.UI.RadButton btDown_1;
        private Telerik.WinControls.UI.RadButton btUp_1;
        private Telerik.WinControls.UI.RadButton btDelete_1;
        private Telerik.WinControls.UI.RadButton btAdd_1;
        private Telerik.WinControls.UI.RadListView lvCharacteristics;
        private Telerik.WinControls.UI.RadButton btDelete_2;
        private Telerik.WinControls.UI.RadButton btAdd_2;
        private Telerik.WinControls.UI.RadLabel lb3;
        private Telerik.WinControls.UI.RadLabel lb4;
        private Telerik.WinControls.UI.RadButton btDown_3;
        private Telerik.WinControls.UI.RadButton btUp_3;
        private Telerik.WinControls.UI.RadButton btUnset;
        private Telerik.WinControls.UI.RadButton btSet;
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
        private Telerik.WinControls.UI.RadButton btCopy_1;
        private Telerik.WinControls.UI.RadButton btCopy_2;
    }
}
