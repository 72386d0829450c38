using System;
using System.Windows.Forms;
using System.IO;
using Telerik.WinControls;
using System.ComponentModel;
using System.Configuration.Install;
using ValmeNix.Core;
using DirectoryManager = ValmeNix.Core.DirectoryManager;

namespace ValmeNix
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Polish culture is set on the UI thread before any form exists, so number and date
            // formatting follow pl-PL. Only CurrentCulture is changed; CurrentUICulture is not.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            try
            {
                // If recreating the directories fails, the error is shown but startup continues.
                DirectoryManager.Manager.RecreateDirectoryStructure();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(ex.Message
                    , "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            Program.LaunchForms("Wersja zarejestrowana");     
        }

        /// <summary>
        /// arguments[0] is the executable path, so arguments[1] is the project file. Only an
        /// existing file whose extension is exactly ".torretor" is opened, and the comparison is
        /// case-sensitive. Any other argument ends the program without showing a window.
        /// </summary>
        static void LaunchForms(string VersionMessage)
        {
            string[] arguments = Environment.GetCommandLineArgs();
            if (arguments.Length > 1)
            {
                FileInfo finfo = new FileInfo(arguments[1]);
                if (!finfo.Exists || finfo.Extension != ".torretor")
                    return;
                Application.Run(new FormMain(VersionMessage, arguments[1]));
            }
            else
                Application.Run(new FormMain(VersionMessage));
        }



    }

    /// <summary>
    /// RunInstaller(true) lets installer tools find this class. It adds no custom actions.
    /// </summary>
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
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

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        #region Setup
        public Installer() // Installation
            : base()
        {
            InitializeComponent();
        }
        #endregion

    }

}
