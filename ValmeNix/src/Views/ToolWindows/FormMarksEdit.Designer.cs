namespace ValmeNix.Views.ToolWindows
{
    partial class FormMarksEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMarksEdit));
            this.dgvMarks = new Telerik.WinControls.UI.RadGridView();
            this.markBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbTitle = new Telerik.WinControls.UI.RadLabel();
            this.btSaveAndExit = new Telerik.WinControls.UI.RadMenuButtonItem();
            this.radMenu = new Telerik.WinControls.UI.RadMenu();
            this.btAutoGradationASC = new Telerik.WinControls.UI.RadButton();
            this.btAutoGradationDESC = new Telerik.WinControls.UI.RadButton();
            this.lbTip = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarks.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAutoGradationASC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAutoGradationDESC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMarks
            // 
            this.dgvMarks.Location = new System.Drawing.Point(3, 83);
            gridViewTextBoxColumn1.FieldName = "Name";
            gridViewTextBoxColumn1.HeaderText = "Name";
            gridViewTextBoxColumn1.Name = "Name";
            gridViewDecimalColumn1.AutoEllipsis = false;
            gridViewDecimalColumn1.DataType = typeof(double);
            gridViewDecimalColumn1.DecimalPlaces = 4;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Gradation";
            gridViewDecimalColumn1.FormatString = "{0:N4}";
            gridViewDecimalColumn1.HeaderText = "Gradation";
            gridViewDecimalColumn1.IsPinned = true;
            gridViewDecimalColumn1.Name = "Gradation";
            gridViewDecimalColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewDecimalColumn1.Step = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            gridViewDecimalColumn1.ThousandsSeparator = true;
            gridViewDecimalColumn1.WrapText = true;
            this.dgvMarks.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewDecimalColumn1});
            this.dgvMarks.MasterTemplate.DataSource = this.markBindingSource;
            this.dgvMarks.MasterTemplate.ShowRowHeaderColumn = false;
            this.dgvMarks.Name = "dgvMarks";
            this.dgvMarks.ShowGroupPanel = false;
            this.dgvMarks.Size = new System.Drawing.Size(411, 288);
            this.dgvMarks.TabIndex = 3;
            this.dgvMarks.Text = "Oceny";
            // 
            // markBindingSource
            // 
            this.markBindingSource.DataSource = typeof(ValmeNix.Core.DataModel.Project.Mark);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = false;
            this.lbTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbTitle.Location = new System.Drawing.Point(3, 34);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(411, 43);
            this.lbTitle.TabIndex = 5;
            this.lbTitle.Text = "EDYCJA OCEN CECHY";
            this.lbTitle.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btSaveAndExit
            // 
            this.btSaveAndExit.AccessibleDescription = "btSaveAndExit";
            this.btSaveAndExit.AccessibleName = "btSaveAndExit";
            this.btSaveAndExit.ButtonElement.AccessibleDescription = "Zapisz zmiany";
            this.btSaveAndExit.ButtonElement.AccessibleName = "Zapisz zmiany";
            this.btSaveAndExit.Image = global::ValmeNix.Properties.Resources.save_24;
            this.btSaveAndExit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSaveAndExit.Name = "btSaveAndExit";
            this.btSaveAndExit.Text = "Zapisz i zakończ";
            this.btSaveAndExit.ToolTipText = "Kliknij aby zakończyć";
            this.btSaveAndExit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.btSaveAndExit.Click += new System.EventHandler(this.btSaveAndExit_Click);
            // 
            // radMenu
            // 
            this.radMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btSaveAndExit});
            this.radMenu.Location = new System.Drawing.Point(0, 0);
            this.radMenu.Name = "radMenu";
            this.radMenu.Size = new System.Drawing.Size(571, 34);
            this.radMenu.TabIndex = 6;
            this.radMenu.Text = "Menu";
            // 
            // btAutoGradationASC
            // 
            this.btAutoGradationASC.Location = new System.Drawing.Point(429, 185);
            this.btAutoGradationASC.Name = "btAutoGradationASC";
            this.btAutoGradationASC.Size = new System.Drawing.Size(130, 24);
            this.btAutoGradationASC.TabIndex = 7;
            this.btAutoGradationASC.Text = "Autogradacja rosnąco";
            this.btAutoGradationASC.Click += new System.EventHandler(this.btAutoGradationASC_Click);
            // 
            // btAutoGradationDESC
            // 
            this.btAutoGradationDESC.Location = new System.Drawing.Point(429, 215);
            this.btAutoGradationDESC.Name = "btAutoGradationDESC";
            this.btAutoGradationDESC.Size = new System.Drawing.Size(130, 24);
            this.btAutoGradationDESC.TabIndex = 8;
            this.btAutoGradationDESC.Text = "Autogradacja malejąco";
            this.btAutoGradationDESC.Click += new System.EventHandler(this.btAutoGradationDESC_Click);
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = false;
            this.lbTip.Location = new System.Drawing.Point(429, 83);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(130, 96);
            this.lbTip.TabIndex = 9;
            this.lbTip.Text = "<html><strong>Aby wprowadzić nową ocenę, kliknij w tabeli po lewej stronie na pier" +
                "wszy wiersz.</strong></html>";
            // 
            // FormMarksEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 383);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.btAutoGradationDESC);
            this.Controls.Add(this.btAutoGradationASC);
            this.Controls.Add(this.radMenu);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.dgvMarks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMarksEdit";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Edycja ocen cechy";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FormMarksEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarks.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAutoGradationASC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btAutoGradationDESC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView dgvMarks;
        private Telerik.WinControls.UI.RadLabel lbTitle;
        private Telerik.WinControls.UI.RadMenuButtonItem btSaveAndExit;
        private Telerik.WinControls.UI.RadMenu radMenu;
        private System.Windows.Forms.BindingSource markBindingSource;
        private Telerik.WinControls.UI.RadButton btAutoGradationASC;
        private Telerik.WinControls.UI.RadButton btAutoGradationDESC;
        private Telerik.WinControls.UI.RadLabel lbTip;


    }
}
