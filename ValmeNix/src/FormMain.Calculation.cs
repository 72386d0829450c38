/*
 * Keeps the price-valuation results in step with the transaction grids, the characteristic sets
 * and the charts. The two grids' cell-formatting handlers read the Min, Max and Avg of the price
 * column from their summary rows. They store any changed value on activeProject and call
 * CalculateMethod only when something changed. CalculateMethod runs the KCS calculation or, if
 * that is not active, the PRC one: it copies Cmin/Cavg/Cmax from the chosen source, calculates,
 * then fills labels, result grids and charts. SuspendCalculating and ResumeCalculating bracket
 * steps that change inputs, and CalculateMethod returns at once when IsCalculationAllowed is
 * false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.Charting;
using Telerik.Charting.Styles;

using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core;
using ValmeNix.Core.DataModel.CalcModel;
using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using CharacteristicCalcPosition = ValmeNix.Core.DataModel.CalcModel.KCS.CharacteristicCalcPosition;
using ValmeNix.Core.Logging;
using ValmeNix.Properties;
using ValmeNix.Views;
using ValmeNix.Views.AuxiliaryForms;


namespace ValmeNix
{
    /// <summary>
    /// Main program window class
    /// </summary>
    public partial class FormMain : FormBase
    {
        #region Transaction data view 1 & Selected transactions view 2 methods

        /// <summary>
        /// Calculate Min, Avg and Max values for cell in summary column (Price and CK column only)
        /// and calculate new C values for calculation depended on source setting
        /// </summary>
        void dgvTransactions_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Any exception raised while formatting a cell is logged and swallowed, so it never
            // reaches the grid's painting code.
            try
            {
                // Only summary cells are handled, and only when the grid holds rows. Every other
                // cell passes through with its default formatting.
                if (e.CellElement is GridSummaryCellElement && dgvTransactions.Rows.Count > 0)
                {
                    ((LightVisualElement)e.CellElement).TextAlignment = ContentAlignment.MiddleRight;

                    // The column is looked up by the project's configured price column name, and
                    // its Name is then used both for the comparison and inside the aggregate
                    // expressions.
                    string priceColumnName = dgvTransactions.Columns[activeProject.PriceColumnName].Name;

                    // Both the price and the CK summary cells trigger the work, but the aggregates
                    // are always taken over the price column. ChildRows is used here, whereas the
                    // selected-transactions handler below evaluates over Rows.
                    if ((e.Column.Name == priceColumnName || e.Column.Name == activeProject.CK_COLUMN_NAME) && dgvTransactions.ChildRows.Count > 0)
                    {
                        // Each aggregate is rounded to 2 places before it is compared, so a min of
                        // 1234.5678 is stored as 1234.57. Without this, float noise would read as
                        // a change on every repaint.
                        double priceMin = Math.Round((double)dgvTransactions.Evaluate((string.Format("Min({0})", priceColumnName)), dgvTransactions.ChildRows), 2);
                        double priceMax = Math.Round((double)dgvTransactions.Evaluate((string.Format("Max({0})", priceColumnName)), dgvTransactions.ChildRows), 2);
                        double priceAvg = Math.Round((double)dgvTransactions.Evaluate((string.Format("Avg({0})", priceColumnName)), dgvTransactions.ChildRows), 2);
                        // Set when any stored value differs from the new aggregate. It lets one
                        // recalculation cover several changed values.
                        bool isNeededRecalculation = false;

                        // KCS keeps min, max and average from the table. PRC, below, keeps only
                        // min and max.
                        if (activeProject.KCS_CminT != priceMin)
                        { activeProject.KCS_CminT = priceMin; isNeededRecalculation = true; }

                        if (activeProject.KCS_CmaxT != priceMax)
                        { activeProject.KCS_CmaxT = priceMax; isNeededRecalculation = true; }

                        if (activeProject.KCS_CavgT != priceAvg)
                        { activeProject.KCS_CavgT = priceAvg; isNeededRecalculation = true; }

                        // PRC table values reuse the same rounded aggregates as KCS, so both
                        // methods see identical bounds.
                        if (activeProject.PRC_CminT != priceMin)
                        { activeProject.PRC_CminT = priceMin; isNeededRecalculation = true; }

                        if (activeProject.PRC_CmaxT != priceMax)
                        { activeProject.PRC_CmaxT = priceMax; isNeededRecalculation = true; }
                        // Formatting events fire repeatedly, so CalculateMethod runs only when a
                        // value really changed. The next pass finds the stored values equal and
                        // does nothing.
                        if (isNeededRecalculation)
                            CalculateMethod();

                        // The price warning is hidden once the summary values have been evaluated.
                        lbPriceWarning.Visibility = ElementVisibility.Hidden;

                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and the handler returns normally, so the summary cell keeps
                // its default content.
                Logger.GetLogger().Error("Form Main - dgvTransactions_ViewCellFormatting", ex);
            }
        }

        /// <summary>
        /// Calculate Min and Max values for cell in summary column
        /// and calculate new C values for calculation depended on source setting
        /// </summary>
        void dgvSelectedTransactions_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Same summary-cell filter as the transaction grid, but with no try/catch, so an
            // exception here propagates to the caller.
            if (e.CellElement is GridSummaryCellElement && dgvSelectedTransactions.Rows.Count > 0)
            {
                ((LightVisualElement)e.CellElement).TextAlignment = ContentAlignment.MiddleRight;

                // Uses the same configured price column as the main transaction grid.
                string priceColumnName = dgvSelectedTransactions.Columns[activeProject.PriceColumnName].Name;

                // Only the price summary cell triggers the evaluation; the CK column is ignored in
                // this grid.
                if (e.Column.Name == priceColumnName)
                {
                    // Aggregates are taken over Rows and are not rounded, so the comparisons below
                    // use the raw values.
                    double priceMin = (double)dgvSelectedTransactions.Evaluate((string.Format("Min({0})", priceColumnName)), dgvSelectedTransactions.Rows);
                    double priceMax = (double)dgvSelectedTransactions.Evaluate((string.Format("Max({0})", priceColumnName)), dgvSelectedTransactions.Rows);
                    double priceAvg = (double)dgvSelectedTransactions.Evaluate((string.Format("Avg({0})", priceColumnName)), dgvSelectedTransactions.Rows);
                    // Tracks whether either stored selected-transaction value changed.
                    bool isNeededRecalculation = false;

                    // Only the PRC bounds taken from selected transactions are stored; KCS values
                    // are unaffected.
                    if (activeProject.PRC_CminS != priceMin)
                    { activeProject.PRC_CminS = priceMin; isNeededRecalculation = true; }

                    if (activeProject.PRC_CmaxS != priceMax)
                    { activeProject.PRC_CmaxS = priceMax; isNeededRecalculation = true; }

                    // Recalculates only on change, for the same repaint reason as the transaction
                    // grid handler.
                    if (isNeededRecalculation)
                        CalculateMethod();

                    // Hides the price warning once the selected-transaction values are known.
                    lbPriceWarning.Visibility = ElementVisibility.Hidden;
                }
            }
        }

        #endregion

        #region KCS methods

        /// <summary>
        /// Load characteristic set into KCS grid an calculate adjustation
        /// </summary>
        void btCharacteristicSetSelect_KCS_Click(object sender, EventArgs e)
        {
            // Logs the click at debug level.
            Logger.GetLogger().Debug("Form Main - btCharacteristicSetSelect_KCS_Click");
            // Calculation is suspended for the whole dialog flow. Every exit path below resumes it
            // before returning.
            SuspendCalculating();

            // The dialog is offered the characteristic sets held by chManager.
            var frmCharacteristicSetSelect = new FormCharacteristicSetSelect(chManager.CharacteristicsSets);

            // On Cancel nothing is loaded, but calculation is still resumed and CalculateMethod
            // still runs at the end.
            if (frmCharacteristicSetSelect.ShowDialog() == DialogResult.OK)
            {
                // Only characteristics with Index above zero take part. A set with none of them is
                // rejected with an error message.
                if (frmCharacteristicSetSelect.SelectedCharacteristicsSet.Characteristics.Where(x => x.Index > 0).Count() == 0)
                {
                    RadMessageBox.Show(
                        "W wybranym zestawie cech nie zdefiniowano cech lub zdefiniowane cechy nie zostały przeniesione do cech używanych",
                        "Błąd zestawu cech",
                        MessageBoxButtons.OK,
                        RadMessageIcon.Error);

                    // Resumes before the early return; otherwise calculation would stay suspended.
                    ResumeCalculating();
                    return;
                }

                // Rejects the set if any used characteristic has an empty mark list.
                // CalculateMethod would otherwise skip KCS for such positions.
                if (frmCharacteristicSetSelect.SelectedCharacteristicsSet.Characteristics.Where(x => x.Index > 0).Where(y => y.Marks.Marks.Count == 0).Count() != 0)
                {
                    RadMessageBox.Show(
                        "W wybranym zestawie istnieją cechy bez ocen.\r\nNie można wczytać takiego zestawu.\r\nPopraw zestaw używając menadżera cech.",
                        "Wczytywanie zestawu",
                        MessageBoxButtons.OK,
                        RadMessageIcon.Error);

                    // Same resume-before-return rule as above.
                    ResumeCalculating();
                    return;
                }



                // The old positions are cleared before the list is replaced, since it may still be
                // null for a fresh project.
                if (activeProject.KCS.CalcPositions != null)
                {
                    activeProject.KCS.CalcPositions.Clear();
                }

                // The grid rows are cleared so that no rows of the previous set remain.
                dgvKCS.Rows.Clear();

                // Stores a clone of the selected set on the project rather than the set object the
                // dialog returned.
                activeProject.KCS.CharSet = (CharacteristicsSet)frmCharacteristicSetSelect.SelectedCharacteristicsSet.Clone();

                // Builds one calculation position per used characteristic, in the set's order.
                activeProject.KCS.CalcPositions = new List<CharacteristicCalcPosition>();

                foreach (var characteristic in activeProject.KCS.CharSet.Characteristics
                    .Where(x => x.Index > 0))
                {
                    activeProject.KCS.CalcPositions.Add(new CharacteristicCalcPosition(characteristic));
                }
    
                // Rebuilds the KCS grid from the new positions.
                LoadSelectedCharacteristicSet_KCSGrid();
            }

            // Resumes first, because CalculateMethod returns immediately while calculation is not
            // allowed.
            ResumeCalculating();
            CalculateMethod();
        }

        /// <summary>
        /// Load characteristic marks into KCS grid view
        /// </summary>
        void LoadSelectedCharacteristicSet_KCSGrid()
        {
            // Logs the grid reload at debug level.
            Logger.GetLogger().Debug("Form Main - LoadSelectedCharacteristicSet_KCSGrid");
            // Clearing first makes this a full rebuild, so calling it twice does not duplicate
            // rows.
            dgvKCS.Rows.Clear();

            // CalcPositions must be non-null here; foreach over null throws.
            foreach (var calcPosition in activeProject.KCS.CalcPositions)
            {
                // One grid row is loaded per calculation position.
                dgvKCS.LoadCalcPosition(calcPosition);
            }
        }

        /// <summary>
        /// Draw KCS chart
        /// </summary>
        void DrawKCSChart()
        {
            // Any failure while building the chart is logged and reported to the user in a message
            // box.
            try
            {
                // Logs the chart redraw at debug level.
                Logger.GetLogger().Debug("Form Main - DrawKCSChart");
                // Removes the previous series, so every call rebuilds the chart from scratch.
                chartKCS.Series.Clear();

                // One pie series whose slices are the characteristic weights.
                var seriesKCS = new ChartSeries
                                {
                                    Name = "Wagi cech",
                                    Type = ChartSeriesType.Pie
                                };
                seriesKCS.SetExplodes(new[] { true, true });


                // Collects the slices so that they can be added to the series in a single call.
                var itemCollection = new List<ChartSeriesItem>();
                ChartSeriesItem largestItem = null;
                // Starts at zero, so a characteristic with a negative Force is never picked as the
                // largest.
                var largestForce = 0.0;

                // Uses the same Index > 0 filter as the positions. A null CharSet throws here and
                // is caught below.
                foreach (var characteristic in activeProject.KCS.CharSet.Characteristics
                    .Where(x => x.Index > 0))
                {
                    // Slice size is Force. The label joins the name and Force in percent format,
                    // for example 0.25 shows as 25.00 % in the current culture.
                    var item = new ChartSeriesItem(characteristic.Force, string.Format("{0} - {1}", characteristic.Name, characteristic.Force.ToString("P")));
                    item.Label.Visible = true;
                    item.Label.Appearance.LabelConnectorStyle.Visible = true;
                    item.Label.Appearance.LabelConnectorStyle.Color = Color.Black;
                    item.Label.Appearance.LabelConnectorStyle.PenStyle = DashStyle.Solid;
                    item.Label.TextBlock.Appearance.AutoTextWrap = AutoTextWrap.True;
                    item.Label.TextBlock.Appearance.Border.Visible = true;
                    item.Label.TextBlock.Appearance.Dimensions.Width = new Unit(60, UnitType.Pixel);
                    item.Label.TextBlock.Appearance.FillStyle.MainColor = Color.LightGray;
                    item.Label.TextBlock.Appearance.FillStyle.SecondColor = Color.LightGray;
                    item.Label.Appearance.LabelConnectorStyle.StartCap = LineCap.NoAnchor;
                    item.Label.Appearance.LabelConnectorStyle.EndCap = LineCap.ArrowAnchor;
                    item.Appearance.FillStyle.GammaCorrection = false;
                    item.Label.Appearance.LabelLocation = StyleSeriesItemLabel.ItemLabelLocation.Outside;

                    itemCollection.Add(item);

                    // The >= comparison lets ties go to the later item. With forces 0.4 and 0.4
                    // the second is chosen, and if all are 0 the last one wins.
                    if (characteristic.Force >= largestForce)
                    {
                        largestForce = characteristic.Force;
                        largestItem = item;
                    }
                }

                // Explodes only the heaviest slice; any error from this is ignored so the chart
                // still draws.
                try { if (largestItem != null) largestItem.Appearance.Exploded = true; }
                catch { }

                // Black series text keeps labels readable on the light-gray label boxes set above.
                seriesKCS.Appearance.TextAppearance.TextProperties.Color = Color.Black;
                // Intelligent labels are turned on for the KCS chart before its series is added.
                chartKCS.IntelligentLabelsEnabled = true;
                seriesKCS.Appearance.ShowLabelConnectors = true;
                seriesKCS.Appearance.LabelAppearance.LabelConnectorStyle.Visible = true;
                // All slices are added at once, after the largest one has been marked.
                seriesKCS.AddItem(itemCollection);

                // The finished series becomes the chart's only series.
                chartKCS.Series.Add(seriesKCS);
            }
            catch (Exception ex)
            {
                // Logs the error, then shows a generic chart error message.
                Logger.GetLogger().Error("Form Main - DrawKCSChart", ex);
                RadMessageBox.Show("Błąd generowania wykresu", " ", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        #endregion

        #region PRC methods

        /// <summary>
        /// Draw PRC chart
        /// </summary>
        void DrawPRCChart()
        {
            // Same structure as DrawKCSChart, but reads the PRC characteristic set and draws into
            // chartPRC.
            try
            {
                // Logs the PRC chart redraw at debug level.
                Logger.GetLogger().Debug("Form Main - DrawPRCChart");
                // Removes the previous series so each call rebuilds the chart.
                chartPRC.Series.Clear();

                // One pie series of the PRC characteristic weights.
                var seriesPRC = new ChartSeries
                                {
                                    Name = "Wagi cech",
                                    Type = ChartSeriesType.Pie
                                };

                // Passes the same explode flags as the KCS series.
                seriesPRC.SetExplodes(new[] { true, true });

                // Collects the PRC slices before they are added to the series.
                var itemCollection = new List<ChartSeriesItem>();
                ChartSeriesItem largestItem = null;
                // Starts at zero, so as in KCS a negative Force is never the largest.
                var largestForce = 0.0;

                // Only characteristics with Index above zero are drawn. A null PRC CharSet throws
                // and is caught below.
                foreach (var characteristic in activeProject.PRC.CharSet.Characteristics
                    .Where(x => x.Index > 0))
                {
                    // Slice size and label follow the KCS chart: name plus Force in percent
                    // format.
                    var item = new ChartSeriesItem(characteristic.Force, string.Format("{0} - {1}", characteristic.Name, characteristic.Force.ToString("P")));
                    item.Label.Visible = true;
                    item.Label.Appearance.LabelConnectorStyle.Visible = true;
                    item.Label.Appearance.LabelConnectorStyle.PenStyle = DashStyle.Solid;
                    item.Label.Appearance.LabelConnectorStyle.Color = Color.Black;
                    item.Label.TextBlock.Appearance.AutoTextWrap = AutoTextWrap.True;
                    item.Label.TextBlock.Appearance.Border.Visible = true;
                    item.Label.TextBlock.Appearance.Dimensions.Width = new Unit(60, UnitType.Pixel);
                    item.Label.TextBlock.Appearance.FillStyle.MainColor = Color.LightGray;
                    item.Label.TextBlock.Appearance.FillStyle.SecondColor = Color.LightGray;
                    item.Label.Appearance.LabelConnectorStyle.StartCap = LineCap.NoAnchor;
                    item.Label.Appearance.LabelConnectorStyle.EndCap = LineCap.ArrowAnchor;
                    item.Label.Appearance.LabelLocation = StyleSeriesItemLabel.ItemLabelLocation.Outside;

                    // Every used characteristic becomes one slice.
                    itemCollection.Add(item);

                    // Same >= rule as KCS: the last of several equal maximum forces is exploded.
                    if (characteristic.Force >= largestForce)
                    {
                        largestForce = characteristic.Force;
                        largestItem = item;
                    }
                }

                // Errors while exploding the slice are ignored.
                try { if (largestItem != null) largestItem.Appearance.Exploded = true; }
                catch { }

                seriesPRC.Appearance.TextAppearance.TextProperties.Color = Color.Black;
                // Here the items are added before the label connector options are set, unlike the
                // KCS chart.
                seriesPRC.AddItem(itemCollection);
                chartPRC.IntelligentLabelsEnabled = true;
                seriesPRC.Appearance.ShowLabelConnectors = true;
                seriesPRC.Appearance.LabelAppearance.LabelConnectorStyle.Visible = true;

                // The PRC series becomes the chart's only series.
                chartPRC.Series.Add(seriesPRC);

            }
            catch (Exception ex)
            {
                // Logs the error, then shows the same generic chart error message as KCS.
                Logger.GetLogger().Error("Form Main - DrawPRCChart", ex);
                RadMessageBox.Show("Błąd generowania wykresu", " ", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        #endregion

        #region Calculate methods & common methods

        /// <summary>
        /// Selection method to KCS or PRC
        /// </summary>
        void CalculateMethod()
        {
            // Logs every request, including those that the guard below then skips.
            Logger.GetLogger().Debug("Form Main - CalculateMethod");
            // Returns at once while calculation is suspended.
            if (!IsCalculationAllowed)
                return;

            // KCS takes priority; PRC is calculated only when KCS is not active.
            if (activeProject.KCS.IsActive)
            {
                Logger.GetLogger().Debug("Form Main - CalculateMethod - calculating KCS");
                // Skips KCS when there are no positions, when any characteristic has no marks, or
                // when any position has no mark chosen. Three positions with one unset mark
                // produce no result and no UI update.
                if (activeProject.KCS.CalcPositions == null ||
                    activeProject.KCS.CalcPositions.Count == 0 ||
                    activeProject.KCS.CalcPositions.Where(x => x.characteristic.Marks.Marks.Count == 0).Count() != 0 ||
                    activeProject.KCS.CalcPositions.Where(x => x.mark == null).Count() != 0)
                {
                    return;
                }

                // Copies the C values from the chosen source. Any other source value leaves the
                // previous Cmin/Cavg/Cmax unchanged.
                if (activeProject.KCS.CParamSource == KCS_CParamSource.FROM_TABLE)
                {
                    activeProject.KCS.Cmin = activeProject.KCS_CminT;
                    activeProject.KCS.Cavg = activeProject.KCS_CavgT;
                    activeProject.KCS.Cmax = activeProject.KCS_CmaxT;
                }
                else if (activeProject.KCS.CParamSource == KCS_CParamSource.MANUAL)
                {
                    activeProject.KCS.Cmin = activeProject.KCS_CminM;
                    activeProject.KCS.Cavg = activeProject.KCS_CavgM;
                    activeProject.KCS.Cmax = activeProject.KCS_CmaxM;
                }

                // Pushes the copied values to the text boxes before the calculation runs.
                UpdateCminCmaxMavgTextBoxes();
                // Calculate comes before UpdateRows so that the grid shows this run's values.
                activeProject.KCS.Calculate();
                dgvKCS.UpdateRows();

                // Weight extremes are shown with four decimals.
                lbKCSWmax.Text = Math.Round(activeProject.KCS.Wmax, 4).ToString("N4");
                lbKCSWmin.Text = Math.Round(activeProject.KCS.Wmin, 4).ToString("N4");

                // Sums the Force of the used characteristics. For example 0.3 + 0.3 + 0.4 gives 1,
                // shown as 100.00 %.
                double characteristicsWeightSum = activeProject.KCS.CharSet.Characteristics.Where(y => y.Index > 0).Sum(x => x.Force);

                lbKCSCharacteristicsWeightSUM.Text = characteristicsWeightSum.ToString("P2");

                // Weights must total 1 to the four places that the percent display shows, so a
                // floating-point sum such as 0.1+0.2+0.7 counts as 1.
                if (Math.Round(characteristicsWeightSum, 4) != 1)
                {
                    // A sum other than 1 turns the total red and shows the warning label.
                    lbKCSCharacteristicsWeightSUM.ForeColor = Color.Red;
                    lbCharacteristicsSumWarning.Visibility = ElementVisibility.Visible;
                }
                else
                {
                    lbKCSCharacteristicsWeightSUM.ForeColor = Color.Black;
                    lbCharacteristicsSumWarning.Visibility = ElementVisibility.Hidden;
                }

                // The correction coefficient sum is shown with four decimals.
                lbKCSCorrCoeffSUM.Text = activeProject.KCS.CorrectionCoeffSUM.ToString("N4");

                // Results are written only when the grid has exactly three rows. Row 0 is the
                // result rounded to 2 places. Row 1 is rounded to KCS.Precision and then shown
                // with two decimals, so Precision 0 turns 1234.567 into 1235.00. Row 2 is
                // ResultLiteraly followed by the currency symbol.
                if (dgvKCSResults.Rows.Count == 3)
                {
                    dgvKCSResults.Rows[0].Cells["C2"].Value = Math.Round(activeProject.KCS.Result, 2).ToString("C2");
                    dgvKCSResults.Rows[1].Cells["C2"].Value = Math.Round(activeProject.KCS.Result, activeProject.KCS.Precision).ToString("C2");
                    dgvKCSResults.Rows[2].Cells["C2"].Value = string.Format("{0} {1}", activeProject.KCS.ResultLiteraly, CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
                }

                // The export grid is filled only when it has exactly six rows: Cmin, Cmax, Cavg,
                // Wmin, Wmax and the coefficient sum, in that order.
                if (dgvKCS_ExportGridTmp.Rows.Count == 6)
                {
                    dgvKCS_ExportGridTmp.Rows[0].Cells["C2"].Value = Math.Round(activeProject.KCS.Cmin, 2).ToString("C2");
                    dgvKCS_ExportGridTmp.Rows[1].Cells["C2"].Value = Math.Round(activeProject.KCS.Cmax, 2).ToString("C2");
                    dgvKCS_ExportGridTmp.Rows[2].Cells["C2"].Value = Math.Round(activeProject.KCS.Cavg, 2).ToString("C2");
                    dgvKCS_ExportGridTmp.Rows[3].Cells["C2"].Value = Math.Round(activeProject.KCS.Wmin, 4).ToString("N4");
                    dgvKCS_ExportGridTmp.Rows[4].Cells["C2"].Value = Math.Round(activeProject.KCS.Wmax, 4).ToString("N4");
                    dgvKCS_ExportGridTmp.Rows[5].Cells["C2"].Value = Math.Round(activeProject.KCS.CorrectionCoeffSUM, 4).ToString("N4");
                }

                // Logs at debug level before the KCS chart is redrawn.
                Logger.GetLogger().Debug("Form Main - CalculateMethod - drawing KCS chart");

                // The chart is rebuilt from the current weights after each KCS calculation, then
                // repainted.
                DrawKCSChart();
                chartKCS.UpdateGraphics();
                chartKCS.Refresh();
            }
            else if (activeProject.PRC.IsActive)
            {
                // Logs at debug level that the PRC branch is running.
                Logger.GetLogger().Debug("Form Main - CalculateMethod - calculating PRC");
                // PRC has a third source: bounds taken from the selected transactions grid. An
                // unrecognised source keeps the previous bounds.
                if (activeProject.PRC.CParamSource == PRC_CParamSource.FROM_TABLE)
                {
                    activeProject.PRC.Cmin = activeProject.PRC_CminT;
                    activeProject.PRC.Cmax = activeProject.PRC_CmaxT;
                }
                else if (activeProject.PRC.CParamSource == PRC_CParamSource.MANUAL)
                {
                    activeProject.PRC.Cmin = activeProject.PRC_CminM;
                    activeProject.PRC.Cmax = activeProject.PRC_CmaxM;
                }
                else if (activeProject.PRC.CParamSource == PRC_CParamSource.FROM_SELECTED_TRANSACTIONS)
                {
                    activeProject.PRC.Cmin = activeProject.PRC_CminS;
                    activeProject.PRC.Cmax = activeProject.PRC_CmaxS;
                }

                // As in KCS, the text boxes are updated before calculating.
                UpdateCminCmaxMavgTextBoxes();
                // Runs the PRC calculation on the bounds copied above.
                activeProject.PRC.Calculate();

                // The export grid is filled only when it has exactly five rows.
                if (dgvPRC_ExportGridTmp.Rows.Count == 5)
                {
                    dgvPRC_ExportGridTmp.Rows[0].Cells["C2"].Value = Math.Round(activeProject.PRC.Cmin, 2).ToString("C2");
                    dgvPRC_ExportGridTmp.Rows[1].Cells["C2"].Value = Math.Round(activeProject.PRC.Cmax, 2).ToString("C2");
                    dgvPRC_ExportGridTmp.Rows[2].Cells["C2"].Value = Math.Round(activeProject.PRC.Delta, 2).ToString("C2");
                    // Counts input rows whose CK column equals 0 by filtering the input data
                    // table; when there is no input data this is 0.
                    dgvPRC_ExportGridTmp.Rows[3].Cells["C2"].Value = activeProject.InputData == null ? 0 : activeProject.InputData.Select(string.Format("{0} = 0", activeProject.CK_COLUMN_NAME)).Length;
                    // The number of selected transactions, or 0 when none are set.
                    dgvPRC_ExportGridTmp.Rows[4].Cells["C2"].Value = activeProject.PRC.SelectedTransactions == null ? 0 : activeProject.PRC.SelectedTransactions.Rows.Count;
                }


                // Delta is shown in currency format.
                lbPRCDelta.Text = activeProject.PRC.Delta.ToString("C2");

                // The weight check runs only when a PRC characteristic set exists; otherwise the
                // label and warning keep their previous state.
                if (activeProject.PRC.CharSet != null)
                {
                    // Sums the Force of the used PRC characteristics, as the KCS branch does.
                    double characteristicsWeightSum = activeProject.PRC.CharSet.Characteristics.Where(y => y.Index > 0).Sum(x => x.Force);

                    lbPRCCharacteristicsWeightSUM.Text = characteristicsWeightSum.ToString("P2");

                    // Same check as the KCS branch.
                    if (Math.Round(characteristicsWeightSum, 4) != 1)
                    {
                        // Shares lbCharacteristicsSumWarning with the KCS branch, so whichever
                        // method ran last decides whether it is shown.
                        lbPRCCharacteristicsWeightSUM.ForeColor = Color.Red;
                        lbCharacteristicsSumWarning.Visibility = ElementVisibility.Visible;
                    }
                    else
                    {
                        // A valid sum restores black text and hides the shared warning.
                        lbPRCCharacteristicsWeightSUM.ForeColor = Color.Black;
                        lbCharacteristicsSumWarning.Visibility = ElementVisibility.Hidden;
                    }
                }

                // Logs at debug level before the PRC chart is refreshed.
                Logger.GetLogger().Debug("Form Main - CalculateMethod - refreshing PRC chart");
                // The PRC chart is only repainted here; its series is not rebuilt in this method.
                chartPRC.UpdateGraphics();
                chartPRC.Refresh();
            }
        }

        /// <summary>
        ///  Method for updating C values
        /// </summary>
        void UpdateCminCmaxMavgTextBoxes()
        {  
            // Logs the text box update at debug level.
            Logger.GetLogger().Debug("Form Main - UpdateCminCmaxMavgTextBoxes");
            // Runs inside CalculateMethod while changing input controls, so calculation is
            // suspended around the writes.
            SuspendCalculating();
            // All KCS and PRC boxes are written each time, whichever method is active.
            tbCMin_KCS.Value = activeProject.KCS.Cmin;
            tbCAvg_KCS.Value = activeProject.KCS.Cavg;
            tbCMax_KCS.Value = activeProject.KCS.Cmax;

            tbCMin_PRC.Value = activeProject.PRC.Cmin;
            tbCMax_PRC.Value = activeProject.PRC.Cmax;
            
            // Restores calculation once all five boxes hold the current values.
            ResumeCalculating();
        }

        #endregion

        /// <summary>
        /// Reset KCS C values source after switching to manual input
        /// </summary>
        void rbKCS_Manual_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The toggle event handles both checking and unchecking; either way the KCS source
            // state is reset.
            Logger.GetLogger().Debug("Form Main - rbKCS_Manual_ToggleStateChanged");
            ResetKCS_ToggleState();
        }

        /// <summary>
        /// Reset KCS C values source after switching to values from table
        /// </summary>
        void rbKCS_FromTable_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Shares the same reset as the manual radio button, so both buttons behave the same
            // way.
            Logger.GetLogger().Debug("Form Main - rbKCS_FromTable_ToggleStateChanged");
            ResetKCS_ToggleState();
        }
    }
}
