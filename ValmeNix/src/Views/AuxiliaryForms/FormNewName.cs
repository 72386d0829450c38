/*
 * Shows a rounded modal dialog that asks for a new name, pre-filled with the current one. Pressing
 * OK or Enter runs btOk_Click, which rejects empty text by showing an error beside the box and
 * otherwise closes the dialog with DialogResult.OK. Cancel or Escape closes it with
 * DialogResult.Cancel. The entered text is read back through NameEntered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValmeNix.Core.Logging;
using Telerik.WinControls.UI;

namespace ValmeNix.Views.AuxiliaryForms
{
    public class FormNewName : Telerik.WinControls.UI.ShapedForm
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel lb1;
        private Telerik.WinControls.UI.RadTextBox tbNewName;
        private Telerik.WinControls.UI.RadButton btCancel;
        private Telerik.WinControls.UI.RadButton btOk;
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// Assigned as the form's Shape, which gives the window its rounded outline.
        /// </summary>
        private Telerik.WinControls.RoundRectShape roundRectShape1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNewName));
            this.lb1 = new Telerik.WinControls.UI.RadLabel();
            this.tbNewName = new Telerik.WinControls.UI.RadTextBox();
            this.btCancel = new Telerik.WinControls.UI.RadButton();
            this.btOk = new Telerik.WinControls.UI.RadButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.roundRectShape1 = new Telerik.WinControls.RoundRectShape(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lb1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNewName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lb1
            // 
            this.lb1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lb1.Location = new System.Drawing.Point(12, 12);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(114, 19);
            this.lb1.TabIndex = 100;
            this.lb1.Text = "Podaj nową nazwę";
            // 
            // tbNewName
            // 
            this.tbNewName.Location = new System.Drawing.Point(28, 37);
            this.tbNewName.Name = "tbNewName";
            this.tbNewName.Size = new System.Drawing.Size(214, 20);
            this.tbNewName.TabIndex = 0;
            this.tbNewName.TabStop = false;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(49, 77);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(81, 24);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "Anuluj";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(136, 77);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(81, 24);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 500;
            this.errorProvider.ContainerControl = this;
            // 
            // FormNewName
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(271, 123);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.tbNewName);
            this.Controls.Add(this.lb1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormNewName";
            this.Shape = this.roundRectShape1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana nazwy";
            ((System.ComponentModel.ISupportInitialize)(this.lb1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNewName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Returns the text even after Cancel, so callers must check DialogResult first.
        /// </summary>
        public string NameEntered { get { return this.tbNewName.Text; } }
        public FormNewName(string currentName)
        {
            // Must run first, because it creates tbNewName, which the next line fills.
            InitializeComponent();
            this.tbNewName.Text = currentName;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormNewName - btOk_Click");

            // Clears the previous error before validating again.
            this.errorProvider.Clear();
            // Only an empty string is rejected. A whitespace-only name is accepted.
            if (tbNewName.Text.Length == 0)
            {
                this.errorProvider.SetError(tbNewName, "Nie podano nazwy");
                // Leaving DialogResult unset keeps the dialog open so the user can correct the
                // name.
                return;
            }

            // btOk has no designer DialogResult, so the dialog closes only here, after validation
            // has passed.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
