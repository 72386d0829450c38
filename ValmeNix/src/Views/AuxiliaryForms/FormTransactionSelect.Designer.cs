namespace ValmeNix.Views.AuxiliaryForms
{
    partial class FormTransactionSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransactionSelect));
            this.lbTransactionSelect = new Telerik.WinControls.UI.RadLabel();
            this.dgv = new Telerik.WinControls.UI.RadGridView();
            this.btOK = new Telerik.WinControls.UI.RadButton();
            this.btCancel = new Telerik.WinControls.UI.RadButton();
            this.lbSelectedCount = new Telerik.WinControls.UI.RadLabel();
            this.lbSelectedCount_label = new Telerik.WinControls.UI.RadLabel();
            this.rpDown = new Telerik.WinControls.UI.RadPanel();
            this.rpCenter = new Telerik.WinControls.UI.RadPanel();
            this.rpUp = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lbTransactionSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSelectedCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSelectedCount_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDown)).BeginInit();
            this.rpDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpCenter)).BeginInit();
            this.rpCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpUp)).BeginInit();
            this.rpUp.SuspendLayout();
            this.BeginInit();
            this.SuspendLayout();
            // lbTransactionSelect
            this.lbTransactionSelect.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbTransactionSelect.Location = new System.Drawing.Point(12, 8);
            this.lbTransactionSelect.Name = "lbTransactionSelect";
            this.lbTransactionSelect.Size = new System.Drawing.Size(389, 20);
            this.lbTransactionSelect.TabIndex = 0;
            this.lbTransactionSelect.Text = "<html><span style=\"font-size: 10pt\"><strong>Wybierz transakcje z poniższej list" +
    "y zaznaczając je ptaszkami</strong></span></html>";
            // dgv
            this.dgv.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.RootElement.ControlBounds = new System.Drawing.Rectangle(13, 40, 240, 150);
            this.dgv.Size = new System.Drawing.Size(624, 340);
            this.dgv.TabIndex = 1;
            this.dgv.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgv_CellValueChanged);
            // btOK
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.btOK.Location = new System.Drawing.Point(503, 10);
            this.btOK.Name = "btOK";
            this.btOK.RootElement.ControlBounds = new System.Drawing.Rectangle(546, 355, 110, 24);
            this.btOK.Size = new System.Drawing.Size(110, 24);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "Wybierz...";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // btCancel
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(387, 10);
            this.btCancel.Name = "btCancel";
            this.btCancel.RootElement.ControlBounds = new System.Drawing.Rectangle(410, 355, 110, 24);
            this.btCancel.Size = new System.Drawing.Size(110, 24);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "Anuluj";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // lbSelectedCount
            this.lbSelectedCount.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbSelectedCount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbSelectedCount.ForeColor = System.Drawing.Color.Red;
            this.lbSelectedCount.Location = new System.Drawing.Point(203, 10);
            this.lbSelectedCount.Name = "lbSelectedCount";
            this.lbSelectedCount.Size = new System.Drawing.Size(14, 21);
            this.lbSelectedCount.TabIndex = 5;
            this.lbSelectedCount.Text = "0";
            // lbSelectedCount_label
            this.lbSelectedCount_label.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbSelectedCount_label.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbSelectedCount_label.Location = new System.Drawing.Point(12, 10);
            this.lbSelectedCount_label.Name = "lbSelectedCount_label";
            this.lbSelectedCount_label.Size = new System.Drawing.Size(166, 21);
            this.lbSelectedCount_label.TabIndex = 4;
            this.lbSelectedCount_label.Text = "Ilość wybranych transakcji:";
            // rpDown
            this.rpDown.Controls.Add(this.lbSelectedCount_label);
            this.rpDown.Controls.Add(this.btCancel);
            this.rpDown.Controls.Add(this.lbSelectedCount);
            this.rpDown.Controls.Add(this.btOK);
            this.rpDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rpDown.Location = new System.Drawing.Point(0, 389);
            this.rpDown.Name = "rpDown";
            this.rpDown.Size = new System.Drawing.Size(624, 47);
            this.rpDown.TabIndex = 6;
            // rpCenter
            this.rpCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rpCenter.Controls.Add(this.dgv);
            this.rpCenter.Location = new System.Drawing.Point(0, 43);
            this.rpCenter.Name = "rpCenter";
            this.rpCenter.Size = new System.Drawing.Size(624, 340);
            this.rpCenter.TabIndex = 7;
            // rpUp
            this.rpUp.Controls.Add(this.lbTransactionSelect);
            this.rpUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.rpUp.Location = new System.Drawing.Point(0, 0);
            this.rpUp.Name = "rpUp";
            this.rpUp.Size = new System.Drawing.Size(624, 37);
            this.rpUp.TabIndex = 8;
            // FormTransactionSelect
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(624, 436);
            this.Controls.Add(this.rpUp);
            this.Controls.Add(this.rpCenter);
            this.Controls.Add(this.rpDown);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(480, 420);
            this.Name = "FormTransactionSelect";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybór transakcji dla metody porównywania parami";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FormTransactionSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lbTransactionSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSelectedCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbSelectedCount_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDown)).EndInit();
            this.rpDown.ResumeLayout(false);
            this.rpDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpCenter)).EndInit();
            this.rpCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rpUp)).EndInit();
            this.rpUp.ResumeLayout(false);
            this.rpUp.PerformLayout();
            this.EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lbTransactionSelect;
        private Telerik.WinControls.UI.RadGridView dgv;
        private Telerik.WinControls.UI.RadButton btOK;
        private Telerik.WinControls.UI.RadButton btCancel;
        private Telerik.WinControls.UI.RadLabel lbSelectedCount;
        private Telerik.WinControls.UI.RadLabel lbSelectedCount_label;
        private Telerik.WinControls.UI.RadPanel rpDown;
        private Telerik.WinControls.UI.RadPanel rpCenter;
        private Telerik.WinControls.UI.RadPanel rpUp;
    }
}
