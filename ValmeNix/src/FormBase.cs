/*
 * Base window for the application's forms that switches Telerik grid, dock and message box texts
 * to Polish and gives each subclass four ready theme objects. Each localization provider is a
 * static CurrentProvider, so every FormBase construction reassigns it for the whole application,
 * not just this form. The grid provider is set inside InitializeComponent and the other two right
 * after it in the constructor. Subclasses are expected to override the empty InitTheme to apply
 * one of the theme fields.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using ValmeNix.Language;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace ValmeNix
{
    public class FormBase : Form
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

        /// <summary>
        /// Besides the usual designer setup this also replaces the application-wide RadGridView
        /// text provider.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FormBase";
            //Sets RadGridView localization
            LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new PolishRadGridLocalizationProvider();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so every derived form creates its
        /// own four theme instances even if it applies none.
        /// </summary>
        protected Telerik.WinControls.Themes.Windows7Theme thWindows7 = new Windows7Theme();
        protected Telerik.WinControls.Themes.Office2010BlackTheme thOfficeBlack = new Office2010BlackTheme();
        protected Telerik.WinControls.Themes.Office2010BlueTheme thOfficeBlue = new Office2010BlueTheme();
        protected Telerik.WinControls.Themes.Office2010SilverTheme thOfficeSilver = new Office2010SilverTheme();

        /// <summary>
        /// Basic Form cotructor
        /// Sets language for the form and declares themes
        /// </summary>
        protected FormBase()
        {
            InitializeComponent();
            //Sets Raddock localization
            LocalizationProvider<RadDockLocalizationProvider>.CurrentProvider = new PolishRadDockLocalizationProvider();

            //Sets RadMessageBox localization
            LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider = new PolishRadMessageBoxLocalizationProvider();

            // Set after InitializeComponent so that a Sizable border holds for every subclass.
            FormBorderStyle = FormBorderStyle.Sizable;

        }

        /// <summary>
        ///Initializes forms theme. This method should be override
        /// </summary>
        protected virtual void InitTheme() 
        { }

    }
}
