/*
 * Small rounded, topmost, non-resizable progress dialog with two display modes and a method that
 * moves the bar and the percent label. AnalysingFile shows a marquee bar for work of unknown
 * length; LoadingData switches to a block bar that NotifyChange fills.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValmeNix.Core.Logging;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ValmeNix.Views.AuxiliaryForms
{
    public class FormProgress : ShapedForm
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.RoundRectShape roundRectShapeForm;
        private System.Windows.Forms.ProgressBar progressBar;
        private Telerik.WinControls.UI.RadLabel lbTitle;
        private Telerik.WinControls.UI.RadLabel lbPercent;

        /// <summary>
        /// The setter returns early when the value is unchanged, so the title and bar style change
        /// only on a real mode switch.
        /// </summary>
        private Mode mode;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProgress));
            this.roundRectShapeForm = new Telerik.WinControls.RoundRectShape(this.components);
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lbTitle = new Telerik.WinControls.UI.RadLabel();
            this.lbPercent = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.lbTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 36);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(225, 23);
            this.progressBar.TabIndex = 0;
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbTitle.Location = new System.Drawing.Point(16, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(221, 19);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "Trwa ładowanie danych... proszę czkeać";
            // 
            // lbPercent
            // 
            this.lbPercent.AutoSize = false;
            this.lbPercent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbPercent.Location = new System.Drawing.Point(12, 65);
            this.lbPercent.Name = "lbPercent";
            this.lbPercent.Size = new System.Drawing.Size(225, 19);
            this.lbPercent.TabIndex = 2;
            this.lbPercent.Text = "0%";
            this.lbPercent.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormProgress
            // 
            this.AllowResize = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(249, 96);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lbPercent);
            this.Controls.Add(this.lbTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgress";
            this.Shape = this.roundRectShapeForm;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ładowanie danych";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.lbTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbPercent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormProgress() {
            InitializeComponent();

            // Starts in AnalysingFile, so the bar animates as a marquee until a caller switches to
            // LoadingData.
            this.ProgressMode = Mode.AnalysingFile;
        }

        public Mode ProgressMode {
            get { return this.mode; }
            set {

                if(this.mode == value)
                    return;

                this.mode = value;

                switch (this.mode) {

                    case Mode.LoadingData:
                        lbTitle.Text = "Ładowanie danych...Proszę czekać";
                        this.progressBar.Style = ProgressBarStyle.Blocks;
                        break;

                    case Mode.AnalysingFile:
                        lbTitle.Text = "Analizowanie pliku...Proszę czekać";
                        this.progressBar.Style = ProgressBarStyle.Marquee;
                        break;

                }
            }
        }

        /// <summary>
        /// Maximum is set before Value, so Value is checked against the new range. Example:
        /// Progress 37, Total 120 gives 30.83, shown as "31%". Math.Round rounds halves to even by
        /// default, so 12.5 shows as "12%".
        /// </summary>
        public void NotifyChange(double Progress, double Total) {
            this.progressBar.Maximum = (int)Total;
            lbPercent.Text = string.Format("{0}%", Math.Round((Progress / Total) * 100, 0));
            this.progressBar.Value = (int)Progress;
        }
    }
}
