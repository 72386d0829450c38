namespace ValmeNix.Views.AuxiliaryForms
{
	partial class FormColumnNumberSelect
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormColumnNumberSelect));
			this.roundRectShapeForm = new Telerik.WinControls.RoundRectShape(this.components);
			this.btOK = new Telerik.WinControls.UI.RadButton();
			this.lbCaption = new Telerik.WinControls.UI.RadLabel();
			this.tbColumnsNumber = new Telerik.WinControls.UI.RadSpinEditor();
			this.rbAll = new Telerik.WinControls.UI.RadRadioButton();
			this.rbManual = new Telerik.WinControls.UI.RadRadioButton();
			((System.ComponentModel.ISupportInitialize)(this.btOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbCaption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbColumnsNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rbAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rbManual)).BeginInit();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(124, 132);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(89, 24);
			this.btOK.TabIndex = 5;
			this.btOK.Text = "OK";
			// 
			// lbCaption
			// 
			this.lbCaption.AutoSize = false;
			this.lbCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.lbCaption.Location = new System.Drawing.Point(12, 12);
			this.lbCaption.Name = "lbCaption";
			this.lbCaption.Size = new System.Drawing.Size(262, 42);
			this.lbCaption.TabIndex = 6;
			this.lbCaption.Text = "Wskaż liczbę kolumn do eksportu (zaczynając od lewej)";
			// 
			// tbColumnsNumber
			// 
			this.tbColumnsNumber.Enabled = false;
			this.tbColumnsNumber.Location = new System.Drawing.Point(124, 83);
			this.tbColumnsNumber.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
			this.tbColumnsNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.tbColumnsNumber.Name = "tbColumnsNumber";
			this.tbColumnsNumber.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
			this.tbColumnsNumber.ShowBorder = true;
			this.tbColumnsNumber.Size = new System.Drawing.Size(89, 20);
			this.tbColumnsNumber.TabIndex = 7;
			this.tbColumnsNumber.TabStop = false;
			this.tbColumnsNumber.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbColumnsNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// rbAll
			// 
			this.rbAll.Location = new System.Drawing.Point(29, 61);
			this.rbAll.Name = "rbAll";
			this.rbAll.Size = new System.Drawing.Size(110, 18);
			this.rbAll.TabIndex = 8;
			this.rbAll.TabStop = true;
			this.rbAll.Text = "Wszystkie";
			this.rbAll.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
			this.rbAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rbAll_ToggleStateChanged);
			// 
			// rbManual
			// 
			this.rbManual.Location = new System.Drawing.Point(29, 85);
			this.rbManual.Name = "rbManual";
			this.rbManual.Size = new System.Drawing.Size(79, 18);
			this.rbManual.TabIndex = 9;
			this.rbManual.Text = "Ręcznie";
			this.rbManual.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rbManual_ToggleStateChanged);
			// 
			// FormColumnNumberSelect
			// 
			this.AllowResize = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(331, 168);
			this.Controls.Add(this.tbColumnsNumber);
			this.Controls.Add(this.rbManual);
			this.Controls.Add(this.rbAll);
			this.Controls.Add(this.lbCaption);
			this.Controls.Add(this.btOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormColumnNumberSelect";
			this.Shape = this.roundRectShapeForm;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormColumnNumberSelect";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.btOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbCaption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbColumnsNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rbAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rbManual)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Telerik.WinControls.RoundRectShape roundRectShapeForm;
		private Telerik.WinControls.UI.RadButton btOK;
		private Telerik.WinControls.UI.RadLabel lbCaption;
		private Telerik.WinControls.UI.RadSpinEditor tbColumnsNumber;
		private Telerik.WinControls.UI.RadRadioButton rbAll;
		private Telerik.WinControls.UI.RadRadioButton rbManual;
	}
}
