/*
 * Keeps the form's controls in step with the active project's two calculation models, KCS and PRC,
 * and handles the KCS export and the saving, creating and opening of projects. Radio buttons
 * choose where each model takes its C parameters from. Spin editors write manual values back into
 * the project. The C-source resets and the value editors end in CalculateMethod, and PRC changes
 * also refresh the PRC grids. The shared state is the activeProject field: LoadProject replaces it
 * first and then writes its values into the controls, whose handlers read activeProject when they
 * run, so the field must hold the new project before any control is touched.
 */
using System;
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.Enumerations;
using DirectoryManager = ValmeNix.Core.DirectoryManager;
using ValmeNix.Core.Logging;
using ValmeNix.Core.DataModel.CalcModel.KCS;
using System.IO;
using Telerik.WinControls.Data;
using ValmeNix.Core.DataModel.Project;
using System.Windows.Forms;
using Telerik.WinControls.UI.Export;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using ValmeNix.Core.Saving;
using ValmeNix.Core.DirectoryManager;
using System.Linq;
using ValmeNix.Views.Controls;

namespace ValmeNix
{
    partial class FormMain
    {
        #region Custom_Methods
        /// <summary>
        /// Copies the C values of whichever KCS source radio is on into the model and the three
        /// editors, recalculates, and makes the parameter group editable only for manual entry. The
        /// manual source uses KCS_CminM/KCS_CavgM/KCS_CmaxM and the table source uses the KCS_C*T
        /// set. The two checks are independent, so with neither radio on nothing changes.
        /// SuspendCalculating and ResumeCalculating bracket the source and the three C assignments,
        /// so all are in place before the model resumes.
        /// </summary>
        private void ResetKCS_ToggleState()
        {
            Logger.GetLogger().Debug("Form Main - ResetKCS_ToggleState");
            if (rbKCS_Manual.ToggleState == ToggleState.On)
            {
                activeProject.KCS.SuspendCalculating();
                activeProject.KCS.CParamSource = KCS_CParamSource.MANUAL;
                activeProject.KCS.Cmin = activeProject.KCS_CminM;
                activeProject.KCS.Cmax = activeProject.KCS_CmaxM;
                activeProject.KCS.Cavg = activeProject.KCS_CavgM;
                // Writing the editors can run the tbC*_KCS_ValueChanged handlers, which call
                // CalculateMethod while the model is still suspended. The CalculateMethod after
                // ResumeCalculating is the first call made with the model resumed and all three
                // values set.
                tbCMin_KCS.Value = activeProject.KCS_CminM;
                tbCAvg_KCS.Value = activeProject.KCS_CavgM;
                tbCMax_KCS.Value = activeProject.KCS_CmaxM;
                activeProject.KCS.ResumeCalculating();
                this.CalculateMethod();
                this.rgbKCS_CParams.Enabled = true;
            }
            if (rbKCS_FromTable.ToggleState == ToggleState.On)
            {
                activeProject.KCS.SuspendCalculating();
                activeProject.KCS.CParamSource = KCS_CParamSource.FROM_TABLE;
                activeProject.KCS.Cmin = activeProject.KCS_CminT;
                activeProject.KCS.Cmax = activeProject.KCS_CmaxT;
                activeProject.KCS.Cavg = activeProject.KCS_CavgT;
                tbCMin_KCS.Value = activeProject.KCS_CminT;
                tbCMax_KCS.Value = activeProject.KCS_CmaxT;
                tbCAvg_KCS.Value = activeProject.KCS_CavgT;
                activeProject.KCS.ResumeCalculating();
                this.CalculateMethod();
                this.rgbKCS_CParams.Enabled = false;
            }
        }
        
        /// <summary>
        /// Follows the KCS reset pattern, but with three sources and only Cmin and Cmax: the
        /// selected-transaction set (PRC_CminS/PRC_CmaxS), the manual set and the table set. Only
        /// the manual source leaves the parameter group editable. UpdatePRCGrids runs after the
        /// checks in every case, even when no PRC radio is on.
        /// </summary>
        private void ResetPRC_ToggleState()
        {
            Logger.GetLogger().Debug("Form Main - ResetPRC_ToggleState");
            if (rbPRC_FromSelected.ToggleState == ToggleState.On)
            {
                activeProject.PRC.SuspendCalculating();
                activeProject.PRC.CParamSource = PRC_CParamSource.FROM_SELECTED_TRANSACTIONS;
                activeProject.PRC.Cmin = activeProject.PRC_CminS;
                activeProject.PRC.Cmax = activeProject.PRC_CmaxS;
                // As in KCS, writing these editors runs tbCMin_PRC/tbCMax_PRC_ValueChanged, which
                // overwrite PRC_CminM/PRC_CmaxM with the selected-source values; the PRC grids are
                // refreshed once the new values are calculated, at the end.
                tbCMin_PRC.Value = activeProject.PRC_CminS;
                tbCMax_PRC.Value = activeProject.PRC_CmaxS;
                activeProject.PRC.ResumeCalculating();
                this.CalculateMethod();
                this.rgbPRC_CParams.Enabled = false;
            }
            if (rbPRC_Manual.ToggleState == ToggleState.On)
            {
                activeProject.PRC.SuspendCalculating();
                activeProject.PRC.CParamSource = PRC_CParamSource.MANUAL;
                activeProject.PRC.Cmin = activeProject.PRC_CminM;
                activeProject.PRC.Cmax = activeProject.PRC_CmaxM;
                tbCMin_PRC.Value = activeProject.PRC_CminM;
                tbCMax_PRC.Value = activeProject.PRC_CmaxM;
                activeProject.PRC.ResumeCalculating();
                this.CalculateMethod();
                this.rgbPRC_CParams.Enabled = true;
            }
            if (rbPRC_FromTable.ToggleState == ToggleState.On)
            {
                activeProject.PRC.SuspendCalculating();
                activeProject.PRC.CParamSource = PRC_CParamSource.FROM_TABLE;
                activeProject.PRC.Cmin = activeProject.PRC_CminT;
                activeProject.PRC.Cmax = activeProject.PRC_CmaxT;
                tbCMin_PRC.Value = activeProject.PRC_CminT;
                tbCMax_PRC.Value = activeProject.PRC_CmaxT;
                activeProject.PRC.ResumeCalculating();
                this.CalculateMethod();
                this.rgbPRC_CParams.Enabled = false;
            }
            this.UpdatePRCGrids();
        }
        #endregion

        /// <summary>
        /// The three PRC radio handlers fire both for the button turned off and the one turned on,
        /// so a switch may run ResetPRC_ToggleState twice; it only acts on the button that is on.
        /// </summary>
        private void rbPRC_FromSelected_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Logger.GetLogger().Debug("Form Main - rbPRC_FromSelected_ToggleStateChanged");
            this.ResetPRC_ToggleState();
        }

        private void rbPRC_Manual_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Logger.GetLogger().Debug("Form Main - rbPRC_Manual_ToggleStateChanged");
            this.ResetPRC_ToggleState();
        }
        
        private void rbPRC_FromTable_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Logger.GetLogger().Debug("Form Main - rbPRC_FromTable_ToggleStateChanged");
            this.ResetPRC_ToggleState();
        }

        /// <summary>
        /// Each KCS value editor stores its value as the manual parameter, whatever source is
        /// active, and recalculates. Value is turned into text and parsed back, and both steps use
        /// the current culture, so the number round-trips, e.g. 12.5 → "12,5" → 12.5 under a
        /// comma-decimal culture.
        /// </summary>
        private void tbCMin_KCS_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - tbCMin_KCS_ValueChanged");
            this.activeProject.KCS_CminM = Double.Parse(tbCMin_KCS.Value.ToString());
            this.CalculateMethod();
        }

        private void tbCAvg_KCS_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - tbCAvg_KCS_ValueChanged");
            this.activeProject.KCS_CavgM = Double.Parse(tbCAvg_KCS.Value.ToString());
            this.CalculateMethod();
        }

        private void tbCMax_KCS_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - tbCMax_KCS_ValueChanged");
            this.activeProject.KCS_CmaxM = Double.Parse(tbCMax_KCS.Value.ToString());
            this.CalculateMethod();
        }

        /// <summary>
        /// Unlike the KCS editors, the PRC editors also refresh the PRC grids after recalculating.
        /// </summary>
        private void tbCMax_PRC_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - tbCMax_PRC_ValueChanged");
            this.activeProject.PRC_CmaxM = Double.Parse(tbCMax_PRC.Value.ToString());
            this.CalculateMethod();
            this.UpdatePRCGrids();
        }

        private void tbCMin_PRC_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - tbCMin_PRC_ValueChanged");
            this.activeProject.PRC_CminM = Double.Parse(tbCMin_PRC.Value.ToString());
            this.CalculateMethod();
            this.UpdatePRCGrids();
        }

        /// <summary>
        /// Shows the KCS tool window, hides the PRC one, marks KCS active and PRC inactive, then
        /// focuses the KCS window. No recalculation starts here.
        /// </summary>
        private void rbKCSMethod_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - rbKCSMethod_ToggleStateChanged");
                // Only the button that turns on chooses the method; the one turning off does nothing.
                if (args.ToggleState != ToggleState.On)
                    return;
                this.twAvgPriceCorrection.Show();
                this.twCompPair.Hide();
                this.activeProject.PRC.IsActive = false;
                this.activeProject.KCS.IsActive = true;
                this.twAvgPriceCorrection.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Mirror of the KCS method handler: it shows the PRC window, hides the KCS window and sets
        /// both IsActive flags the other way.
        /// </summary>
        private void rbPRCMethod_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - rbPRCMethod_ToggleStateChanged");
                if (args.ToggleState != ToggleState.On)
                    return;
                this.twAvgPriceCorrection.Hide();
                this.twCompPair.Show();
                this.activeProject.PRC.IsActive = true;
                this.activeProject.KCS.IsActive = false;
                this.twCompPair.Focus();
            }
            catch { }
        }

        private void tbKCS_KCoefficient_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - tbKCS_KCoefficient_ValueChanged");
            // The editor's decimal is cast to double for the model.
            this.activeProject.KCS.KCoefficient = (double)tbKCS_KCoefficient.Value;
            this.CalculateMethod();
        }

        private void tbRound_KCS_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - tbRound_KCS_ValueChanged");
            // The cast to int drops any fraction, e.g. 2.7 becomes 2. This Precision later feeds
            // Math.Round in LoadProject, which throws for values outside 0 to 15.
            this.activeProject.KCS.Precision = (int)tbRound_KCS.Value;
            this.CalculateMethod();
        }

        /// <summary>
        /// Writes the three KCS tables as HTML and the KCS chart into the temp directory, then
        /// calls ExportDataIntoWord. The directory is emptied first, top-level files only, so files
        /// from an earlier export are gone while subdirectories stay. Each file name comes from a
        /// project ID constant. Any exception stops the remaining steps, including the Word step,
        /// and is logged and shown.
        /// </summary>
        private void btExport_KCS_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - btExport_KCS_Click");
                string directory = DirectoryManager.Manager.GetTempDirectory();

                string[] filePaths = Directory.GetFiles(directory);
                foreach (string filePath in filePaths)
                    File.Delete(filePath);

                // There is one exporter per grid, all with the same settings: visual styles,
                // auto-sized columns, every summary row and border thickness 1. Only the caption
                // and the target file differ. The GridHTMLExported field is reassigned each time.
                GridHTMLExported = new ExportToHTML(dgvKCS);

                GridHTMLExported.ExportVisualSettings = true;
                GridHTMLExported.AutoSizeColumns = true;
                GridHTMLExported.SummariesExportOption = SummariesOption.ExportAll;

                GridHTMLExported.TableBorderThickness = 1;
                GridHTMLExported.TableCaption = "Tabela. Obliczanie współczynnika korekcyjnego";
                GridHTMLExported.RunExport(Path.Combine(directory, activeProject.KCS_CORRECTION_COEFF_CALC_TABLE_ID));

                // dgvKCS_ExportGridTmp is the six-row input table that LoadProject fills with the
                // C, W and coefficient-sum values.
                GridHTMLExported = new ExportToHTML(dgvKCS_ExportGridTmp);

                GridHTMLExported.ExportVisualSettings = true;
                GridHTMLExported.AutoSizeColumns = true;
                GridHTMLExported.SummariesExportOption = SummariesOption.ExportAll;

                GridHTMLExported.TableBorderThickness = 1;
                GridHTMLExported.TableCaption = "Tabela. Wartości wejściowe";
                GridHTMLExported.RunExport(Path.Combine(directory, activeProject.KCS_INPUT_TABLE_ID));

                GridHTMLExported = new ExportToHTML(dgvKCSResults);

                GridHTMLExported.ExportVisualSettings = true;
                GridHTMLExported.AutoSizeColumns = true;
                GridHTMLExported.SummariesExportOption = SummariesOption.ExportAll;

                GridHTMLExported.TableBorderThickness = 1;
                GridHTMLExported.TableCaption = "Tabela. Wyniki";
                GridHTMLExported.RunExport(Path.Combine(directory, activeProject.KCS_RESULT_TABLE_ID));
                
                // The chart is saved under KCS_CHART_1_ID next to the tables, before the Word step
                // runs.
                chartKCS.Save(Path.Combine(directory, activeProject.KCS_CHART_1_ID));

                this.ExportDataIntoWord();
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("Form Main - btExport_KCS_Click", ex);
                MessageBox.Show(ex.Message, "Błąd exportu tabel");
            }
        }

        /// <summary>
        /// A project without a file path is saved through the parameterless Save, and the title is
        /// refreshed because the name may change. A project with a path is written in place and the
        /// title is left as it is. Returns false when the save failed.
        /// </summary>
        private bool SaveProject()
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - SaveProject");
                if (activeProject.ProjectFilePath == null)
                {
                    ProjectZiper projZip = new ProjectZiper(activeProject, dgvTransactions);
                    projZip.Save();
                    this.SetWindowTitle();
                    return true;
                }
                ProjectZiper projZip2 = new ProjectZiper(activeProject, dgvTransactions);
                projZip2.Save(activeProject.ProjectFilePath);
                return true;
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("Form Main - SaveProject", ex);
                RadMessageBox.Show("Wystąpił nieoczekiwany błąd zapisu projektu", "Błąd zapisu",
                    MessageBoxButtons.OK, RadMessageIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Always uses the parameterless Save, even when the project already has a path, and
        /// refreshes the title afterwards. A failure is logged and shown, but nothing is returned
        /// to the caller.
        /// </summary>
        private void SaveProjectAs()
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - SaveProjectAs");
                ProjectZiper projZip = new ProjectZiper(activeProject, dgvTransactions);
                projZip.Save();
                this.SetWindowTitle();
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("Form Main - SaveProjectAs", ex);
                RadMessageBox.Show("Wystąpił nieoczekiwany błąd zapisu projektu", "Błąd zapisu",
                    MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void mi_SaveProject_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - mi_SaveProject_Click");
            // The bool from SaveProject is not used here, because SaveProject already shows its
            // own error message.
            this.SaveProject();
        }

        private void SetWindowTitle()
        {
            Logger.GetLogger().Debug("Form Main - SetWindowTitle");
            // The title shows the project name in square brackets after the application name. It
            // is refreshed whenever the project or its name may change.
            this.Text = string.Format("Torretor [{0}]", activeProject.ProjectName);
        }

        /// <summary>
        /// Makes project the active one and pushes its state into each section of the form in turn:
        /// method radios, transaction grid, KCS parameters, results and chart, PRC parameters,
        /// selected transactions and grids, and finally an optional saved grid layout. Results are
        /// shown from stored model values. Each fixed-size result or export grid is filled only
        /// when it has its expected row count (3, 6 or 5); otherwise it is left unchanged.
        /// </summary>
        private void LoadProject(Project project, string GridViewLayoutFilePath = null)
        {
            Logger.GetLogger().Debug("Form Main - LoadProject");
            activeProject = project;

            // If IsActive is false on both models, both method radios end up off.
            this.rbKCSMethod.ToggleState = project.KCS.IsActive ? ToggleState.On : ToggleState.Off;
            this.rbPRCMethod.ToggleState = project.PRC.IsActive ? ToggleState.On : ToggleState.Off;
            //Set window title
            this.SetWindowTitle();

            //Transactions
            dgvTransactions.Columns.Clear();
            // Clearing columns and summary rows and nulling DataSource before binding makes the
            // grid build its columns for the new InputData instead of keeping the previous
            // project's columns.
            dgvTransactions.SummaryRowsBottom.Clear();
            dgvTransactions.DataSource = null;
            dgvTransactions.DataSource = activeProject.InputData;
            this.InitTransactionGridSummaryRow();
            dgvTransactions.BestFitColumns();

            //KCS
            //parameters
            rbKCS_FromTable.ToggleState = (project.KCS.CParamSource == KCS_CParamSource.FROM_TABLE) ? ToggleState.On : ToggleState.Off;
            rbKCS_Manual.ToggleState = (project.KCS.CParamSource == KCS_CParamSource.MANUAL) ? ToggleState.On : ToggleState.Off;
            // Setting the KCS radios runs ResetKCS_ToggleState. That recalculates from the stored
            // source values, so the editors and labels below are filled afterwards from the
            // resulting model state.
            rgbKCS_CParams.Enabled = rbKCS_Manual.IsChecked;
            tbCMin_KCS.Value = project.KCS.Cmin;
            tbCAvg_KCS.Value = project.KCS.Cavg;
            tbCMax_KCS.Value = project.KCS.Cmax;
            //calculations
            lbKCSWmax.Text = project.KCS.Wmax.ToString("N4");
            lbKCSWmin.Text = project.KCS.Wmin.ToString("N4");
            lbKCSCorrCoeffSUM.Text = project.KCS.CorrectionCoeffSUM.ToString("N4");
            if (activeProject.KCS.CharSet != null)
            {
                // Sums Force over the characteristics with Index > 0. Entries with Index 0 or
                // below are left out of the weight total.
                var sum_filtered =
                    (from x in activeProject.KCS.CharSet.Characteristics
                     where x.Index > 0
                     select x.Force).Sum();
                this.lbKCSCharacteristicsWeightSUM.Text = lbKCSCharacteristicsWeightSUM.Text = sum_filtered.ToString("P2");
                if (Math.Round(sum_filtered, 4) != 1)
                {
                    this.lbKCSCharacteristicsWeightSUM.ForeColor = System.Drawing.Color.Red;
                    // Shown when the weights of characteristics with Index > 0 do not add up to
                    // 1, e.g. 0.3 + 0.3 + 0.3 = 0.9 shows "90.00 %" in red. The sum is rounded to
                    // four places, so a floating sum such as 0.1 + 0.2 + 0.7 counts as 1.
                    this.lbCharacteristicsSumWarning.Visibility = ElementVisibility.Visible;
                }
                else
                {
                    this.lbKCSCharacteristicsWeightSUM.ForeColor = System.Drawing.Color.Black;
                    this.lbCharacteristicsSumWarning.Visibility = ElementVisibility.Hidden;
                }

            }
            else
            {
                // With no characteristic set, the label shows zero in the culture's two-decimal
                // percent format.
                this.lbKCSCharacteristicsWeightSUM.Text = 0.0.ToString("P2");
            }

            //Calculation parameters
            tbKCS_KCoefficient.Value = (decimal)project.KCS.KCoefficient;
            tbRound_KCS.Value = (decimal)project.KCS.Precision;
            if (project.KCS.CalcPositions != null)
            {
                // The characteristic grid is rebuilt only when the model has calculation
                // positions.
                this.LoadSelectedCharacteristicSet_KCSGrid(); 
            }
            // Row 0 shows Result rounded to 2 places and row 1 shows it rounded to Precision, both
            // formatted as currency with two decimals. For example, Result 1234.567 with Precision
            // 0 gives 1,235.00 in row 1 and 1,234.57 in row 0 (en-US style). Row 2 shows the
            // result in words followed by the current culture's currency symbol.
            if (dgvKCSResults.Rows.Count == 3)
            {
                dgvKCSResults.Rows[0].Cells["C2"].Value = Math.Round(this.activeProject.KCS.Result, 2).ToString("C2");
                dgvKCSResults.Rows[1].Cells["C2"].Value = Math.Round(this.activeProject.KCS.Result, this.activeProject.KCS.Precision).ToString("C2");
                dgvKCSResults.Rows[2].Cells["C2"].Value = string.Format("{0} {1}", this.activeProject.KCS.ResultLiteraly, 
                    System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
            }
            // The six rows hold Cmin, Cmax and Cavg as currency, then Wmin, Wmax and the
            // coefficient sum to four places.
            if (dgvKCS_ExportGridTmp.Rows.Count == 6)
            {
                dgvKCS_ExportGridTmp.Rows[0].Cells["C2"].Value = Math.Round(this.activeProject.KCS.Cmin, 2).ToString("C2");
                dgvKCS_ExportGridTmp.Rows[1].Cells["C2"].Value = Math.Round(this.activeProject.KCS.Cmax, 2).ToString("C2");
                dgvKCS_ExportGridTmp.Rows[2].Cells["C2"].Value = Math.Round(this.activeProject.KCS.Cavg, 2).ToString("C2");
                dgvKCS_ExportGridTmp.Rows[3].Cells["C2"].Value = Math.Round(this.activeProject.KCS.Wmin, 4).ToString("N4");
                dgvKCS_ExportGridTmp.Rows[4].Cells["C2"].Value = Math.Round(this.activeProject.KCS.Wmax, 4).ToString("N4");
                dgvKCS_ExportGridTmp.Rows[5].Cells["C2"].Value = Math.Round(this.activeProject.KCS.CorrectionCoeffSUM, 4).ToString("N4");
            }
            if (activeProject.KCS.CharSet != null)
            {
                this.DrawKCSChart();
            }

            //PRC
            //parameters
            rbPRC_FromTable.ToggleState = (project.PRC.CParamSource == PRC_CParamSource.FROM_TABLE) ? ToggleState.On : ToggleState.Off;
            // Each PRC radio write can run ResetPRC_ToggleState, which recalculates from the
            // project's stored source values; the PRC editors are filled from the model further
            // down.
            rbPRC_FromSelected.ToggleState = (project.PRC.CParamSource == PRC_CParamSource.FROM_SELECTED_TRANSACTIONS) ? ToggleState.On : ToggleState.Off;
            rbPRC_Manual.ToggleState = (project.PRC.CParamSource == PRC_CParamSource.MANUAL) ? ToggleState.On : ToggleState.Off;
            rgbPRC_CParams.Enabled = rbPRC_Manual.IsChecked;

            //selected transactions
            dgvSelectedTransactions.SuspendLayout();
            dgvSelectedTransactions.Columns.Clear();
            dgvSelectedTransactions.DataSource = null;
            if (project.PRC.SelectedTransactions != null)
            {
                dgvSelectedTransactions.DataSource = project.PRC.SelectedTransactions;
                this.InitSelectedTransactionGridSummaryRow();
                dgvSelectedTransactions.BestFitColumns();
                dgvSelectedTransactions.Columns[activeProject.CK_COLUMN_NAME].IsVisible = false;
            }
            dgvSelectedTransactions.ResumeLayout();

            tbCMin_PRC.Value = project.PRC.Cmin;
            tbCMax_PRC.Value = project.PRC.Cmax;
            //calculations
            lbPRCDelta.Text = project.PRC.Delta.ToString("N2");

            // Runs the same weight check as for KCS, over the PRC characteristic set.
            if (activeProject.PRC.CharSet != null)
            {
                var sum_filtered =
                    (from x in activeProject.PRC.CharSet.Characteristics
                     where x.Index > 0
                     select x.Force).Sum();
                this.lbPRCCharacteristicsWeightSUM.Text = sum_filtered.ToString("P2");
                if (Math.Round(sum_filtered, 4) != 1)
                {
                    this.lbPRCCharacteristicsWeightSUM.ForeColor = System.Drawing.Color.Red;
                    this.lbCharacteristicsSumWarning.Visibility = ElementVisibility.Visible;
                }
                else
                {
                    this.lbPRCCharacteristicsWeightSUM.ForeColor = System.Drawing.Color.Black;
                    // This label is shared with the KCS section above, so a warning that it
                    // raised stays shown.
                    if (this.lbKCSCharacteristicsWeightSUM.ForeColor != System.Drawing.Color.Red)
                        this.lbCharacteristicsSumWarning.Visibility = ElementVisibility.Hidden;
                }

            }
            else
            {
                this.lbPRCCharacteristicsWeightSUM.Text = 0.0.ToString("P2");
            }


            //Calculation parameters
            tbPRC_KCoefficient.Value = (decimal)project.PRC.KCoefficient;
            tbRound_PRC.Value = (decimal)project.PRC.Precision;
            // Without selected transactions, the PRC evaluation area is reset. The old chart is
            // disposed and replaced by a new empty one, the PRCGrids list is emptied, and the
            // layout panel loses all its controls and rows.
            if (project.PRC.SelectedTransactions != null)
            {
                this.LoadPRCGrids();
            }
            else
            {
                if (this.chartPRC != null)
                    this.chartPRC.Dispose();
                this.chartPRC = new RadChart();
                this.PRCGrids.Clear();
                this.tlpEvaluationControlContainer.Controls.Clear();
                this.tlpEvaluationControlContainer.RowStyles.Clear();
                this.tlpEvaluationControlContainer.RowCount = 0;
            }
            // The five rows hold Cmin, Cmax and Delta as currency, then the row counts of the
            // input data and of the selected transactions, with 0 when either table is null.
            if (dgvPRC_ExportGridTmp.Rows.Count == 5)
            {
                dgvPRC_ExportGridTmp.Rows[0].Cells["C2"].Value = Math.Round(this.activeProject.PRC.Cmin, 2).ToString("C2");
                dgvPRC_ExportGridTmp.Rows[1].Cells["C2"].Value = Math.Round(this.activeProject.PRC.Cmax, 2).ToString("C2");
                dgvPRC_ExportGridTmp.Rows[2].Cells["C2"].Value = Math.Round(this.activeProject.PRC.Delta, 2).ToString("C2");
                dgvPRC_ExportGridTmp.Rows[3].Cells["C2"].Value = this.activeProject.InputData != null ? this.activeProject.InputData.Rows.Count : 0;
                dgvPRC_ExportGridTmp.Rows[4].Cells["C2"].Value = this.activeProject.PRC.SelectedTransactions != null ? this.activeProject.PRC.SelectedTransactions.Rows.Count : 0;
            }

            // The saved grid layout is applied last, after binding, so it acts on the columns just
            // created. A failed load is reported, but the project stays loaded.
            if (GridViewLayoutFilePath == null)
                return;

            try
            {
                this.dgvTransactions.LoadLayout(GridViewLayoutFilePath);
            }
            catch
            {
                RadMessageBox.Show("Błąd ładowania ustawień tabeli transakcji", " ", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// On first use with no project, an empty one is created without prompting. Otherwise,
        /// Cancel leaves the current project untouched, Yes saves before replacing it (a failed
        /// save keeps it), and No discards changes.
        /// </summary>
        private void OpenNewProject()
        {
            Logger.GetLogger().Debug("Form Main - OpenNewProject");
            // On first use, the new empty project only gets a title. LoadProject is not run, so
            // the controls are not refreshed here.
            if (activeProject == null)
            {
                activeProject = new Project();
                this.SetWindowTitle();
                return;
            }
            DialogResult dr;

            // The prompt uses the message box's HTML markup to show the project name in bold.
            if ((dr = RadMessageBox.Show(String.Format("<HTML>Projekt <b>{0}</b> jest otwarty.<br>Czy chcesz go zapisać? Niezapisane zmiany zostaną utracone!</HTML>", activeProject.ProjectName), " ",
                MessageBoxButtons.YesNoCancel, RadMessageIcon.Exclamation)) == DialogResult.Cancel)
            {
                return;
            }
            if (dr == DialogResult.Yes && !this.SaveProject())
            {
                return;
            }
            // The new project is loaded with no layout path, so no saved grid layout is applied.
            activeProject = new Project();
            LoadProject(activeProject);
            this.SetWindowTitle();
        }

        /// <summary>
        /// Opens a project through the parameterless Open, which also supplies the grid layout
        /// path. A reported error is checked first and shown. A null project with no error ends the
        /// call silently. ProjectFilePath is left as Open set it.
        /// </summary>
        private void OpenExistingProject()
        {
            Logger.GetLogger().Debug("Form Main - OpenExistingProject");
            ProjectUnziper Unziper = new ProjectUnziper();
            string GridViewLayoutPath;
            Project project = Unziper.Open(out GridViewLayoutPath);
            if (Unziper.Error != null)
            {
                RadMessageBox.Show(Unziper.Error, "Błąd odczytu", MessageBoxButtons.OK, RadMessageIcon.Error);
                return;
            }
            if (project == null)
                return;
            this.LoadProject(project, GridViewLayoutPath);
        }

        /// <summary>
        /// Path overload: runs the same checks, then stores filePath on the project so that a later
        /// SaveProject writes back to that file instead of taking the parameterless Save route.
        /// </summary>
        private void OpenExistingProject(string filePath)
        {
            Logger.GetLogger().Debug("Form Main - OpenExistingProject");
            ProjectUnziper Unziper = new ProjectUnziper();
            string GridViewLayoutPath;
            Project project = Unziper.Open(filePath, out GridViewLayoutPath);
            if (Unziper.Error != null)
            {
                RadMessageBox.Show(Unziper.Error, "Błąd odczytu", MessageBoxButtons.OK, RadMessageIcon.Error);
                return;
            }
            if (project == null)
                return;
            project.ProjectFilePath = filePath; 
            this.LoadProject(project, GridViewLayoutPath);
        }

        private void mi_OpenProject_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - mi_OpenProject_Click");
            // Opens without asking about the current project; LoadProject replaces it once a
            // project has been read.
            this.OpenExistingProject();
        }
    }
}
