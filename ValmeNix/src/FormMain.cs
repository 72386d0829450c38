/*
 * Declares the fields of the main form: the ribbon and file-menu items, the docking host with its
 * tool windows and document containers, grids and charts, and two parallel sets of input controls,
 * one named with KCS and one with PRC. The fields are only declared here; no code in this part
 * creates, lays out or wires them to events. The one method, Dispose, releases the component
 * container when the form is disposed and then hands control to FormBase so the base form can
 * release its own resources.
 */
using System.ComponentModel;
using System.Threading;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace ValmeNix
{
    /// <summary>
    ///     Главная форма, которая является оболочкой для приложения
    /// </summary>
    public partial class FormMain : FormBase
    {
        /// <summary>
        /// Holds the form's non-visual components, which Dispose releases. It starts as null, and
        /// Dispose checks for that, so a form whose container was never assigned still disposes
        /// without error.
        /// </summary>
        private IContainer components = null;
        private ExcelImporter.Importer ExcelImp;
        private RadMenuItem mi_OpenProject;
        private RadMenuItem mi_SaveProject;
        private RadMenuItem mi_Exit;
        private RadRibbonBar ribbonMenu;
        private RibbonTab rtStart;
        private RadRibbonBarGroup rbgTransactions;
        private RadButtonElement btImportFromExcel;
        private ValmeNix.Core.DataModel.Project.Manager chManager;
        private RadStatusStrip statusMenu;
        private RadRibbonBarGroup rbgTrend;
        private RadRibbonBarGroup radRibbonBarGroup1;
        private RibbonTab rtHelp;
        private RadRibbonBarGroup rbgMethods;
        private RadRibbonBarGroup rbgCharacteristicsManager;
        private RadButtonElement btCharacteristicsManager;
        private RadSplitContainer radSplitContainer1;
        private DocumentContainer documentContainer1;
        private RadDock dockMenu;
        private ToolWindow twAvgPriceCorrection;
        private RadChart chartKCS;
        private RadChart chartPRC;
        private ValmeNix.Views.Controls.KCSEvaluationGrid dgvKCS;
        private DocumentContainer documentContainer2;
        private DocumentTabStrip documentTabStrip1;
        private RadGridView dgvKCSResults;
        /// <summary>
        /// One grid per method whose name ends in ExportGridTmp, kept apart from the visible grids
        /// dgvKCS and dgvKCSResults.
        /// </summary>
        private RadGridView dgvKCS_ExportGridTmp;
        private RadGridView dgvPRC_ExportGridTmp;
        private ToolWindow twTransactions;
        private ToolWindow twCompPair;
        private RadGridView dgvTransactions;
        private RadLabelElement lbPriceWarning;
        /// <summary>
        /// KCS input controls: a set-select button, two source radio buttons (manual or from
        /// table), and min, average and max masked edit boxes, each paired with a label whose name
        /// adds _label.
        /// </summary>
        private System.Windows.Forms.Button btCharacteristicSetSelect_KCS;
        private Telerik.WinControls.UI.RadRadioButton rbKCS_Manual;
        private Telerik.WinControls.UI.RadRadioButton rbKCS_FromTable;
        private Telerik.WinControls.UI.RadGroupBox rgbKCS_CParamSource;
        private Telerik.WinControls.UI.RadGroupBox rgbKCS_CParams;
        private Telerik.WinControls.UI.RadMaskedEditBox tbCMax_KCS;
        private Telerik.WinControls.UI.RadLabel tbCMax_KCS_label;
        private Telerik.WinControls.UI.RadMaskedEditBox tbCAvg_KCS;
        private Telerik.WinControls.UI.RadLabel tbCAvg_KCS_label;
        private Telerik.WinControls.UI.RadMaskedEditBox tbCMin_KCS;
        private Telerik.WinControls.UI.RadLabel tbCMin_KCS_label;
        private Telerik.WinControls.UI.RadRadioButtonElement rbKCSMethod;
        private Telerik.WinControls.UI.RadRadioButtonElement rbPRCMethod;
        private Telerik.WinControls.UI.RadGroupBox rgbKCS_ExpertCoefficient;
        private Telerik.WinControls.UI.RadSpinEditor tbKCS_KCoefficient;
        private Telerik.WinControls.UI.RadLabel tbKCS_KCoefficient_label;
        private Telerik.WinControls.UI.RadGroupBox rgbKCS_Round;
        private Telerik.WinControls.UI.RadLabel tbRound_KCS_label;
        private Telerik.WinControls.UI.RadSpinEditor tbRound_KCS;
        private System.Windows.Forms.Button btExport_KCS;
        private Telerik.WinControls.UI.RadLabel lbKCSWmax;
        private Telerik.WinControls.UI.RadLabel lbKCSWmin;
        private Telerik.WinControls.UI.RadLabel lbKCSWmax_label;
        private Telerik.WinControls.UI.RadLabel lbKCSWmin_label;
        private Telerik.WinControls.UI.RadPanel KCSPanel;
        private Telerik.WinControls.UI.RadLabel lbKCSCorrCoeffSUM_label;
        private Telerik.WinControls.UI.RadSplitContainer KCSSplitContainer;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.SplitPanel splitPanel3;
        private Telerik.WinControls.UI.RadLabel lbKCSCharacteristicsWeightSUM;
        private Telerik.WinControls.UI.RadLabel lbKCSCharacteristicsWeightSUM_label;
        private Telerik.WinControls.UI.RadLabel lbKCSCorrCoeffSUM;
        /// <summary>
        /// The PRC controls mirror the KCS set with differences: only min and max boxes, with no
        /// average box; a third source option, rbPRC_FromSelected; an extra transaction-select
        /// button; a grid of selected transactions; and the cbPRC_EvaluateAtOnce check box.
        /// </summary>
        private Telerik.WinControls.UI.RadPanel PRCPanel;
        private Telerik.WinControls.UI.RadGroupBox rgbPRC_CParamSource;
        private Telerik.WinControls.UI.RadRadioButton rbPRC_Manual;
        private Telerik.WinControls.UI.RadLabel lbPRCCharacteristicsWeightSUM;
        private Telerik.WinControls.UI.RadLabel lbPRCCharacteristicsWeightSUM_label;
        private Telerik.WinControls.UI.RadLabel lbPRCDelta;
        private Telerik.WinControls.UI.RadLabel lbPRCDelta_label;
        private Telerik.WinControls.UI.RadGroupBox rgbPRC_CParams;
        private Telerik.WinControls.UI.RadMaskedEditBox tbCMax_PRC;
        private Telerik.WinControls.UI.RadLabel tbCMax_PRC_label;
        private Telerik.WinControls.UI.RadMaskedEditBox tbCMin_PRC;
        private Telerik.WinControls.UI.RadLabel tbCMin_PRC_label;
        private Telerik.WinControls.UI.RadRadioButton rbPRC_FromTable;
        private Telerik.WinControls.UI.RadRadioButton rbPRC_FromSelected;
        private System.Windows.Forms.Button btCharacteristicSetSelect_PRC;
        private System.Windows.Forms.Button btExport_PRC;
        private System.Windows.Forms.Button btTransactionSelect_PRC;
        private Telerik.WinControls.UI.RadGroupBox rgbPRC_Round;
        private Telerik.WinControls.UI.RadLabel tbRound_PRC_label;
        private Telerik.WinControls.UI.RadSpinEditor tbRound_PRC;
        private Telerik.WinControls.UI.RadGroupBox rgbPRC_ExpertCoefficient;
        private Telerik.WinControls.UI.RadLabel tbPRC_KCoefficient_label;
        private Telerik.WinControls.UI.RadSpinEditor tbPRC_KCoefficient;
        private Telerik.WinControls.UI.RadGridView dgvSelectedTransactions;
        private Telerik.WinControls.UI.RadLabel lbSelectedTransactions;
        private System.Windows.Forms.TableLayoutPanel tlpEvaluationControlContainer;
        private Telerik.WinControls.UI.RadLabelElement lbCharacteristicsSumWarning;
        private Telerik.WinControls.UI.RadRibbonBarGroup rbgHelp;
        private Telerik.WinControls.UI.RadButtonElement btHelp;
        private Telerik.WinControls.UI.Export.ExportToHTML GridHTMLExported;
        private Telerik.WinControls.UI.RadMenuItem mi_NewProject;
        private Telerik.WinControls.UI.RadMenuItem mi_SaveAs;
        private RadButtonElement btQuick_SaveProject;
        /// <summary>
        /// Only the Thread reference is declared here, and Dispose below does not touch it.
        /// </summary>
        private Thread loadingThread;
        private RadButtonElement btUpdate;
        private RadButtonElement lbVersionMessage;
        private RadRibbonBarGroup rbgPurchase;
        private RadButtonElement btPurchase;
        private RadCheckBox cbPRC_EvaluateAtOnce;

        /// <summary>
        /// Follows the standard dispose pattern: disposing is true when called through Dispose()
        /// and false when called from a finalizer, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: the container is released only on an explicit dispose,
            // and only if it was ever assigned.
            if (disposing && components != null)
                components.Dispose();
            // Runs on both paths, whether or not disposing is true, so FormBase always gets to
            // release what it owns.
            base.Dispose(disposing);
        }
    }
}
