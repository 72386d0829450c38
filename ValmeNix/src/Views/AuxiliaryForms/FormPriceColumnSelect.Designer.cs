namespace ValmeNix.Views.AuxiliaryForms
{
    partial class FormPriceColumnSelect
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.RoundRectShape roundRectShapeForm;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton btOK;
        private Telerik.WinControls.UI.RadButton btCancel;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList cbColumns;
        private Telerik.WinControls.UI.RadButton btGoBack;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPriceColumnSelect));
            this.roundRectShapeForm = new Telerik.WinControls.RoundRectShape(this.components);
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.btOK = new Telerik.WinControls.UI.RadButton();
            this.btCancel = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cbColumns = new Telerik.WinControls.UI.RadDropDownList();
            this.btGoBack = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGoBack)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radLabel1.Location = new System.Drawing.Point(13, 21);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(138, 21);
            this.radLabel1.TabIndex = 1;
            this.radLabel1.Text = "Wybierz kolumnę cen";
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(210, 235);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(84, 24);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "OK";
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(120, 235);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(84, 24);
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "Anuluj";
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.radLabel2.Location = new System.Drawing.Point(21, 80);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(282, 132);
            this.radLabel2.TabIndex = 5;
            this.radLabel2.Text = resources.GetString("radLabel2.Text");
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbColumns
            // 
            this.cbColumns.DropDownAnimationEnabled = true;
            this.cbColumns.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cbColumns.Location = new System.Drawing.Point(21, 48);
            this.cbColumns.MaxDropDownItems = 0;
            this.cbColumns.Name = "cbColumns";
            this.cbColumns.ShowImageInEditorArea = true;
            this.cbColumns.Size = new System.Drawing.Size(282, 20);
            this.cbColumns.TabIndex = 6;
            // 
            // btGoBack
            // 
            this.btGoBack.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btGoBack.Location = new System.Drawing.Point(31, 235);
            this.btGoBack.Name = "btGoBack";
            this.btGoBack.Size = new System.Drawing.Size(84, 24);
            this.btGoBack.TabIndex = 7;
            this.btGoBack.Text = "Wstecz";
            // 
            // FormPriceColumnSelect
            // 
            this.AllowResize = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 271);
            this.ControlBox = false;
            this.Controls.Add(this.btGoBack);
            this.Controls.Add(this.cbColumns);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.radLabel1);
            this.Name = "FormPriceColumnSelect";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybór arkusza";
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGoBack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
