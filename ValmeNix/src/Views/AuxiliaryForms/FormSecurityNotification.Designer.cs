namespace ValmeNix.Views.AuxiliaryForms
{
    partial class FormSecurityNotification
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel lbLabelUpper;
        private Telerik.WinControls.UI.RadButton btClose;
        private Telerik.WinControls.UI.RadLabel lbLink;
        private System.Windows.Forms.PictureBox pictureBox;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSecurityNotification));
            this.lbLabelUpper = new Telerik.WinControls.UI.RadLabel();
            this.btClose = new Telerik.WinControls.UI.RadButton();
            this.lbLink = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.roundRectShape1 = new Telerik.WinControls.RoundRectShape(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lbLabelUpper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lbLabelUpper
            // 
            this.lbLabelUpper.AutoSize = false;
            this.lbLabelUpper.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbLabelUpper.Location = new System.Drawing.Point(13, 13);
            this.lbLabelUpper.Name = "lbLabelUpper";
            this.lbLabelUpper.Size = new System.Drawing.Size(354, 148);
            this.lbLabelUpper.TabIndex = 0;
            this.lbLabelUpper.Text = "Zabezpieczenia";
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(373, 110);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(130, 24);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "Zamknij";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // lbLink
            // 
            this.lbLink.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbLink.Location = new System.Drawing.Point(13, 167);
            this.lbLink.Name = "lbLink";
            this.lbLink.Size = new System.Drawing.Size(188, 18);
            this.lbLink.TabIndex = 3;
            this.lbLink.Text = "<html><a href=\"http://www.vendor.example/\">Przejdź do strony producenta...</a></html" +
            ">";
            // 
            // pictureBox
            // 
            this.pictureBox.Image = global::ValmeNix.Properties.Resources.logo1;
            this.pictureBox.Location = new System.Drawing.Point(373, 49);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(130, 55);
            this.pictureBox.TabIndex = 4;
            this.pictureBox.TabStop = false;
            // 
            // FormSecurityNotification
            // 
            this.AllowResize = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(515, 202);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.lbLink);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.lbLabelUpper);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSecurityNotification";
            this.Shape = this.roundRectShape1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SecurityNotificationForm";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.lbLabelUpper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
