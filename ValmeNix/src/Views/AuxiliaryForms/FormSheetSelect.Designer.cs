namespace ValmeNix.Views.AuxiliaryForms
{
    partial class FormSheetSelect
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel cbSheets_label;
        private Telerik.WinControls.UI.RadDropDownList cbSheets;
        private Telerik.WinControls.UI.RadButton btOK;
        private Telerik.WinControls.UI.RadButton btCancel;
        private Telerik.WinControls.UI.RadSpinEditor tbHeaderRowIndex;
        private Telerik.WinControls.UI.RadGroupBox gbHeaderRowIndex;
        private Telerik.WinControls.UI.RadGroupBox gbManual;
        private Telerik.WinControls.UI.RadRadioButton rbManual;
        private Telerik.WinControls.UI.RadRadioButton rbFromPricebook;
        private Telerik.WinControls.RoundRectShape roundRectShape1;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbSheets_label = new Telerik.WinControls.UI.RadLabel();
            this.cbSheets = new Telerik.WinControls.UI.RadDropDownList();
            this.btOK = new Telerik.WinControls.UI.RadButton();
            this.btCancel = new Telerik.WinControls.UI.RadButton();
            this.tbHeaderRowIndex = new Telerik.WinControls.UI.RadSpinEditor();
            this.gbHeaderRowIndex = new Telerik.WinControls.UI.RadGroupBox();
            this.gbManual = new Telerik.WinControls.UI.RadGroupBox();
            this.rbManual = new Telerik.WinControls.UI.RadRadioButton();
            this.rbFromPricebook = new Telerik.WinControls.UI.RadRadioButton();
            this.roundRectShape1 = new Telerik.WinControls.RoundRectShape(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cbSheets_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeaderRowIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbHeaderRowIndex)).BeginInit();
            this.gbHeaderRowIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbManual)).BeginInit();
            this.gbManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFromPricebook)).BeginInit();
            this.SuspendLayout();
            // 
            // cbSheets_label
            // 
            this.cbSheets_label.Location = new System.Drawing.Point(13, 25);
            this.cbSheets_label.Name = "cbSheets_label";
            this.cbSheets_label.Size = new System.Drawing.Size(198, 18);
            this.cbSheets_label.TabIndex = 1;
            this.cbSheets_label.Text = "Wybierz arkusz z którego pobrać dane";
            // 
            // cbSheets
            // 
            this.cbSheets.DropDownAnimationEnabled = true;
            this.cbSheets.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cbSheets.Location = new System.Drawing.Point(21, 49);
            this.cbSheets.MaxDropDownItems = 0;
            this.cbSheets.Name = "cbSheets";
            this.cbSheets.ShowImageInEditorArea = true;
            this.cbSheets.Size = new System.Drawing.Size(287, 20);
            this.cbSheets.TabIndex = 0;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(157, 242);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(84, 24);
            this.btOK.TabIndex = 5;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(67, 242);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(84, 24);
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "Anuluj";
            // 
            // tbHeaderRowIndex
            // 
            this.tbHeaderRowIndex.Location = new System.Drawing.Point(92, 21);
            this.tbHeaderRowIndex.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.tbHeaderRowIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbHeaderRowIndex.Name = "tbHeaderRowIndex";
            // 
            // 
            // 
            this.tbHeaderRowIndex.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.tbHeaderRowIndex.ShowBorder = true;
            this.tbHeaderRowIndex.Size = new System.Drawing.Size(89, 20);
            this.tbHeaderRowIndex.TabIndex = 3;
            this.tbHeaderRowIndex.TabStop = false;
            this.tbHeaderRowIndex.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbHeaderRowIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbHeaderRowIndex.ValueChanged += new System.EventHandler(this.tbHeaderRowIndex_ValueChanged);
            // 
            // gbHeaderRowIndex
            // 
            this.gbHeaderRowIndex.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbHeaderRowIndex.Controls.Add(this.gbManual);
            this.gbHeaderRowIndex.Controls.Add(this.rbManual);
            this.gbHeaderRowIndex.Controls.Add(this.rbFromPricebook);
            this.gbHeaderRowIndex.FooterImageIndex = -1;
            this.gbHeaderRowIndex.FooterImageKey = "";
            this.gbHeaderRowIndex.HeaderImageIndex = -1;
            this.gbHeaderRowIndex.HeaderImageKey = "";
            this.gbHeaderRowIndex.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.gbHeaderRowIndex.HeaderText = "Numer wiersza nagłówków";
            this.gbHeaderRowIndex.Location = new System.Drawing.Point(13, 87);
            this.gbHeaderRowIndex.Name = "gbHeaderRowIndex";
            this.gbHeaderRowIndex.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.gbHeaderRowIndex.Size = new System.Drawing.Size(295, 149);
            this.gbHeaderRowIndex.TabIndex = 7;
            this.gbHeaderRowIndex.Text = "Numer wiersza nagłówków";
            // 
            // gbManual
            // 
            this.gbManual.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbManual.Controls.Add(this.tbHeaderRowIndex);
            this.gbManual.FooterImageIndex = -1;
            this.gbManual.FooterImageKey = "";
            this.gbManual.HeaderImageIndex = -1;
            this.gbManual.HeaderImageKey = "";
            this.gbManual.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.gbManual.HeaderText = "";
            this.gbManual.Location = new System.Drawing.Point(5, 89);
            this.gbManual.Name = "gbManual";
            this.gbManual.Padding = new System.Windows.Forms.Padding(2, 18, 2, 2);
            this.gbManual.Size = new System.Drawing.Size(285, 53);
            this.gbManual.TabIndex = 2;
            // 
            // rbManual
            // 
            this.rbManual.Location = new System.Drawing.Point(22, 58);
            this.rbManual.Name = "rbManual";
            this.rbManual.Size = new System.Drawing.Size(144, 18);
            this.rbManual.TabIndex = 2;
            this.rbManual.Text = "Ręcznie";
            // 
            // rbFromPricebook
            // 
            this.rbFromPricebook.Location = new System.Drawing.Point(22, 34);
            this.rbFromPricebook.Name = "rbFromPricebook";
            this.rbFromPricebook.Size = new System.Drawing.Size(144, 18);
            this.rbFromPricebook.TabIndex = 1;
            this.rbFromPricebook.TabStop = true;
            this.rbFromPricebook.Text = "Z programu Pricebook";
            this.rbFromPricebook.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // FormSheetSelect
            // 
            this.AllowResize = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 281);
            this.ControlBox = false;
            this.Controls.Add(this.gbHeaderRowIndex);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.cbSheets);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.cbSheets_label);
            this.Name = "FormSheetSelect";
            this.Shape = this.roundRectShape1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybór arkusza";
            ((System.ComponentModel.ISupportInitialize)(this.cbSheets_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHeaderRowIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbHeaderRowIndex)).EndInit();
            this.gbHeaderRowIndex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbManual)).EndInit();
            this.gbManual.ResumeLayout(false);
            this.gbManual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbFromPricebook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
