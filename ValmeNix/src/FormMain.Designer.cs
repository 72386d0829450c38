namespace ValmeNix
{
        partial class FormMain
        {
                #region Windows Form Designer generated code

                private void InitializeComponent ()
                {
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (FormMain));
                        this.statusMenu = new Telerik.WinControls.UI.RadStatusStrip ();
                        this.lbVersionMessage = new Telerik.WinControls.UI.RadButtonElement ();
                        this.lbCharacteristicsSumWarning = new Telerik.WinControls.UI.RadLabelElement ();
                        this.lbPriceWarning = new Telerik.WinControls.UI.RadLabelElement ();
                        this.rbgTrend = new Telerik.WinControls.UI.RadRibbonBarGroup ();
                        this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup ();
                        this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer ();
                        this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer ();
                        this.dockMenu = new Telerik.WinControls.UI.Docking.RadDock ();
                        this.twCompPair = new Telerik.WinControls.UI.Docking.ToolWindow ();
                        this.PRCPanel = new Telerik.WinControls.UI.RadPanel ();
                        this.tlpEvaluationControlContainer = new System.Windows.Forms.TableLayoutPanel ();
                        this.lbSelectedTransactions = new Telerik.WinControls.UI.RadLabel ();
                        this.dgvSelectedTransactions = new Telerik.WinControls.UI.RadGridView ();
                        this.rgbPRC_Round = new Telerik.WinControls.UI.RadGroupBox ();
                        this.tbRound_PRC_label = new Telerik.WinControls.UI.RadLabel ();
                        this.tbRound_PRC = new Telerik.WinControls.UI.RadSpinEditor ();
                        this.rgbPRC_ExpertCoefficient = new Telerik.WinControls.UI.RadGroupBox ();
                        this.cbPRC_EvaluateAtOnce = new Telerik.WinControls.UI.RadCheckBox ();
                        this.tbPRC_KCoefficient_label = new Telerik.WinControls.UI.RadLabel ();
                        this.tbPRC_KCoefficient = new Telerik.WinControls.UI.RadSpinEditor ();
                        this.rgbPRC_CParamSource = new Telerik.WinControls.UI.RadGroupBox ();
                        this.rbPRC_Manual = new Telerik.WinControls.UI.RadRadioButton ();
                        this.lbPRCCharacteristicsWeightSUM = new Telerik.WinControls.UI.RadLabel ();
                        this.lbPRCCharacteristicsWeightSUM_label = new Telerik.WinControls.UI.RadLabel ();
                        this.lbPRCDelta = new Telerik.WinControls.UI.RadLabel ();
                        this.lbPRCDelta_label = new Telerik.WinControls.UI.RadLabel ();
                        this.rgbPRC_CParams = new Telerik.WinControls.UI.RadGroupBox ();
                        this.tbCMax_PRC = new Telerik.WinControls.UI.RadMaskedEditBox ();
                        this.tbCMax_PRC_label = new Telerik.WinControls.UI.RadLabel ();
                        this.tbCMin_PRC = new Telerik.WinControls.UI.RadMaskedEditBox ();
                        this.tbCMin_PRC_label = new Telerik.WinControls.UI.RadLabel ();
                        this.rbPRC_FromTable = new Telerik.WinControls.UI.RadRadioButton ();
                        this.rbPRC_FromSelected = new Telerik.WinControls.UI.RadRadioButton ();
                        this.btCharacteristicSetSelect_PRC = new System.Windows.Forms.Button ();
                        this.btExport_PRC = new System.Windows.Forms.Button ();
                        this.btTransactionSelect_PRC = new System.Windows.Forms.Button ();
                        this.documentContainer2 = new Telerik.WinControls.UI.Docking.DocumentContainer ();
                        this.documentTabStrip1 = new Telerik.WinControls.UI.Docking.DocumentTabStrip ();
                        this.twTransactions = new Telerik.WinControls.UI.Docking.ToolWindow ();
                        this.dgvTransactions = new Telerik.WinControls.UI.RadGridView ();
                        this.twAvgPriceCorrection = new Telerik.WinControls.UI.Docking.ToolWindow ();
                        this.KCSPanel = new Telerik.WinControls.UI.RadPanel ();
                        this.KCSSplitContainer = new Telerik.WinControls.UI.RadSplitContainer ();
                        this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel ();
                        this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel ();
                        this.dgvKCSResults = new Telerik.WinControls.UI.RadGridView ();
                        this.splitPanel3 = new Telerik.WinControls.UI.SplitPanel ();
                        this.btCharacteristicSetSelect_KCS = new System.Windows.Forms.Button ();
                        this.btExport_KCS = new System.Windows.Forms.Button ();
                        this.rgbKCS_CParamSource = new Telerik.WinControls.UI.RadGroupBox ();
                        this.lbKCSCharacteristicsWeightSUM = new Telerik.WinControls.UI.RadLabel ();
                        this.lbKCSCharacteristicsWeightSUM_label = new Telerik.WinControls.UI.RadLabel ();
                        this.lbKCSCorrCoeffSUM = new Telerik.WinControls.UI.RadLabel ();
                        this.lbKCSCorrCoeffSUM_label = new Telerik.WinControls.UI.RadLabel ();
                        this.lbKCSWmax = new Telerik.WinControls.UI.RadLabel ();
                        this.lbKCSWmin = new Telerik.WinControls.UI.RadLabel ();
                        this.lbKCSWmax_label = new Telerik.WinControls.UI.RadLabel ();
                        this.lbKCSWmin_label = new Telerik.WinControls.UI.RadLabel ();
                        this.rgbKCS_CParams = new Telerik.WinControls.UI.RadGroupBox ();
                        this.tbCMax_KCS = new Telerik.WinControls.UI.RadMaskedEditBox ();
                        this.tbCMax_KCS_label = new Telerik.WinControls.UI.RadLabel ();
                        this.tbCAvg_KCS = new Telerik.WinControls.UI.RadMaskedEditBox ();
                        this.tbCAvg_KCS_label = new Telerik.WinControls.UI.RadLabel ();
                        this.tbCMin_KCS = new Telerik.WinControls.UI.RadMaskedEditBox ();
                        this.tbCMin_KCS_label = new Telerik.WinControls.UI.RadLabel ();
                        this.rbKCS_FromTable = new Telerik.WinControls.UI.RadRadioButton ();
                        this.rbKCS_Manual = new Telerik.WinControls.UI.RadRadioButton ();
                        this.rgbKCS_Round = new Telerik.WinControls.UI.RadGroupBox ();
                        this.tbRound_KCS_label = new Telerik.WinControls.UI.RadLabel ();
                        this.tbRound_KCS = new Telerik.WinControls.UI.RadSpinEditor ();
                        this.rgbKCS_ExpertCoefficient = new Telerik.WinControls.UI.RadGroupBox ();
                        this.tbKCS_KCoefficient_label = new Telerik.WinControls.UI.RadLabel ();
                        this.tbKCS_KCoefficient = new Telerik.WinControls.UI.RadSpinEditor ();
                        this.ribbonMenu = new Telerik.WinControls.UI.RadRibbonBar ();
                        this.rtStart = new Telerik.WinControls.UI.RibbonTab ();
                        this.rbgTransactions = new Telerik.WinControls.UI.RadRibbonBarGroup ();
                        this.btImportFromExcel = new Telerik.WinControls.UI.RadButtonElement ();
                        this.rbgMethods = new Telerik.WinControls.UI.RadRibbonBarGroup ();
                        this.rbKCSMethod = new Telerik.WinControls.UI.RadRadioButtonElement ();
                        this.rbPRCMethod = new Telerik.WinControls.UI.RadRadioButtonElement ();
                        this.rbgCharacteristicsManager = new Telerik.WinControls.UI.RadRibbonBarGroup ();
                        this.btCharacteristicsManager = new Telerik.WinControls.UI.RadButtonElement ();
                        this.rtHelp = new Telerik.WinControls.UI.RibbonTab ();
                        this.rbgHelp = new Telerik.WinControls.UI.RadRibbonBarGroup ();
                        this.btHelp = new Telerik.WinControls.UI.RadButtonElement ();
                        this.rbgPurchase = new Telerik.WinControls.UI.RadRibbonBarGroup ();
                        this.btPurchase = new Telerik.WinControls.UI.RadButtonElement ();
                        this.btUpdate = new Telerik.WinControls.UI.RadButtonElement ();
                        this.btQuick_SaveProject = new Telerik.WinControls.UI.RadButtonElement ();
                        this.mi_NewProject = new Telerik.WinControls.UI.RadMenuItem ();
                        this.mi_OpenProject = new Telerik.WinControls.UI.RadMenuItem ();
                        this.mi_SaveProject = new Telerik.WinControls.UI.RadMenuItem ();
                        this.mi_SaveAs = new Telerik.WinControls.UI.RadMenuItem ();
                        this.mi_Exit = new Telerik.WinControls.UI.RadMenuItem ();
                        ((System.ComponentModel.ISupportInitialize) (this.statusMenu)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.radSplitContainer1)).BeginInit ();
                        this.radSplitContainer1.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.documentContainer1)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dockMenu)).BeginInit ();
                        this.dockMenu.SuspendLayout ();
                        this.twCompPair.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.PRCPanel)).BeginInit ();
                        this.PRCPanel.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbSelectedTransactions)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvSelectedTransactions)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvSelectedTransactions.MasterTemplate)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbPRC_Round)).BeginInit ();
                        this.rgbPRC_Round.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbRound_PRC_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbRound_PRC)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbPRC_ExpertCoefficient)).BeginInit ();
                        this.rgbPRC_ExpertCoefficient.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.cbPRC_EvaluateAtOnce)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbPRC_KCoefficient_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbPRC_KCoefficient)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbPRC_CParamSource)).BeginInit ();
                        this.rgbPRC_CParamSource.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbPRC_Manual)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbPRCCharacteristicsWeightSUM)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbPRCCharacteristicsWeightSUM_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbPRCDelta)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbPRCDelta_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbPRC_CParams)).BeginInit ();
                        this.rgbPRC_CParams.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMax_PRC)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMax_PRC_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMin_PRC)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMin_PRC_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbPRC_FromTable)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbPRC_FromSelected)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.documentContainer2)).BeginInit ();
                        this.documentContainer2.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.documentTabStrip1)).BeginInit ();
                        this.documentTabStrip1.SuspendLayout ();
                        this.twTransactions.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvTransactions)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvTransactions.MasterTemplate)).BeginInit ();
                        this.twAvgPriceCorrection.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.KCSPanel)).BeginInit ();
                        this.KCSPanel.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.KCSSplitContainer)).BeginInit ();
                        this.KCSSplitContainer.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.splitPanel1)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.splitPanel2)).BeginInit ();
                        this.splitPanel2.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvKCSResults)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvKCSResults.MasterTemplate)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.splitPanel3)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbKCS_CParamSource)).BeginInit ();
                        this.rgbKCS_CParamSource.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSCharacteristicsWeightSUM)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSCharacteristicsWeightSUM_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSCorrCoeffSUM)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSCorrCoeffSUM_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSWmax)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSWmin)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSWmax_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSWmin_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbKCS_CParams)).BeginInit ();
                        this.rgbKCS_CParams.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMax_KCS)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMax_KCS_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCAvg_KCS)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCAvg_KCS_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMin_KCS)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMin_KCS_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbKCS_FromTable)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbKCS_Manual)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbKCS_Round)).BeginInit ();
                        this.rgbKCS_Round.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbRound_KCS_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbRound_KCS)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbKCS_ExpertCoefficient)).BeginInit ();
                        this.rgbKCS_ExpertCoefficient.SuspendLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbKCS_KCoefficient_label)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbKCS_KCoefficient)).BeginInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.ribbonMenu)).BeginInit ();
                        this.SuspendLayout ();
                        // 
                        // statusMenu
                        // 
                        this.statusMenu.Items.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                                   this.lbVersionMessage,
                                                                                                   this.lbCharacteristicsSumWarning,
                                                                                                   this.lbPriceWarning});
                        this.statusMenu.Location = new System.Drawing.Point (0, 648);
                        this.statusMenu.Name = "statusMenu";
                        this.statusMenu.Size = new System.Drawing.Size (934, 24);
                        this.statusMenu.TabIndex = 1;
                        // 
                        // lbVersionMessage
                        // 
                        this.lbVersionMessage.AccessibleDescription = "lbVersionMessage";
                        this.lbVersionMessage.AccessibleName = "lbVersionMessage";
                        this.lbVersionMessage.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
                        this.lbVersionMessage.Image = ((System.Drawing.Image) (resources.GetObject ("autom24")));
                        this.lbVersionMessage.Name = "lbVersionMessage";
                        this.statusMenu.SetSpring (this.lbVersionMessage, false);
                        this.lbVersionMessage.Text = "Sprawdź co może dla Ciebie zrobić Autom!";
                        this.lbVersionMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                        this.lbVersionMessage.TextWrap = true;
                        this.lbVersionMessage.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.lbVersionMessage.Click += new System.EventHandler (this.LbVersionMessage_Click);
                        // 
                        // lbCharacteristicsSumWarning
                        // 
                        this.lbCharacteristicsSumWarning.AccessibleDescription = "lbCharacteristicsSumWarning";
                        this.lbCharacteristicsSumWarning.AccessibleName = "lbCharacteristicsSumWarning";
                        this.lbCharacteristicsSumWarning.Font = new System.Drawing.Font ("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
                        this.lbCharacteristicsSumWarning.Image = global::ValmeNix.Properties.Resources.warning_16;
                        this.lbCharacteristicsSumWarning.Name = "lbCharacteristicsSumWarning";
                        this.statusMenu.SetSpring (this.lbCharacteristicsSumWarning, false);
                        this.lbCharacteristicsSumWarning.Text = "Suma wag cech jest różna od 100%";
                        this.lbCharacteristicsSumWarning.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                        this.lbCharacteristicsSumWarning.TextWrap = true;
                        this.lbCharacteristicsSumWarning.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
                        // 
                        // lbPriceWarning
                        // 
                        this.lbPriceWarning.AccessibleDescription = "<html><strong>Przynajmniej jedna z transakcji ma niepoprawną cenę!</strong></html" +
                                ">";
                        this.lbPriceWarning.AccessibleName = "<html><strong>Przynajmniej jedna z transakcji ma niepoprawną cenę!</strong></html" +
                                ">";
                        this.lbPriceWarning.Image = global::ValmeNix.Properties.Resources.warning_16;
                        this.lbPriceWarning.Name = "lbPriceWarning";
                        this.statusMenu.SetSpring (this.lbPriceWarning, false);
                        this.lbPriceWarning.Text = "<html><strong>Przynajmniej jedna z transakcji ma niepoprawną cenę!</strong></html" +
                                ">";
                        this.lbPriceWarning.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                        this.lbPriceWarning.TextWrap = true;
                        this.lbPriceWarning.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // rbgTrend
                        // 
                        this.rbgTrend.AccessibleDescription = "Analiza trendu";
                        this.rbgTrend.AccessibleName = "Analiza trendu";
                        this.rbgTrend.Margin = new System.Windows.Forms.Padding (0);
                        this.rbgTrend.MaxSize = new System.Drawing.Size (0, 0);
                        this.rbgTrend.MinSize = new System.Drawing.Size (0, 0);
                        this.rbgTrend.Name = "rbgTrend";
                        this.rbgTrend.Text = "Analiza trendu";
                        this.rbgTrend.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // radRibbonBarGroup1
                        // 
                        this.radRibbonBarGroup1.AccessibleDescription = "Analiza trendu";
                        this.radRibbonBarGroup1.AccessibleName = "Analiza trendu";
                        this.radRibbonBarGroup1.Margin = new System.Windows.Forms.Padding (0);
                        this.radRibbonBarGroup1.MaxSize = new System.Drawing.Size (0, 0);
                        this.radRibbonBarGroup1.MinSize = new System.Drawing.Size (0, 0);
                        this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
                        this.radRibbonBarGroup1.Text = "Analiza trendu";
                        this.radRibbonBarGroup1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // radSplitContainer1
                        // 
                        this.radSplitContainer1.Controls.Add (this.documentContainer1);
                        this.radSplitContainer1.IsCleanUpTarget = true;
                        this.radSplitContainer1.Location = new System.Drawing.Point (0, 204);
                        this.radSplitContainer1.Name = "radSplitContainer1";
                        this.radSplitContainer1.Padding = new System.Windows.Forms.Padding (5);
                        this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size (25, 25);
                        this.radSplitContainer1.RootElement.Padding = new System.Windows.Forms.Padding (5);
                        this.radSplitContainer1.Size = new System.Drawing.Size (527, 51);
                        this.radSplitContainer1.SplitterWidth = 4;
                        this.radSplitContainer1.TabIndex = 0;
                        this.radSplitContainer1.TabStop = false;
                        // 
                        // documentContainer1
                        // 
                        this.documentContainer1.Name = "documentContainer1";
                        this.documentContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
                        this.documentContainer1.RootElement.MinSize = new System.Drawing.Size (25, 25);
                        this.documentContainer1.RootElement.Padding = new System.Windows.Forms.Padding (5);
                        this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
                        this.documentContainer1.SplitterWidth = 3;
                        // 
                        // dockMenu
                        // 
                        this.dockMenu.ActiveWindow = this.twCompPair;
                        this.dockMenu.CausesValidation = false;
                        this.dockMenu.Controls.Add (this.documentContainer2);
                        this.dockMenu.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.dockMenu.IsCleanUpTarget = true;
                        this.dockMenu.Location = new System.Drawing.Point (0, 158);
                        this.dockMenu.MainDocumentContainer = this.documentContainer2;
                        this.dockMenu.Name = "dockMenu";
                        this.dockMenu.Orientation = System.Windows.Forms.Orientation.Horizontal;
                        this.dockMenu.RootElement.MinSize = new System.Drawing.Size (25, 25);
                        this.dockMenu.RootElement.Padding = new System.Windows.Forms.Padding (5);
                        this.dockMenu.Size = new System.Drawing.Size (934, 490);
                        this.dockMenu.TabIndex = 2;
                        this.dockMenu.TabStop = false;
                        this.dockMenu.Text = "dockMenu";
                        // 
                        // twCompPair
                        // 
                        this.twCompPair.Caption = null;
                        this.twCompPair.Controls.Add (this.PRCPanel);
                        this.twCompPair.Location = new System.Drawing.Point (6, 29);
                        this.twCompPair.Name = "twCompPair";
                        this.twCompPair.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
                        this.twCompPair.Size = new System.Drawing.Size (912, 445);
                        this.twCompPair.Text = "Porównywanie parami";
                        // 
                        // PRCPanel
                        // 
                        this.PRCPanel.AutoScroll = true;
                        this.PRCPanel.Controls.Add (this.tlpEvaluationControlContainer);
                        this.PRCPanel.Controls.Add (this.lbSelectedTransactions);
                        this.PRCPanel.Controls.Add (this.dgvSelectedTransactions);
                        this.PRCPanel.Controls.Add (this.rgbPRC_Round);
                        this.PRCPanel.Controls.Add (this.rgbPRC_ExpertCoefficient);
                        this.PRCPanel.Controls.Add (this.rgbPRC_CParamSource);
                        this.PRCPanel.Controls.Add (this.btCharacteristicSetSelect_PRC);
                        this.PRCPanel.Controls.Add (this.btExport_PRC);
                        this.PRCPanel.Controls.Add (this.btTransactionSelect_PRC);
                        this.PRCPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.PRCPanel.Location = new System.Drawing.Point (0, 0);
                        this.PRCPanel.Name = "PRCPanel";
                        this.PRCPanel.Size = new System.Drawing.Size (912, 445);
                        this.PRCPanel.TabIndex = 0;
                        // 
                        // tlpEvaluationControlContainer
                        // 
                        this.tlpEvaluationControlContainer.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                        | System.Windows.Forms.AnchorStyles.Right)));
                        this.tlpEvaluationControlContainer.AutoSize = true;
                        this.tlpEvaluationControlContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                        this.tlpEvaluationControlContainer.ColumnCount = 2;
                        this.tlpEvaluationControlContainer.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 100F));
                        this.tlpEvaluationControlContainer.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Percent, 100F));
                        this.tlpEvaluationControlContainer.Location = new System.Drawing.Point (216, 276);
                        this.tlpEvaluationControlContainer.Name = "tlpEvaluationControlContainer";
                        this.tlpEvaluationControlContainer.RowCount = 1;
                        this.tlpEvaluationControlContainer.RowStyles.Add (new System.Windows.Forms.RowStyle ());
                        this.tlpEvaluationControlContainer.Size = new System.Drawing.Size (690, 0);
                        this.tlpEvaluationControlContainer.TabIndex = 18;
                        // 
                        // lbSelectedTransactions
                        // 
                        this.lbSelectedTransactions.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                        | System.Windows.Forms.AnchorStyles.Right)));
                        this.lbSelectedTransactions.AutoSize = false;
                        this.lbSelectedTransactions.Font = new System.Drawing.Font ("Segoe UI", 10F);
                        this.lbSelectedTransactions.Location = new System.Drawing.Point (216, 34);
                        this.lbSelectedTransactions.Name = "lbSelectedTransactions";
                        this.lbSelectedTransactions.Size = new System.Drawing.Size (690, 18);
                        this.lbSelectedTransactions.TabIndex = 17;
                        this.lbSelectedTransactions.Text = "Wybrane transakcje";
                        this.lbSelectedTransactions.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        // 
                        // dgvSelectedTransactions
                        // 
                        this.dgvSelectedTransactions.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                        | System.Windows.Forms.AnchorStyles.Right)));
                        this.dgvSelectedTransactions.MasterTemplate.AllowColumnChooser = false;
                        this.dgvSelectedTransactions.Location = new System.Drawing.Point (216, 58);
                        this.dgvSelectedTransactions.Name = "dgvSelectedTransactions";
                        this.dgvSelectedTransactions.Size = new System.Drawing.Size (690, 212);
                        this.dgvSelectedTransactions.TabIndex = 16;
                        // 
                        // rgbPRC_Round
                        // 
                        this.rgbPRC_Round.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                        this.rgbPRC_Round.Controls.Add (this.tbRound_PRC_label);
                        this.rgbPRC_Round.Controls.Add (this.tbRound_PRC);
                        this.rgbPRC_Round.HeaderText = "<html>Zaokrąglenie wyników</html>";
                        this.rgbPRC_Round.Location = new System.Drawing.Point (3, 340);
                        this.rgbPRC_Round.Name = "rgbPRC_Round";
                        this.rgbPRC_Round.RootElement.Padding = new System.Windows.Forms.Padding (2, 18, 2, 2);
                        this.rgbPRC_Round.Size = new System.Drawing.Size (206, 63);
                        this.rgbPRC_Round.TabIndex = 15;
                        this.rgbPRC_Round.Text = "<html>Zaokrąglenie wyników</html>";
                        // 
                        // tbRound_PRC_label
                        // 
                        this.tbRound_PRC_label.Location = new System.Drawing.Point (5, 25);
                        this.tbRound_PRC_label.Name = "tbRound_PRC_label";
                        this.tbRound_PRC_label.Size = new System.Drawing.Size (120, 18);
                        this.tbRound_PRC_label.TabIndex = 5;
                        this.tbRound_PRC_label.Text = "Ile miejsc po przecinku";
                        // 
                        // tbRound_PRC
                        // 
                        this.tbRound_PRC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                        this.tbRound_PRC.Location = new System.Drawing.Point (131, 25);
                        this.tbRound_PRC.Maximum = new decimal (new int [] {
                                                                                  2,
                                                                                  0,
                                                                                  0,
                                                                                  0});
                        this.tbRound_PRC.Name = "tbRound_PRC";
                        this.tbRound_PRC.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
                        this.tbRound_PRC.Size = new System.Drawing.Size (65, 20);
                        this.tbRound_PRC.TabIndex = 8;
                        this.tbRound_PRC.TabStop = false;
                        this.tbRound_PRC.ValueChanged += new System.EventHandler (this.tbRound_PRC_ValueChanged);
                        // 
                        // rgbPRC_ExpertCoefficient
                        // 
                        this.rgbPRC_ExpertCoefficient.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                        this.rgbPRC_ExpertCoefficient.Controls.Add (this.cbPRC_EvaluateAtOnce);
                        this.rgbPRC_ExpertCoefficient.Controls.Add (this.tbPRC_KCoefficient_label);
                        this.rgbPRC_ExpertCoefficient.Controls.Add (this.tbPRC_KCoefficient);
                        this.rgbPRC_ExpertCoefficient.HeaderText = "<html>Wycena</html>";
                        this.rgbPRC_ExpertCoefficient.Location = new System.Drawing.Point (3, 241);
                        this.rgbPRC_ExpertCoefficient.Name = "rgbPRC_ExpertCoefficient";
                        this.rgbPRC_ExpertCoefficient.RootElement.Padding = new System.Windows.Forms.Padding (2, 18, 2, 2);
                        this.rgbPRC_ExpertCoefficient.Size = new System.Drawing.Size (206, 93);
                        this.rgbPRC_ExpertCoefficient.TabIndex = 13;
                        this.rgbPRC_ExpertCoefficient.Text = "<html>Wycena</html>";
                        // 
                        // cbPRC_EvaluateAtOnce
                        // 
                        this.cbPRC_EvaluateAtOnce.Location = new System.Drawing.Point (5, 51);
                        this.cbPRC_EvaluateAtOnce.Name = "cbPRC_EvaluateAtOnce";
                        this.cbPRC_EvaluateAtOnce.Size = new System.Drawing.Size (169, 18);
                        this.cbPRC_EvaluateAtOnce.TabIndex = 8;
                        this.cbPRC_EvaluateAtOnce.Text = "Oceniaj wszystkie cechy naraz";
                        // 
                        // tbPRC_KCoefficient_label
                        // 
                        this.tbPRC_KCoefficient_label.Location = new System.Drawing.Point (5, 25);
                        this.tbPRC_KCoefficient_label.Name = "tbPRC_KCoefficient_label";
                        this.tbPRC_KCoefficient_label.Size = new System.Drawing.Size (85, 17);
                        this.tbPRC_KCoefficient_label.TabIndex = 5;
                        this.tbPRC_KCoefficient_label.Text = "<html>Współczynnik <strong>K</strong>:</html>";
                        // 
                        // tbPRC_KCoefficient
                        // 
                        this.tbPRC_KCoefficient.DecimalPlaces = 2;
                        this.tbPRC_KCoefficient.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                        this.tbPRC_KCoefficient.Increment = new decimal (new int [] {
                                                                                           1,
                                                                                           0,
                                                                                           0,
                                                                                           65536});
                        this.tbPRC_KCoefficient.Location = new System.Drawing.Point (111, 25);
                        this.tbPRC_KCoefficient.Maximum = new decimal (new int [] {
                                                                                         2,
                                                                                         0,
                                                                                         0,
                                                                                         0});
                        this.tbPRC_KCoefficient.Name = "tbPRC_KCoefficient";
                        this.tbPRC_KCoefficient.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
                        this.tbPRC_KCoefficient.Size = new System.Drawing.Size (85, 20);
                        this.tbPRC_KCoefficient.TabIndex = 7;
                        this.tbPRC_KCoefficient.TabStop = false;
                        this.tbPRC_KCoefficient.Value = new decimal (new int [] {
                                                                                       1,
                                                                                       0,
                                                                                       0,
                                                                                       0});
                        this.tbPRC_KCoefficient.ValueChanged += new System.EventHandler (this.tbPRC_KCoefficient_ValueChanged);
                        // 
                        // rgbPRC_CParamSource
                        // 
                        this.rgbPRC_CParamSource.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                        this.rgbPRC_CParamSource.Controls.Add (this.rbPRC_Manual);
                        this.rgbPRC_CParamSource.Controls.Add (this.lbPRCCharacteristicsWeightSUM);
                        this.rgbPRC_CParamSource.Controls.Add (this.lbPRCCharacteristicsWeightSUM_label);
                        this.rgbPRC_CParamSource.Controls.Add (this.lbPRCDelta);
                        this.rgbPRC_CParamSource.Controls.Add (this.lbPRCDelta_label);
                        this.rgbPRC_CParamSource.Controls.Add (this.rgbPRC_CParams);
                        this.rgbPRC_CParamSource.Controls.Add (this.rbPRC_FromTable);
                        this.rgbPRC_CParamSource.Controls.Add (this.rbPRC_FromSelected);
                        this.rgbPRC_CParamSource.HeaderText = "<html>Żródło parametrów  <strong>Cmin</strong>, <strong>Cmax</strong> i <strong>CSr</s" +
                                "trong></html>";
                        this.rgbPRC_CParamSource.Location = new System.Drawing.Point (3, 34);
                        this.rgbPRC_CParamSource.Name = "rgbPRC_CParamSource";
                        this.rgbPRC_CParamSource.RootElement.Padding = new System.Windows.Forms.Padding (2, 18, 2, 2);
                        this.rgbPRC_CParamSource.Size = new System.Drawing.Size (206, 201);
                        this.rgbPRC_CParamSource.TabIndex = 12;
                        this.rgbPRC_CParamSource.Text = "<html>Żródło parametrów  <strong>Cmin</strong>, <strong>Cmax</strong> i <strong>CSr</s" +
                                "trong></html>";
                        // 
                        // rbPRC_Manual
                        // 
                        this.rbPRC_Manual.Location = new System.Drawing.Point (121, 21);
                        this.rbPRC_Manual.Name = "rbPRC_Manual";
                        this.rbPRC_Manual.Size = new System.Drawing.Size (58, 18);
                        this.rbPRC_Manual.TabIndex = 4;
                        this.rbPRC_Manual.Text = "Ręcznie";
                        // 
                        // lbPRCCharacteristicsWeightSUM
                        // 
                        this.lbPRCCharacteristicsWeightSUM.Location = new System.Drawing.Point (126, 173);
                        this.lbPRCCharacteristicsWeightSUM.Name = "lbPRCCharacteristicsWeightSUM";
                        this.lbPRCCharacteristicsWeightSUM.Size = new System.Drawing.Size (27, 18);
                        this.lbPRCCharacteristicsWeightSUM.TabIndex = 14;
                        this.lbPRCCharacteristicsWeightSUM.Text = "0,00";
                        // 
                        // lbPRCCharacteristicsWeightSUM_label
                        // 
                        this.lbPRCCharacteristicsWeightSUM_label.Location = new System.Drawing.Point (11, 173);
                        this.lbPRCCharacteristicsWeightSUM_label.Name = "lbPRCCharacteristicsWeightSUM_label";
                        this.lbPRCCharacteristicsWeightSUM_label.Size = new System.Drawing.Size (84, 18);
                        this.lbPRCCharacteristicsWeightSUM_label.TabIndex = 13;
                        this.lbPRCCharacteristicsWeightSUM_label.Text = "Suma wag cech";
                        // 
                        // lbPRCDelta
                        // 
                        this.lbPRCDelta.Location = new System.Drawing.Point (126, 149);
                        this.lbPRCDelta.Name = "lbPRCDelta";
                        this.lbPRCDelta.Size = new System.Drawing.Size (27, 18);
                        this.lbPRCDelta.TabIndex = 12;
                        this.lbPRCDelta.Text = "0,00";
                        // 
                        // lbPRCDelta_label
                        // 
                        this.lbPRCDelta_label.Location = new System.Drawing.Point (11, 149);
                        this.lbPRCDelta_label.Name = "lbPRCDelta_label";
                        this.lbPRCDelta_label.Size = new System.Drawing.Size (53, 18);
                        this.lbPRCDelta_label.TabIndex = 11;
                        this.lbPRCDelta_label.Text = "Delta cen";
                        // 
                        // rgbPRC_CParams
                        // 
                        this.rgbPRC_CParams.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                        this.rgbPRC_CParams.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                        | System.Windows.Forms.AnchorStyles.Right)));
                        this.rgbPRC_CParams.Controls.Add (this.tbCMax_PRC);
                        this.rgbPRC_CParams.Controls.Add (this.tbCMax_PRC_label);
                        this.rgbPRC_CParams.Controls.Add (this.tbCMin_PRC);
                        this.rgbPRC_CParams.Controls.Add (this.tbCMin_PRC_label);
                        this.rgbPRC_CParams.HeaderText = "";
                        this.rgbPRC_CParams.Location = new System.Drawing.Point (5, 69);
                        this.rgbPRC_CParams.Name = "rgbPRC_CParams";
                        this.rgbPRC_CParams.RootElement.Padding = new System.Windows.Forms.Padding (2, 18, 2, 2);
                        this.rgbPRC_CParams.Size = new System.Drawing.Size (196, 74);
                        this.rgbPRC_CParams.TabIndex = 7;
                        // 
                        // tbCMax_PRC
                        // 
                        this.tbCMax_PRC.Location = new System.Drawing.Point (44, 40);
                        this.tbCMax_PRC.Name = "tbCMax_PRC";
                        this.tbCMax_PRC.Size = new System.Drawing.Size (147, 20);
                        this.tbCMax_PRC.TabIndex = 6;
                        this.tbCMax_PRC.TabStop = false;
                        // 
                        // tbCMax_PRC_label
                        // 
                        this.tbCMax_PRC_label.Location = new System.Drawing.Point (6, 42);
                        this.tbCMax_PRC_label.Name = "tbCMax_PRC_label";
                        this.tbCMax_PRC_label.Size = new System.Drawing.Size (34, 18);
                        this.tbCMax_PRC_label.TabIndex = 4;
                        this.tbCMax_PRC_label.Text = "Cmax";
                        // 
                        // tbCMin_PRC
                        // 
                        this.tbCMin_PRC.Location = new System.Drawing.Point (44, 14);
                        this.tbCMin_PRC.Name = "tbCMin_PRC";
                        this.tbCMin_PRC.Size = new System.Drawing.Size (147, 20);
                        this.tbCMin_PRC.TabIndex = 4;
                        this.tbCMin_PRC.TabStop = false;
                        // 
                        // tbCMin_PRC_label
                        // 
                        this.tbCMin_PRC_label.Location = new System.Drawing.Point (6, 16);
                        this.tbCMin_PRC_label.Name = "tbCMin_PRC_label";
                        this.tbCMin_PRC_label.Size = new System.Drawing.Size (32, 18);
                        this.tbCMin_PRC_label.TabIndex = 0;
                        this.tbCMin_PRC_label.Text = "Cmin";
                        // 
                        // rbPRC_FromTable
                        // 
                        this.rbPRC_FromTable.Location = new System.Drawing.Point (5, 21);
                        this.rbPRC_FromTable.Name = "rbPRC_FromTable";
                        this.rbPRC_FromTable.Size = new System.Drawing.Size (107, 18);
                        this.rbPRC_FromTable.TabIndex = 2;
                        this.rbPRC_FromTable.Text = "Z tabeli transakcji";
                        // 
                        // rbPRC_FromSelected
                        // 
                        this.rbPRC_FromSelected.Location = new System.Drawing.Point (5, 45);
                        this.rbPRC_FromSelected.Name = "rbPRC_FromSelected";
                        this.rbPRC_FromSelected.Size = new System.Drawing.Size (133, 18);
                        this.rbPRC_FromSelected.TabIndex = 3;
                        this.rbPRC_FromSelected.Text = "Z wybranych transakcji";
                        // 
                        // btCharacteristicSetSelect_PRC
                        // 
                        this.btCharacteristicSetSelect_PRC.Location = new System.Drawing.Point (134, 3);
                        this.btCharacteristicSetSelect_PRC.Name = "btCharacteristicSetSelect_PRC";
                        this.btCharacteristicSetSelect_PRC.Size = new System.Drawing.Size (129, 25);
                        this.btCharacteristicSetSelect_PRC.TabIndex = 11;
                        this.btCharacteristicSetSelect_PRC.Text = "Wybierz zestaw cech\r\n";
                        this.btCharacteristicSetSelect_PRC.UseVisualStyleBackColor = true;
                        this.btCharacteristicSetSelect_PRC.Click += new System.EventHandler (this.btCharacteristicSetSelect_PRC_Click);
                        // 
                        // btExport_PRC
                        // 
                        this.btExport_PRC.Location = new System.Drawing.Point (265, 3);
                        this.btExport_PRC.Name = "btExport_PRC";
                        this.btExport_PRC.Size = new System.Drawing.Size (199, 25);
                        this.btExport_PRC.TabIndex = 10;
                        this.btExport_PRC.Text = "Eksportuj wyniku do programu MS Word";
                        this.btExport_PRC.UseVisualStyleBackColor = true;
                        this.btExport_PRC.Click += new System.EventHandler (this.btExport_PRC_Click);
                        // 
                        // btTransactionSelect_PRC
                        // 
                        this.btTransactionSelect_PRC.Location = new System.Drawing.Point (3, 3);
                        this.btTransactionSelect_PRC.Name = "btTransactionSelect_PRC";
                        this.btTransactionSelect_PRC.Size = new System.Drawing.Size (129, 25);
                        this.btTransactionSelect_PRC.TabIndex = 2;
                        this.btTransactionSelect_PRC.Text = "Wybierz transakcje\r\n";
                        this.btTransactionSelect_PRC.UseVisualStyleBackColor = true;
                        this.btTransactionSelect_PRC.Click += new System.EventHandler (this.btTransactionSelect_PRC_Click);
                        // 
                        // documentContainer2
                        // 
                        this.documentContainer2.CausesValidation = false;
                        this.documentContainer2.Controls.Add (this.documentTabStrip1);
                        this.documentContainer2.Name = "documentContainer2";
                        this.documentContainer2.RootElement.MinSize = new System.Drawing.Size (25, 25);
                        this.documentContainer2.RootElement.Padding = new System.Windows.Forms.Padding (5);
                        this.documentContainer2.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
                        // 
                        // documentTabStrip1
                        // 
                        this.documentTabStrip1.CanUpdateChildIndex = true;
                        this.documentTabStrip1.CausesValidation = false;
                        this.documentTabStrip1.Controls.Add (this.twTransactions);
                        this.documentTabStrip1.Controls.Add (this.twAvgPriceCorrection);
                        this.documentTabStrip1.Controls.Add (this.twCompPair);
                        this.documentTabStrip1.Location = new System.Drawing.Point (0, 0);
                        this.documentTabStrip1.Name = "documentTabStrip1";
                        this.documentTabStrip1.RootElement.MinSize = new System.Drawing.Size (25, 25);
                        this.documentTabStrip1.SelectedIndex = 2;
                        this.documentTabStrip1.Size = new System.Drawing.Size (924, 480);
                        this.documentTabStrip1.TabIndex = 0;
                        this.documentTabStrip1.TabStop = false;
                        // 
                        // twTransactions
                        // 
                        this.twTransactions.Caption = null;
                        this.twTransactions.Controls.Add (this.dgvTransactions);
                        this.twTransactions.Location = new System.Drawing.Point (6, 29);
                        this.twTransactions.Name = "twTransactions";
                        this.twTransactions.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
                        this.twTransactions.Size = new System.Drawing.Size (912, 445);
                        this.twTransactions.Text = "Transakcje";
                        // 
                        // dgvTransactions
                        // 
                        this.dgvTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.dgvTransactions.Location = new System.Drawing.Point (0, 0);
                        this.dgvTransactions.Name = "dgvTransactions";
                        this.dgvTransactions.Size = new System.Drawing.Size (912, 445);
                        this.dgvTransactions.TabIndex = 0;
                        this.dgvTransactions.Text = "dgvTransactions";
                        // 
                        // twAvgPriceCorrection
                        // 
                        this.twAvgPriceCorrection.Caption = null;
                        this.twAvgPriceCorrection.Controls.Add (this.KCSPanel);
                        this.twAvgPriceCorrection.Location = new System.Drawing.Point (6, 29);
                        this.twAvgPriceCorrection.Name = "twAvgPriceCorrection";
                        this.twAvgPriceCorrection.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
                        this.twAvgPriceCorrection.Size = new System.Drawing.Size (912, 445);
                        this.twAvgPriceCorrection.Text = "Korygowanie ceny średniej";
                        // 
                        // KCSPanel
                        // 
                        this.KCSPanel.AutoScroll = true;
                        this.KCSPanel.Controls.Add (this.KCSSplitContainer);
                        this.KCSPanel.Controls.Add (this.btCharacteristicSetSelect_KCS);
                        this.KCSPanel.Controls.Add (this.btExport_KCS);
                        this.KCSPanel.Controls.Add (this.rgbKCS_CParamSource);
                        this.KCSPanel.Controls.Add (this.rgbKCS_Round);
                        this.KCSPanel.Controls.Add (this.rgbKCS_ExpertCoefficient);
                        this.KCSPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.KCSPanel.Location = new System.Drawing.Point (0, 0);
                        this.KCSPanel.Name = "KCSPanel";
                        this.KCSPanel.Size = new System.Drawing.Size (912, 445);
                        this.KCSPanel.TabIndex = 17;
                        this.KCSPanel.Text = "radPanel1";
                        // 
                        // KCSSplitContainer
                        // 
                        this.KCSSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                        | System.Windows.Forms.AnchorStyles.Right)));
                        this.KCSSplitContainer.Controls.Add (this.splitPanel1);
                        this.KCSSplitContainer.Controls.Add (this.splitPanel2);
                        this.KCSSplitContainer.Controls.Add (this.splitPanel3);
                        this.KCSSplitContainer.IsCleanUpTarget = true;
                        this.KCSSplitContainer.Location = new System.Drawing.Point (212, 34);
                        this.KCSSplitContainer.Name = "KCSSplitContainer";
                        this.KCSSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
                        this.KCSSplitContainer.Padding = new System.Windows.Forms.Padding (5);
                        this.KCSSplitContainer.RootElement.MinSize = new System.Drawing.Size (25, 25);
                        this.KCSSplitContainer.RootElement.Padding = new System.Windows.Forms.Padding (5);
                        this.KCSSplitContainer.Size = new System.Drawing.Size (683, 618);
                        this.KCSSplitContainer.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Relative;
                        this.KCSSplitContainer.SplitterWidth = 4;
                        this.KCSSplitContainer.TabIndex = 17;
                        this.KCSSplitContainer.TabStop = false;
                        // 
                        // KCSSplitContainer.GetChildAt 0
                        // 
                        this.KCSSplitContainer.GetChildAt (0).AutoSize = false;
                        this.KCSSplitContainer.GetChildAt (0).Padding = new System.Windows.Forms.Padding (5);
                        // 
                        // KCSSplitContainer.GetChildAt 1
                        // 
                        ((Telerik.WinControls.UI.SplitContainerElement) (this.KCSSplitContainer.GetChildAt (1))).SplitterWidth = 4;
                        this.KCSSplitContainer.GetChildAt (1).AutoSize = false;
                        // 
                        // splitPanel1
                        // 
                        this.splitPanel1.Location = new System.Drawing.Point (0, 0);
                        this.splitPanel1.Name = "splitPanel1";
                        this.splitPanel1.RootElement.MinSize = new System.Drawing.Size (25, 25);
                        this.splitPanel1.Size = new System.Drawing.Size (683, 245);
                        this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF (0F, 0.06830601F);
                        this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size (0, -25);
                        this.splitPanel1.TabIndex = 0;
                        this.splitPanel1.TabStop = false;
                        this.splitPanel1.Text = "dgvKCSGridPanel";
                        // 
                        // splitPanel2
                        // 
                        this.splitPanel2.Controls.Add (this.dgvKCSResults);
                        this.splitPanel2.Location = new System.Drawing.Point (0, 249);
                        this.splitPanel2.Name = "splitPanel2";
                        this.splitPanel2.RootElement.MaxSize = new System.Drawing.Size (0, 0);
                        this.splitPanel2.RootElement.MinSize = new System.Drawing.Size (25, 25);
                        this.splitPanel2.Size = new System.Drawing.Size (683, 77);
                        this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF (0F, -0.2071038F);
                        this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size (0, -68);
                        this.splitPanel2.TabIndex = 1;
                        this.splitPanel2.TabStop = false;
                        this.splitPanel2.Text = "splitPanel2";
                        // 
                        // dgvKCSResults
                        // 
                        this.dgvKCSResults.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.dgvKCSResults.Location = new System.Drawing.Point (0, 0);
                        this.dgvKCSResults.MasterTemplate.AllowDragToGroup = false;
                        this.dgvKCSResults.Name = "dgvKCSResults";
                        this.dgvKCSResults.Size = new System.Drawing.Size (683, 77);
                        this.dgvKCSResults.TabIndex = 16;
                        this.dgvKCSResults.Text = "radGridView1";
                        // 
                        // splitPanel3
                        // 
                        this.splitPanel3.Location = new System.Drawing.Point (0, 330);
                        this.splitPanel3.Name = "splitPanel3";
                        this.splitPanel3.RootElement.MinSize = new System.Drawing.Size (25, 25);
                        this.splitPanel3.Size = new System.Drawing.Size (683, 288);
                        this.splitPanel3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF (0F, 0.1387978F);
                        this.splitPanel3.SizeInfo.SplitterCorrection = new System.Drawing.Size (0, 93);
                        this.splitPanel3.TabIndex = 2;
                        this.splitPanel3.TabStop = false;
                        this.splitPanel3.Text = "splitPanel3";
                        // 
                        // btCharacteristicSetSelect_KCS
                        // 
                        this.btCharacteristicSetSelect_KCS.Location = new System.Drawing.Point (3, 3);
                        this.btCharacteristicSetSelect_KCS.Name = "btCharacteristicSetSelect_KCS";
                        this.btCharacteristicSetSelect_KCS.Size = new System.Drawing.Size (129, 25);
                        this.btCharacteristicSetSelect_KCS.TabIndex = 1;
                        this.btCharacteristicSetSelect_KCS.Text = "Wybierz zestaw cech\r\n";
                        this.btCharacteristicSetSelect_KCS.UseVisualStyleBackColor = true;
                        this.btCharacteristicSetSelect_KCS.Click += new System.EventHandler (this.btCharacteristicSetSelect_KCS_Click);
                        // 
                        // btExport_KCS
                        // 
                        this.btExport_KCS.Location = new System.Drawing.Point (134, 3);
                        this.btExport_KCS.Name = "btExport_KCS";
                        this.btExport_KCS.Size = new System.Drawing.Size (199, 25);
                        this.btExport_KCS.TabIndex = 9;
                        this.btExport_KCS.Text = "Eksportuj wyniku do programu MS Word";
                        this.btExport_KCS.UseVisualStyleBackColor = true;
                        this.btExport_KCS.Click += new System.EventHandler (this.btExport_KCS_Click);
                        // 
                        // rgbKCS_CParamSource
                        // 
                        this.rgbKCS_CParamSource.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                        this.rgbKCS_CParamSource.Controls.Add (this.lbKCSCharacteristicsWeightSUM);
                        this.rgbKCS_CParamSource.Controls.Add (this.lbKCSCharacteristicsWeightSUM_label);
                        this.rgbKCS_CParamSource.Controls.Add (this.lbKCSCorrCoeffSUM);
                        this.rgbKCS_CParamSource.Controls.Add (this.lbKCSCorrCoeffSUM_label);
                        this.rgbKCS_CParamSource.Controls.Add (this.lbKCSWmax);
                        this.rgbKCS_CParamSource.Controls.Add (this.lbKCSWmin);
                        this.rgbKCS_CParamSource.Controls.Add (this.lbKCSWmax_label);
                        this.rgbKCS_CParamSource.Controls.Add (this.lbKCSWmin_label);
                        this.rgbKCS_CParamSource.Controls.Add (this.rgbKCS_CParams);
                        this.rgbKCS_CParamSource.Controls.Add (this.rbKCS_FromTable);
                        this.rgbKCS_CParamSource.Controls.Add (this.rbKCS_Manual);
                        this.rgbKCS_CParamSource.HeaderText = "<html>Żródło parametrów  <strong>Cmin</strong>, <strong>Cmax</strong> i <strong>CSr</s" +
                                "trong></html>";
                        this.rgbKCS_CParamSource.Location = new System.Drawing.Point (3, 34);
                        this.rgbKCS_CParamSource.Name = "rgbKCS_CParamSource";
                        this.rgbKCS_CParamSource.RootElement.Padding = new System.Windows.Forms.Padding (2, 18, 2, 2);
                        this.rgbKCS_CParamSource.Size = new System.Drawing.Size (206, 255);
                        this.rgbKCS_CParamSource.TabIndex = 8;
                        this.rgbKCS_CParamSource.Text = "<html>Żródło parametrów  <strong>Cmin</strong>, <strong>Cmax</strong> i <strong>CSr</s" +
                                "trong></html>";
                        // 
                        // lbKCSCharacteristicsWeightSUM
                        // 
                        this.lbKCSCharacteristicsWeightSUM.Location = new System.Drawing.Point (121, 223);
                        this.lbKCSCharacteristicsWeightSUM.Name = "lbKCSCharacteristicsWeightSUM";
                        this.lbKCSCharacteristicsWeightSUM.Size = new System.Drawing.Size (27, 18);
                        this.lbKCSCharacteristicsWeightSUM.TabIndex = 14;
                        this.lbKCSCharacteristicsWeightSUM.Text = "0,00";
                        // 
                        // lbKCSCharacteristicsWeightSUM_label
                        // 
                        this.lbKCSCharacteristicsWeightSUM_label.Location = new System.Drawing.Point (6, 223);
                        this.lbKCSCharacteristicsWeightSUM_label.Name = "lbKCSCharacteristicsWeightSUM_label";
                        this.lbKCSCharacteristicsWeightSUM_label.Size = new System.Drawing.Size (84, 18);
                        this.lbKCSCharacteristicsWeightSUM_label.TabIndex = 13;
                        this.lbKCSCharacteristicsWeightSUM_label.Text = "Suma wag cech";
                        // 
                        // lbKCSCorrCoeffSUM
                        // 
                        this.lbKCSCorrCoeffSUM.Location = new System.Drawing.Point (121, 199);
                        this.lbKCSCorrCoeffSUM.Name = "lbKCSCorrCoeffSUM";
                        this.lbKCSCorrCoeffSUM.Size = new System.Drawing.Size (27, 18);
                        this.lbKCSCorrCoeffSUM.TabIndex = 12;
                        this.lbKCSCorrCoeffSUM.Text = "0,00";
                        // 
                        // lbKCSCorrCoeffSUM_label
                        // 
                        this.lbKCSCorrCoeffSUM_label.Location = new System.Drawing.Point (6, 199);
                        this.lbKCSCorrCoeffSUM_label.Name = "lbKCSCorrCoeffSUM_label";
                        this.lbKCSCorrCoeffSUM_label.Size = new System.Drawing.Size (87, 18);
                        this.lbKCSCorrCoeffSUM_label.TabIndex = 11;
                        this.lbKCSCorrCoeffSUM_label.Text = "Wsp. korekcyjny";
                        // 
                        // lbKCSWmax
                        // 
                        this.lbKCSWmax.Location = new System.Drawing.Point (121, 175);
                        this.lbKCSWmax.Name = "lbKCSWmax";
                        this.lbKCSWmax.Size = new System.Drawing.Size (27, 18);
                        this.lbKCSWmax.TabIndex = 10;
                        this.lbKCSWmax.Text = "0,00";
                        // 
                        // lbKCSWmin
                        // 
                        this.lbKCSWmin.Location = new System.Drawing.Point (121, 151);
                        this.lbKCSWmin.Name = "lbKCSWmin";
                        this.lbKCSWmin.Size = new System.Drawing.Size (27, 18);
                        this.lbKCSWmin.TabIndex = 9;
                        this.lbKCSWmin.Text = "0,00";
                        // 
                        // lbKCSWmax_label
                        // 
                        this.lbKCSWmax_label.Location = new System.Drawing.Point (6, 175);
                        this.lbKCSWmax_label.Name = "lbKCSWmax_label";
                        this.lbKCSWmax_label.Size = new System.Drawing.Size (37, 18);
                        this.lbKCSWmax_label.TabIndex = 5;
                        this.lbKCSWmax_label.Text = "Wmax";
                        // 
                        // lbKCSWmin_label
                        // 
                        this.lbKCSWmin_label.Location = new System.Drawing.Point (7, 151);
                        this.lbKCSWmin_label.Name = "lbKCSWmin_label";
                        this.lbKCSWmin_label.Size = new System.Drawing.Size (36, 18);
                        this.lbKCSWmin_label.TabIndex = 8;
                        this.lbKCSWmin_label.Text = "Wmin";
                        // 
                        // rgbKCS_CParams
                        // 
                        this.rgbKCS_CParams.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                        this.rgbKCS_CParams.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                        | System.Windows.Forms.AnchorStyles.Right)));
                        this.rgbKCS_CParams.Controls.Add (this.tbCMax_KCS);
                        this.rgbKCS_CParams.Controls.Add (this.tbCMax_KCS_label);
                        this.rgbKCS_CParams.Controls.Add (this.tbCAvg_KCS);
                        this.rgbKCS_CParams.Controls.Add (this.tbCAvg_KCS_label);
                        this.rgbKCS_CParams.Controls.Add (this.tbCMin_KCS);
                        this.rgbKCS_CParams.Controls.Add (this.tbCMin_KCS_label);
                        this.rgbKCS_CParams.HeaderText = "";
                        this.rgbKCS_CParams.Location = new System.Drawing.Point (5, 45);
                        this.rgbKCS_CParams.Name = "rgbKCS_CParams";
                        this.rgbKCS_CParams.RootElement.Padding = new System.Windows.Forms.Padding (2, 18, 2, 2);
                        this.rgbKCS_CParams.Size = new System.Drawing.Size (196, 95);
                        this.rgbKCS_CParams.TabIndex = 7;
                        // 
                        // tbCMax_KCS
                        // 
                        this.tbCMax_KCS.Location = new System.Drawing.Point (44, 66);
                        this.tbCMax_KCS.Name = "tbCMax_KCS";
                        this.tbCMax_KCS.Size = new System.Drawing.Size (147, 20);
                        this.tbCMax_KCS.TabIndex = 6;
                        this.tbCMax_KCS.TabStop = false;
                        // 
                        // tbCMax_KCS_label
                        // 
                        this.tbCMax_KCS_label.Location = new System.Drawing.Point (6, 68);
                        this.tbCMax_KCS_label.Name = "tbCMax_KCS_label";
                        this.tbCMax_KCS_label.Size = new System.Drawing.Size (34, 18);
                        this.tbCMax_KCS_label.TabIndex = 4;
                        this.tbCMax_KCS_label.Text = "Cmax";
                        // 
                        // tbCAvg_KCS
                        // 
                        this.tbCAvg_KCS.Location = new System.Drawing.Point (44, 40);
                        this.tbCAvg_KCS.Name = "tbCAvg_KCS";
                        this.tbCAvg_KCS.Size = new System.Drawing.Size (147, 20);
                        this.tbCAvg_KCS.TabIndex = 5;
                        this.tbCAvg_KCS.TabStop = false;
                        // 
                        // tbCAvg_KCS_label
                        // 
                        this.tbCAvg_KCS_label.Location = new System.Drawing.Point (16, 42);
                        this.tbCAvg_KCS_label.Name = "tbCAvg_KCS_label";
                        this.tbCAvg_KCS_label.Size = new System.Drawing.Size (22, 18);
                        this.tbCAvg_KCS_label.TabIndex = 2;
                        this.tbCAvg_KCS_label.Text = "Cśr";
                        // 
                        // tbCMin_KCS
                        // 
                        this.tbCMin_KCS.Location = new System.Drawing.Point (44, 14);
                        this.tbCMin_KCS.Name = "tbCMin_KCS";
                        this.tbCMin_KCS.Size = new System.Drawing.Size (147, 20);
                        this.tbCMin_KCS.TabIndex = 4;
                        this.tbCMin_KCS.TabStop = false;
                        // 
                        // tbCMin_KCS_label
                        // 
                        this.tbCMin_KCS_label.Location = new System.Drawing.Point (6, 16);
                        this.tbCMin_KCS_label.Name = "tbCMin_KCS_label";
                        this.tbCMin_KCS_label.Size = new System.Drawing.Size (32, 18);
                        this.tbCMin_KCS_label.TabIndex = 0;
                        this.tbCMin_KCS_label.Text = "Cmin";
                        // 
                        // rbKCS_FromTable
                        // 
                        this.rbKCS_FromTable.Location = new System.Drawing.Point (5, 21);
                        this.rbKCS_FromTable.Name = "rbKCS_FromTable";
                        this.rbKCS_FromTable.Size = new System.Drawing.Size (107, 18);
                        this.rbKCS_FromTable.TabIndex = 2;
                        this.rbKCS_FromTable.TabStop = true;
                        this.rbKCS_FromTable.Text = "Z tabeli transakcji";
                        this.rbKCS_FromTable.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                        // 
                        // rbKCS_Manual
                        // 
                        this.rbKCS_Manual.Location = new System.Drawing.Point (121, 21);
                        this.rbKCS_Manual.Name = "rbKCS_Manual";
                        this.rbKCS_Manual.Size = new System.Drawing.Size (58, 18);
                        this.rbKCS_Manual.TabIndex = 3;
                        this.rbKCS_Manual.Text = "Ręcznie";
                        // 
                        // rgbKCS_Round
                        // 
                        this.rgbKCS_Round.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                        this.rgbKCS_Round.Controls.Add (this.tbRound_KCS_label);
                        this.rgbKCS_Round.Controls.Add (this.tbRound_KCS);
                        this.rgbKCS_Round.HeaderText = "<html>Zaokrąglenie wyników</html>";
                        this.rgbKCS_Round.Location = new System.Drawing.Point (3, 360);
                        this.rgbKCS_Round.Name = "rgbKCS_Round";
                        this.rgbKCS_Round.RootElement.Padding = new System.Windows.Forms.Padding (2, 18, 2, 2);
                        this.rgbKCS_Round.Size = new System.Drawing.Size (206, 63);
                        this.rgbKCS_Round.TabIndex = 14;
                        this.rgbKCS_Round.Text = "<html>Zaokrąglenie wyników</html>";
                        // 
                        // tbRound_KCS_label
                        // 
                        this.tbRound_KCS_label.Location = new System.Drawing.Point (5, 25);
                        this.tbRound_KCS_label.Name = "tbRound_KCS_label";
                        this.tbRound_KCS_label.Size = new System.Drawing.Size (120, 18);
                        this.tbRound_KCS_label.TabIndex = 5;
                        this.tbRound_KCS_label.Text = "Ile miejsc po przecinku";
                        // 
                        // tbRound_KCS
                        // 
                        this.tbRound_KCS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                        this.tbRound_KCS.Location = new System.Drawing.Point (131, 25);
                        this.tbRound_KCS.Maximum = new decimal (new int [] {
                                                                                  2,
                                                                                  0,
                                                                                  0,
                                                                                  0});
                        this.tbRound_KCS.Name = "tbRound_KCS";
                        this.tbRound_KCS.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
                        this.tbRound_KCS.Size = new System.Drawing.Size (65, 20);
                        this.tbRound_KCS.TabIndex = 8;
                        this.tbRound_KCS.TabStop = false;
                        this.tbRound_KCS.ValueChanged += new System.EventHandler (this.tbRound_KCS_ValueChanged);
                        // 
                        // rgbKCS_ExpertCoefficient
                        // 
                        this.rgbKCS_ExpertCoefficient.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
                        this.rgbKCS_ExpertCoefficient.Controls.Add (this.tbKCS_KCoefficient_label);
                        this.rgbKCS_ExpertCoefficient.Controls.Add (this.tbKCS_KCoefficient);
                        this.rgbKCS_ExpertCoefficient.HeaderText = "<html>Współczynnik <strong>K</strong></html>";
                        this.rgbKCS_ExpertCoefficient.Location = new System.Drawing.Point (3, 295);
                        this.rgbKCS_ExpertCoefficient.Name = "rgbKCS_ExpertCoefficient";
                        this.rgbKCS_ExpertCoefficient.RootElement.Padding = new System.Windows.Forms.Padding (2, 18, 2, 2);
                        this.rgbKCS_ExpertCoefficient.Size = new System.Drawing.Size (206, 59);
                        this.rgbKCS_ExpertCoefficient.TabIndex = 10;
                        this.rgbKCS_ExpertCoefficient.Text = "<html>Współczynnik <strong>K</strong></html>";
                        // 
                        // tbKCS_KCoefficient_label
                        // 
                        this.tbKCS_KCoefficient_label.Location = new System.Drawing.Point (5, 25);
                        this.tbKCS_KCoefficient_label.Name = "tbKCS_KCoefficient_label";
                        this.tbKCS_KCoefficient_label.Size = new System.Drawing.Size (40, 18);
                        this.tbKCS_KCoefficient_label.TabIndex = 5;
                        this.tbKCS_KCoefficient_label.Text = "Wsp. K";
                        // 
                        // tbKCS_KCoefficient
                        // 
                        this.tbKCS_KCoefficient.DecimalPlaces = 2;
                        this.tbKCS_KCoefficient.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                        this.tbKCS_KCoefficient.Increment = new decimal (new int [] {
                                                                                           1,
                                                                                           0,
                                                                                           0,
                                                                                           65536});
                        this.tbKCS_KCoefficient.Location = new System.Drawing.Point (49, 25);
                        this.tbKCS_KCoefficient.Maximum = new decimal (new int [] {
                                                                                         2,
                                                                                         0,
                                                                                         0,
                                                                                         0});
                        this.tbKCS_KCoefficient.Name = "tbKCS_KCoefficient";
                        this.tbKCS_KCoefficient.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
                        this.tbKCS_KCoefficient.Size = new System.Drawing.Size (147, 20);
                        this.tbKCS_KCoefficient.TabIndex = 7;
                        this.tbKCS_KCoefficient.TabStop = false;
                        this.tbKCS_KCoefficient.Value = new decimal (new int [] {
                                                                                       1,
                                                                                       0,
                                                                                       0,
                                                                                       0});
                        this.tbKCS_KCoefficient.ValueChanged += new System.EventHandler (this.tbKCS_KCoefficient_ValueChanged);
                        // 
                        // ribbonMenu
                        // 
                        this.ribbonMenu.CommandTabs.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                                         this.rtStart,
                                                                                                         this.rtHelp});
                        this.ribbonMenu.LocalizationSettings.MaximizeRibbonItemText = "Pokaż wstążkę";
                        this.ribbonMenu.LocalizationSettings.MinimizeRibbonItemText = "Ukryj wstążkę";
                        this.ribbonMenu.LocalizationSettings.ShowQuickAccessMenuAboveItemText = "Pokaż przyciski szybkiego uruchamiania nad wstążką";
                        this.ribbonMenu.LocalizationSettings.ShowQuickAccessMenuBelowItemText = "Pokaż przyciski szybkiego uruchamiania pod wstążką";
                        this.ribbonMenu.Location = new System.Drawing.Point (0, 0);
                        this.ribbonMenu.Name = "ribbonMenu";
                        this.ribbonMenu.QuickAccessToolBarItems.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                                                    this.btQuick_SaveProject});
                        this.ribbonMenu.Size = new System.Drawing.Size (934, 158);
                        this.ribbonMenu.StartButtonImage = global::ValmeNix.Properties.Resources.application;
                        this.ribbonMenu.StartMenuItems.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                                           this.mi_NewProject,
                                                                                                           this.mi_OpenProject,
                                                                                                           this.mi_SaveProject,
                                                                                                           this.mi_SaveAs,
                                                                                                           this.mi_Exit});
                        this.ribbonMenu.TabIndex = 0;
                        this.ribbonMenu.Text = "Torretor";
                        // 
                        // rtStart
                        // 
                        this.rtStart.AccessibleDescription = "Dane wejściowe";
                        this.rtStart.AccessibleName = "Dane wejściowe";
                        this.rtStart.IsSelected = true;
                        this.rtStart.Items.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                               this.rbgTransactions,
                                                                                               this.rbgMethods,
                                                                                               this.rbgCharacteristicsManager});
                        this.rtStart.Name = "rtStart";
                        this.rtStart.NumberOfColors = 4;
                        this.rtStart.Text = "Start";
                        this.rtStart.Opacity = 1;
                        this.rtStart.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // rbgTransactions
                        // 
                        this.rbgTransactions.AccessibleDescription = "Transakcje";
                        this.rbgTransactions.AccessibleName = "Transakcje";
                        this.rbgTransactions.AutoSize = true;
                        this.rbgTransactions.BackColor = System.Drawing.Color.Empty;
                        this.rbgTransactions.Items.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                                       this.btImportFromExcel});
                        this.rbgTransactions.Name = "rbgTransactions";
                        this.rbgTransactions.Text = "Wczytywanie transakcji";
                        this.rbgTransactions.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // btImportFromExcel
                        // 
                        this.btImportFromExcel.AccessibleDescription = "MS Excel";
                        this.btImportFromExcel.AccessibleName = "MS Excel";
                        this.btImportFromExcel.Alignment = System.Drawing.ContentAlignment.TopLeft;
                        this.btImportFromExcel.Image = global::ValmeNix.Properties.Resources.excel_32;
                        this.btImportFromExcel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btImportFromExcel.Name = "btImportFromExcel";
                        this.btImportFromExcel.Text = "MS Excel";
                        this.btImportFromExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                        this.btImportFromExcel.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
                        this.btImportFromExcel.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.btImportFromExcel.Click += new System.EventHandler (this.btImportFromExcel_Click);
                        // 
                        // rbgMethods
                        // 
                        this.rbgMethods.AccessibleDescription = "Metody wyceny";
                        this.rbgMethods.AccessibleName = "Metody wyceny";
                        this.rbgMethods.Items.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                                         this.rbKCSMethod,
                                                                                                         this.rbPRCMethod});
                        this.rbgMethods.Name = "rbgMethods";
                        this.rbgMethods.Orientation = System.Windows.Forms.Orientation.Vertical;
                        this.rbgMethods.Text = "Metody wyceny";
                        this.rbgMethods.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // rbKCSMethod
                        // 
                        this.rbKCSMethod.AccessibleDescription = "rbKCSMethod";
                        this.rbKCSMethod.AccessibleName = "rbKCSMethod";
                        this.rbKCSMethod.MinSize = new System.Drawing.Size (20, 0);
                        this.rbKCSMethod.Name = "rbKCSMethod";
                        this.rbKCSMethod.StretchVertically = false;
                        this.rbKCSMethod.Text = "Metoda korygowania ceny średniej";
                        this.rbKCSMethod.ToolTipText = "Wybiera metodę obliczeń";
                        this.rbKCSMethod.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.rbKCSMethod.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler (this.rbKCSMethod_ToggleStateChanged);
                        // 
                        // rbPRCMethod
                        // 
                        this.rbPRCMethod.AccessibleDescription = "rbPRCMethod";
                        this.rbPRCMethod.AccessibleName = "rbPRCMethod";
                        this.rbPRCMethod.MinSize = new System.Drawing.Size (20, 0);
                        this.rbPRCMethod.Name = "rbPRCMethod";
                        this.rbPRCMethod.StretchVertically = false;
                        this.rbPRCMethod.Text = "Metoda porównywania parami";
                        this.rbPRCMethod.ToolTipText = "Wybiera metodę obliczeń";
                        this.rbPRCMethod.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.rbPRCMethod.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler (this.rbPRCMethod_ToggleStateChanged);
                        // 
                        // rbgCharacteristicsManager
                        // 
                        this.rbgCharacteristicsManager.AccessibleDescription = "Menadżer cech";
                        this.rbgCharacteristicsManager.AccessibleName = "Menadżer cech";
                        this.rbgCharacteristicsManager.Items.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                                         this.btCharacteristicsManager});
                        this.rbgCharacteristicsManager.Name = "rbgCharacteristicsManager";
                        this.rbgCharacteristicsManager.Text = "Menadżer cech";
                        this.rbgCharacteristicsManager.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // btCharacteristicsManager
                        // 
                        this.btCharacteristicsManager.AccessibleDescription = "Pokaż menadżer cech";
                        this.btCharacteristicsManager.AccessibleName = "Pokaż menadżer cech";
                        this.btCharacteristicsManager.Image = global::ValmeNix.Properties.Resources.manager_32;
                        this.btCharacteristicsManager.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btCharacteristicsManager.Name = "btCharacteristicsManager";
                        this.btCharacteristicsManager.Text = "Pokaż menadżer cech";
                        this.btCharacteristicsManager.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                        this.btCharacteristicsManager.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.btCharacteristicsManager.Click += new System.EventHandler (this.btCharacteristicsManager_Click);
                        // 
                        // rtHelp
                        // 
                        this.rtHelp.AccessibleDescription = "Pomoc";
                        this.rtHelp.AccessibleName = "Pomoc";
                        this.rtHelp.IsSelected = false;
                        this.rtHelp.Items.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                               this.rbgHelp,
                                                                                               this.rbgPurchase});
                        this.rtHelp.Name = "rtHelp";
                        this.rtHelp.Text = "Pomoc";
                        this.rtHelp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        this.rtHelp.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // rbgHelp
                        // 
                        this.rbgHelp.AccessibleDescription = "rbgHelp";
                        this.rbgHelp.AccessibleName = "rbgHelp";
                        this.rbgHelp.Items.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                               this.btHelp});
                        this.rbgHelp.Name = "rbgHelp";
                        this.rbgHelp.Text = "Pomoc";
                        this.rbgHelp.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // btHelp
                        // 
                        this.btHelp.AccessibleDescription = "btHelp";
                        this.btHelp.AccessibleName = "btHelp";
                        this.btHelp.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
                        this.btHelp.Image = global::ValmeNix.Properties.Resources.help_32;
                        this.btHelp.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btHelp.Name = "btHelp";
                        this.btHelp.Text = "Pomoc";
                        this.btHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                        this.btHelp.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.btHelp.Click += new System.EventHandler (this.btHelp_Click);
                        // 
                        // rbgPurchase
                        // 
                        this.rbgPurchase.AccessibleDescription = "Aktywacja";
                        this.rbgPurchase.AccessibleName = "Aktywacja";
                        this.rbgPurchase.Items.AddRange (new Telerik.WinControls.RadItem [] {
                                                                                                   this.btPurchase,
                                                                                                   this.btUpdate});
                        this.rbgPurchase.Name = "rbgPurchase";
                        this.rbgPurchase.Text = "Zamówienia i aktualizacje";
                        this.rbgPurchase.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                        // 
                        // btPurchase
                        // 
                        this.btPurchase.AccessibleDescription = "btPurchase";
                        this.btPurchase.AccessibleName = "btPurchase";
                        this.btPurchase.Image = global::ValmeNix.Properties.Resources.trailer_32;
                        this.btPurchase.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btPurchase.Name = "btPurchase";
                        this.btPurchase.Text = "Zamów pełną wersję";
                        this.btPurchase.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
                        this.btPurchase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                        this.btPurchase.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.btPurchase.Click += new System.EventHandler (this.btPurchase_Click);
                        // 
                        // btUpdate
                        // 
                        this.btUpdate.AccessibleDescription = "btUpdate";
                        this.btUpdate.AccessibleName = "btUpdate";
                        this.btUpdate.Enabled = false;
                        this.btUpdate.Image = global::ValmeNix.Properties.Resources.updates_32;
                        this.btUpdate.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        this.btUpdate.Name = "btUpdate";
                        this.btUpdate.Text = "Sprawdź dostępne aktualizacje";
                        this.btUpdate.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
                        this.btUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
                        this.btUpdate.TextWrap = true;
                        this.btUpdate.ToolTipText = "Dostępne w pełnej wersji oprogramowania";
                        this.btUpdate.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        // 
                        // btQuick_SaveProject
                        // 
                        this.btQuick_SaveProject.AccessibleDescription = "btQuick_SaveProject";
                        this.btQuick_SaveProject.AccessibleName = "btQuick_SaveProject";
                        this.btQuick_SaveProject.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
                        this.btQuick_SaveProject.Image = global::ValmeNix.Properties.Resources.save_16;
                        this.btQuick_SaveProject.Name = "btQuick_SaveProject";
                        this.btQuick_SaveProject.StretchHorizontally = false;
                        this.btQuick_SaveProject.Text = "Zapisz projekt";
                        this.btQuick_SaveProject.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                        this.btQuick_SaveProject.ToolTipText = "Zapisz projekt";
                        this.btQuick_SaveProject.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.btQuick_SaveProject.ZIndex = 1;
                        this.btQuick_SaveProject.Click += new System.EventHandler (this.btQuick_SaveProject_Click);
                        // 
                        // mi_NewProject
                        // 
                        this.mi_NewProject.AccessibleDescription = "mi_NewProject";
                        this.mi_NewProject.AccessibleName = "mi_NewProject";
                        this.mi_NewProject.Image = global::ValmeNix.Properties.Resources.project_22;
                        this.mi_NewProject.Name = "mi_NewProject";
                        this.mi_NewProject.Text = "Nowy projekt";
                        this.mi_NewProject.ToolTipText = "Kliknij aby otworzyć nowy projekt";
                        this.mi_NewProject.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.mi_NewProject.Click += new System.EventHandler (this.mi_NewProject_Click);
                        // 
                        // mi_OpenProject
                        // 
                        this.mi_OpenProject.AccessibleDescription = "Otwórz projekt";
                        this.mi_OpenProject.AccessibleName = "Otwórz projekt";
                        this.mi_OpenProject.AutoSize = false;
                        this.mi_OpenProject.Bounds = new System.Drawing.Rectangle (0, 0, 224, 40);
                        this.mi_OpenProject.Image = global::ValmeNix.Properties.Resources.open_22;
                        this.mi_OpenProject.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                        this.mi_OpenProject.Name = "mi_OpenProject";
                        this.mi_OpenProject.Text = "Otwórz projekt";
                        this.mi_OpenProject.ToolTipText = "Kliknij aby otworzyć plik z projektem";
                        this.mi_OpenProject.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.mi_OpenProject.Click += new System.EventHandler (this.mi_OpenProject_Click);
                        // 
                        // mi_SaveProject
                        // 
                        this.mi_SaveProject.AccessibleDescription = "Zapisz projekt";
                        this.mi_SaveProject.AccessibleName = "Zapisz projekt";
                        this.mi_SaveProject.AutoSize = false;
                        this.mi_SaveProject.Bounds = new System.Drawing.Rectangle (0, 0, 224, 40);
                        this.mi_SaveProject.Image = ((System.Drawing.Image) (resources.GetObject ("mi_SaveProject.Image")));
                        this.mi_SaveProject.Name = "mi_SaveProject";
                        this.mi_SaveProject.Text = "Zapisz projekt";
                        this.mi_SaveProject.ToolTipText = "Kliknij aby zapisać bierzący projekt";
                        this.mi_SaveProject.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.mi_SaveProject.Click += new System.EventHandler (this.mi_SaveProject_Click);
                        // 
                        // mi_SaveAs
                        // 
                        this.mi_SaveAs.AccessibleDescription = "mi_SaveAs";
                        this.mi_SaveAs.AccessibleName = "mi_SaveAs";
                        this.mi_SaveAs.Image = global::ValmeNix.Properties.Resources.saveas_22;
                        this.mi_SaveAs.Name = "mi_SaveAs";
                        this.mi_SaveAs.Text = "Zapisz jako...";
                        this.mi_SaveAs.ToolTipText = "Kliknij aby zapisać bierzący projekt jako";
                        this.mi_SaveAs.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.mi_SaveAs.Click += new System.EventHandler (this.mi_SaveAs_Click);
                        // 
                        // mi_Exit
                        // 
                        this.mi_Exit.AccessibleDescription = "Zakończ pracę";
                        this.mi_Exit.AccessibleName = "Zakończ pracę";
                        this.mi_Exit.AutoSize = false;
                        this.mi_Exit.Bounds = new System.Drawing.Rectangle (0, 0, 179, 40);
                        this.mi_Exit.Image = global::ValmeNix.Properties.Resources.exit_22;
                        this.mi_Exit.Name = "mi_Exit";
                        this.mi_Exit.Text = "Zakończ pracę";
                        this.mi_Exit.ToolTipText = "Kliknik any zakończyć pracę";
                        this.mi_Exit.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        this.mi_Exit.Click += new System.EventHandler (this.mi_Exit_Click);
                        // 
                        // FormMain
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.ClientSize = new System.Drawing.Size (934, 672);
                        this.ControlBox = false;
                        this.Controls.Add (this.dockMenu);
                        this.Controls.Add (this.statusMenu);
                        this.Controls.Add (this.ribbonMenu);
                        this.Icon = ((System.Drawing.Icon) (resources.GetObject ("$this.Icon")));
                        this.Name = "FormMain";
                        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        this.Text = "Torretor";
                        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        this.Load += new System.EventHandler (this.FormMain_Load);
                        ((System.ComponentModel.ISupportInitialize) (this.statusMenu)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.radSplitContainer1)).EndInit ();
                        this.radSplitContainer1.ResumeLayout (false);
                        ((System.ComponentModel.ISupportInitialize) (this.documentContainer1)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dockMenu)).EndInit ();
                        this.dockMenu.ResumeLayout (false);
                        this.twCompPair.ResumeLayout (false);
                        ((System.ComponentModel.ISupportInitialize) (this.PRCPanel)).EndInit ();
                        this.PRCPanel.ResumeLayout (false);
                        this.PRCPanel.PerformLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbSelectedTransactions)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvSelectedTransactions.MasterTemplate)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvSelectedTransactions)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbPRC_Round)).EndInit ();
                        this.rgbPRC_Round.ResumeLayout (false);
                        this.rgbPRC_Round.PerformLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbRound_PRC_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbRound_PRC)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbPRC_ExpertCoefficient)).EndInit ();
                        this.rgbPRC_ExpertCoefficient.ResumeLayout (false);
                        this.rgbPRC_ExpertCoefficient.PerformLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.cbPRC_EvaluateAtOnce)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbPRC_KCoefficient_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbPRC_KCoefficient)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbPRC_CParamSource)).EndInit ();
                        this.rgbPRC_CParamSource.ResumeLayout (false);
                        this.rgbPRC_CParamSource.PerformLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbPRC_Manual)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbPRCCharacteristicsWeightSUM)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbPRCCharacteristicsWeightSUM_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbPRCDelta)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbPRCDelta_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbPRC_CParams)).EndInit ();
                        this.rgbPRC_CParams.ResumeLayout (false);
                        this.rgbPRC_CParams.PerformLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMax_PRC)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMax_PRC_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMin_PRC)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMin_PRC_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbPRC_FromTable)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbPRC_FromSelected)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.documentContainer2)).EndInit ();
                        this.documentContainer2.ResumeLayout (false);
                        ((System.ComponentModel.ISupportInitialize) (this.documentTabStrip1)).EndInit ();
                        this.documentTabStrip1.ResumeLayout (false);
                        this.twTransactions.ResumeLayout (false);
                        ((System.ComponentModel.ISupportInitialize) (this.dgvTransactions.MasterTemplate)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvTransactions)).EndInit ();
                        this.twAvgPriceCorrection.ResumeLayout (false);
                        ((System.ComponentModel.ISupportInitialize) (this.KCSPanel)).EndInit ();
                        this.KCSPanel.ResumeLayout (false);
                        ((System.ComponentModel.ISupportInitialize) (this.KCSSplitContainer)).EndInit ();
                        this.KCSSplitContainer.ResumeLayout (false);
                        ((System.ComponentModel.ISupportInitialize) (this.splitPanel1)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.splitPanel2)).EndInit ();
                        this.splitPanel2.ResumeLayout (false);
                        ((System.ComponentModel.ISupportInitialize) (this.dgvKCSResults.MasterTemplate)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.dgvKCSResults)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.splitPanel3)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbKCS_CParamSource)).EndInit ();
                        this.rgbKCS_CParamSource.ResumeLayout (false);
                        this.rgbKCS_CParamSource.PerformLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSCharacteristicsWeightSUM)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSCharacteristicsWeightSUM_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSCorrCoeffSUM)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSCorrCoeffSUM_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSWmax)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSWmin)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSWmax_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.lbKCSWmin_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbKCS_CParams)).EndInit ();
                        this.rgbKCS_CParams.ResumeLayout (false);
                        this.rgbKCS_CParams.PerformLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMax_KCS)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMax_KCS_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCAvg_KCS)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCAvg_KCS_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMin_KCS)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbCMin_KCS_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbKCS_FromTable)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rbKCS_Manual)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbKCS_Round)).EndInit ();
                        this.rgbKCS_Round.ResumeLayout (false);
                        this.rgbKCS_Round.PerformLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbRound_KCS_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbRound_KCS)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.rgbKCS_ExpertCoefficient)).EndInit ();
                        this.rgbKCS_ExpertCoefficient.ResumeLayout (false);
                        this.rgbKCS_ExpertCoefficient.PerformLayout ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbKCS_KCoefficient_label)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.tbKCS_KCoefficient)).EndInit ();
                        ((System.ComponentModel.ISupportInitialize) (this.ribbonMenu)).EndInit ();
                        this.ResumeLayout (false);
                        this.PerformLayout ();
                }

                #endregion
        }
}
