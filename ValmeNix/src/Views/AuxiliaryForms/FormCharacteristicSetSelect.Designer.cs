namespace ValmeNix.Views.AuxiliaryForms
{
	partial class FormCharacteristicSetSelect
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lb1 = new Telerik.WinControls.UI.RadLabel();
			this.btCancel = new Telerik.WinControls.UI.RadButton();
			this.btSelect = new Telerik.WinControls.UI.RadButton();
			this.lv = new Telerik.WinControls.UI.RadListView();
			this.roundRectShape1 = new Telerik.WinControls.RoundRectShape(this.components);
			((System.ComponentModel.ISupportInitialize)(this.lb1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lv)).BeginInit();
			this.SuspendLayout();
			// 
			// lb1
			// 
			this.lb1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.lb1.Location = new System.Drawing.Point(60, 12);
			this.lb1.Name = "lb1";
			this.lb1.Size = new System.Drawing.Size(126, 19);
			this.lb1.TabIndex = 0;
			this.lb1.Text = "Wybierz zestaw cech";
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(10, 206);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(116, 24);
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = "Anuluj";
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// btSelect
			// 
			this.btSelect.Location = new System.Drawing.Point(132, 206);
			this.btSelect.Name = "btSelect";
			this.btSelect.Size = new System.Drawing.Size(116, 24);
			this.btSelect.TabIndex = 2;
			this.btSelect.Text = "Wybierz";
			this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
			// 
			// lv
			// 
			this.lv.GroupItemSize = new System.Drawing.Size(200, 20);
			this.lv.ItemSize = new System.Drawing.Size(200, 20);
			this.lv.Location = new System.Drawing.Point(10, 38);
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(238, 162);
			this.lv.TabIndex = 3;
			// 
			// FormCharacteristicSetSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(258, 242);
			this.Controls.Add(this.lv);
			this.Controls.Add(this.btSelect);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.lb1);
			this.Name = "FormCharacteristicSetSelect";
			this.Shape = this.roundRectShape1;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormCharacteristicSetSelect";
			((System.ComponentModel.ISupportInitialize)(this.lb1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Telerik.WinControls.UI.RadLabel lb1;
		private Telerik.WinControls.UI.RadButton btCancel;
		private Telerik.WinControls.UI.RadButton btSelect;
		private Telerik.WinControls.UI.RadListView lv;
		private Telerik.WinControls.RoundRectShape roundRectShape1;
	}
}
