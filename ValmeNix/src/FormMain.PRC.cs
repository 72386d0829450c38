/*
 * Drives the PRC valuation tab: the user picks comparison transactions and a characteristic set,
 * and for each selected transaction the code builds calc positions that are shown in evaluation
 * grids, an amount-corrections grid, a result grid and a chart. Each of the two selection handlers
 * builds activeProject.PRC.Transactions only when the other input is already present. It then runs
 * CalculateMethod and rebuilds the whole layout through LoadPRCGrids. Grid events and trackbar
 * changes update the model, run CalculateMethod and then UpdatePRCGrids, which refreshes the
 * existing controls without rebuilding them. SuspendCalculating and ResumeCalculating bracket
 * model changes in both selection handlers, and every exit after a suspend resumes.
 */
using ValmeNix.Core.DataModel.CalcModel.PRC;
using ValmeNix.Core.DataModel.CalcModel.Tools;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.Logging;
using ValmeNix.Properties;
using ValmeNix.Views.AuxiliaryForms;
using ValmeNix.Views.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ValmeNix
{
    public partial class FormMain : FormBase
    {
        #region PRC
        /// <summary>
        /// Replaces the set of comparison transactions with the rows chosen in the dialog. When a
        /// characteristic set is already loaded, it rebuilds one TransactionElement per row and
        /// then rebuilds the evaluation area.
        /// </summary>
        private void btTransactionSelect_PRC_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - btTransactionSelect_PRC_Click");
            if (activeProject.InputData != null)
            {
                // Commits pending edits in the input table before its rows are read, so rows
                // marked deleted are gone and each remaining row can be read by Field in the copy
                // loop.
                activeProject.InputData.AcceptChanges();
            }

            List<int> existingTransactionIDs = null;
            if (activeProject.PRC.SelectedTransactions != null)
            {
                // Collects the IDs of the current selection to pass to the dialog; the list stays
                // null when nothing has been selected yet.
                existingTransactionIDs = activeProject.PRC.SelectedTransactions.AsEnumerable().Select(x => x.Field<int>(activeProject.ID_COLUMN_NAME)).ToList();
            }

            var transactionSelectForm = new FormTransactionSelect(dgvTransactions, existingTransactionIDs, activeProject.CK_COLUMN_NAME, activeProject.ID_COLUMN_NAME);
            // A cancelled dialog returns before calculation is suspended, so nothing needs
            // resuming and the previous selection stays intact.
            if (transactionSelectForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Suspend calculating
            SuspendCalculating();

            // Remove existing PRC grids
            tlpEvaluationControlContainer.Controls.Clear();
            // Clearing happens before the empty-selection check, so confirming an empty selection
            // still leaves the evaluation area blank.
            tlpEvaluationControlContainer.RowStyles.Clear();

            // Copy selected rows to SelectedTransaction
            if (transactionSelectForm.SelectedTransactionIDs.Count == 0)
            {
                // Every exit after SuspendCalculating must call ResumeCalculating; otherwise
                // calculation stays suspended.
                ResumeCalculating();
                return;
            }

            // DataTable.Clone copies only the column schema, and the loop adds copies of the
            // matching rows by ItemArray. For example, with input IDs 1, 3 and 7 and IDs {3, 7}
            // chosen, two rows are added in input-table order.
            activeProject.PRC.SelectedTransactions = activeProject.InputData.Clone();
            foreach (DataRow r in activeProject.InputData.Rows)
            {
                if (transactionSelectForm.SelectedTransactionIDs.Contains(r.Field<int>(activeProject.ID_COLUMN_NAME)))
                {
                    activeProject.PRC.SelectedTransactions.Rows.Add(r.ItemArray);
                }
            }

            dgvSelectedTransactions.DataSource = activeProject.PRC.SelectedTransactions;
            // The CK column stays in the data but is hidden from the user.
            dgvSelectedTransactions.Columns[activeProject.CK_COLUMN_NAME].IsVisible = false; // Ukryj kolumnę CK
            InitSelectedTransactionGridSummaryRow();
            dgvSelectedTransactions.BestFitColumns();

            // Try to load rows from SelectedTransaction
            if (activeProject.PRC.CharSet != null && activeProject.PRC.CharSet.Characteristics.Count > 0)
            {
                // A new list replaces the previous transactions, so marks and forces entered
                // earlier are discarded. The price column must hold non-null doubles, because
                // Field<double> throws on a null or a different type.
                activeProject.PRC.Transactions = new List<TransactionElement>();
                foreach (DataRow dr in activeProject.PRC.SelectedTransactions.Rows)
                {
                    var transaction = new TransactionElement(dr.Field<int>(activeProject.ID_COLUMN_NAME), dr.Field<double>(activeProject.PriceColumnName));
                    activeProject.PRC.Transactions.Add(transaction);

                    // Dla każdego wiersza utwórz listę CharacteristicCalcPosition
                    foreach (Characteristic characteristic in activeProject.PRC.CharSet.Characteristics.Where(x => x.Index > 0))
                    {
                        var calcPosition = new CharacteristicCalcPosition(characteristic);
                        // Both the base and the entered mark start at the first mark. The
                        // set-selection handler rejects sets in which a used characteristic has no
                        // marks, which keeps First() from throwing for sets loaded there.
                        calcPosition.A_mark = calcPosition.characteristic.Marks.Marks.First(); // base mark
                        calcPosition.X_mark = calcPosition.characteristic.Marks.Marks.First(); // entered/estimated mark
                        transaction.CalcPositions.Add(calcPosition);
                    }
                }
            }
            else if (Settings.Default.ShowHints)
            {
                // The hint appears only when no set is loaded yet and hints are enabled in
                // settings.
                RadMessageBox.Show(
                    "Wczytano transakcje porównawcze.\r\n\r\nAby rozpocząć obliczenia wybierz zestaw cech",
                    "Podpowiedź",
                    MessageBoxButtons.OK,
                    RadMessageIcon.Info);
            }

            // Calculation resumes before CalculateMethod runs. LoadPRCGrids runs last because it
            // reads PRC.Result and the corrected prices that the calculation produces.
            ResumeCalculating();

            ResetPRC_ToggleState();

            // Calc Price Map
            CalculateMethod();

            // Load PR Evaluator Data
            LoadPRCGrids();
        }
        /// <summary>
        /// Rebuilds the evaluation area from scratch. Each transaction gets a grid in column 1 and
        /// a letter label in column 0, followed by a corrections row, a result row and a chart row.
        /// It does nothing while no characteristic set is loaded.
        /// </summary>
        private void LoadPRCGrids()
        {
            Logger.GetLogger().Debug("Form Main - LoadPRCGrids");
            if (activeProject.PRC.CharSet == null)
            {
                return;
            }

            // Disposes the previous chart before creating a replacement, which InitializePRCChart
            // configures further down.
            if (chartPRC != null)
            {
                chartPRC.Dispose();
            }
            chartPRC = new RadChart(); // Przeładuj wykres

            PRCGrids.Clear();
            tlpEvaluationControlContainer.Controls.Clear();
            tlpEvaluationControlContainer.RowStyles.Clear();
            // RowCount restarts at zero and each section increments it before adding controls.
            // With 3 transactions, rows 0 to 2 hold grids, row 3 holds corrections, row 4 holds
            // the result and row 5 holds the chart, so RowCount ends at 6.
            tlpEvaluationControlContainer.RowCount = 0;

            // utwórz kontrolkę per transakcja
            for (int i = 0; i < activeProject.PRC.Transactions.Count; i++)
            {
                var grid = new PRCEvaluationGrid();
                PRCGrids.Add(grid);

                foreach (CharacteristicCalcPosition calcPosition in activeProject.PRC.Transactions[i].CalcPositions)
                {
                    grid.LoadCalcPosition(calcPosition);
                }

                // Each of these events leads to a recalculation followed by UpdatePRCGrids, which
                // refreshes every grid in place.
                grid.RecalculateRequired += PRCTransactionGrid_RecalculateRequired;
                grid.CharacteristicMarked += PRCTransactionGrid_CharacteristicMarked;
                grid.CharacteristicForceChanged += PRCTransactionGrid_CharacteristicForceChanged;

                grid.AutoHeight();
                tlpEvaluationControlContainer.RowCount++;
                tlpEvaluationControlContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                tlpEvaluationControlContainer.Controls.Add(grid, 1, i);

                grid.AutoHeight();

                // create label
                var propertyLabel = new RadLabel()
                {
                    AutoSize = false,
                    Dock = DockStyle.Fill,
                    TextWrap = true,
                    Text = string.Format("<html><p><strong>Nieruchomość</strong> </p><p><span><strong>{0}</strong></span></p></html>", Alphabetizer.GetLetter(i))
                };
                propertyLabel.Font = new Font(propertyLabel.Font.FontFamily, 10f);
                tlpEvaluationControlContainer.Controls.Add(propertyLabel, 0, i);
                propertyLabel.TextAlignment = ContentAlignment.MiddleCenter;
            }

            // utwórz dgv korekcji kwotowych
            tlpEvaluationControlContainer.RowCount++;
            tlpEvaluationControlContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // The column names corC1 to corC3 are the keys LoadPriceCorrections writes to, so
            // renaming them here requires the same change there.
            dgvPRCCorrections = new RadGridView
            {
                // kolumny
                Columns =
                {
                    new GridViewTextBoxColumn()
                    {
                        Name = "corC1",
                        FieldName = "corC1",
                        HeaderText = "Transakcja",
                        ReadOnly = true,
                        HeaderTextAlignment = ContentAlignment.MiddleCenter,
                        TextAlignment = ContentAlignment.MiddleCenter,
                        Width = 120
                    },
                     new GridViewTextBoxColumn()
                    {
                        Name = "corC2",
                        FieldName = "corC2",
                        HeaderText = "Poprawka",
                        ReadOnly = true,
                        HeaderTextAlignment = ContentAlignment.MiddleCenter,
                        TextAlignment = ContentAlignment.MiddleCenter,
                        Width = 120
                    },
                     new GridViewTextBoxColumn()
                    {
                        Name = "corC3",
                        FieldName = "corC3",
                        HeaderText = "Wx",
                        ReadOnly = true,
                        HeaderTextAlignment = ContentAlignment.MiddleCenter,
                        TextAlignment = ContentAlignment.MiddleLeft,
                        Width = 300
                    }
                },

                // reszta stylow
                AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.None,
                AllowAddNewRow = false,
                AllowDeleteRow = false,
                AllowColumnReorder = false,
                ShowRowHeaderColumn = false,
                EnableGrouping = false,
                EnableSorting = false,
                ReadOnly = true,
                ShowColumnHeaders = true,
                Dock = DockStyle.Top
            };
            // Must run after dgvPRCCorrections is assigned, because LoadPriceCorrections returns
            // early while the field is null.
            LoadPriceCorrections();

            // dodaj kontrolke z etykietą
            var correctionsLabel = new RadLabel()
            {
                AutoSize = false,
                Dock = DockStyle.Fill,
                TextWrap = true,
                Text = "<html><p><strong>Poprawki kwotowe</strong></p></html>"
            };
            correctionsLabel.Font = new Font(correctionsLabel.Font.FontFamily, 10f);
            // RowCount - 1 is the row just added for this section.
            tlpEvaluationControlContainer.Controls.Add(correctionsLabel, 0, tlpEvaluationControlContainer.RowCount - 1);
            correctionsLabel.TextAlignment = ContentAlignment.MiddleCenter;

            tlpEvaluationControlContainer.Controls.Add(dgvPRCCorrections, 1, tlpEvaluationControlContainer.RowCount - 1);

            // utwórz dgv z wynikiem
            tlpEvaluationControlContainer.RowCount++;
            tlpEvaluationControlContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // The result grid gets exactly three rows in a fixed order. UpdatePRCGrids writes by
            // index and only when there are three rows, so adding or reordering rows here affects
            // that method too.
            dgvPRCResults = new RadGridView
            {
                // kolumny
                Columns =
                {
                    new GridViewTextBoxColumn()
                    {
                        Name = "C1",
                        FieldName = "C1",
                        HeaderText = "",
                        ReadOnly = true,
                        HeaderTextAlignment = ContentAlignment.MiddleCenter,
                        TextAlignment = ContentAlignment.MiddleRight
                    },
                     new GridViewTextBoxColumn()
                    {
                        Name = "C2",
                        FieldName = "C2",
                        HeaderText = "",
                        HeaderTextAlignment = ContentAlignment.MiddleCenter,
                        ReadOnly = true,

                        TextAlignment = ContentAlignment.MiddleLeft
                    }
                },
                
                // reszta stylow
                AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill,
                AllowAddNewRow = false,
                AllowDeleteRow = false,
                AllowColumnReorder = false,
                ShowRowHeaderColumn = false,
                EnableGrouping = false,
                EnableSorting = false,
                ReadOnly = true,
                ShowColumnHeaders = false,
                Dock = DockStyle.Top
            };
            GridViewRowInfo row;
            row = dgvPRCResults.Rows.AddNew();
            row.Cells["C1"].Value = "Wartość 1m2";
            // Row 0 shows the unrounded result. Row 1 first rounds to Precision and then formats
            // with N2; for example, 4567.891 at precision 0 becomes 4568 and is shown with two
            // zero decimals.
            row.Cells["C2"].Value = activeProject.PRC.Result.ToString("N2");

            row = dgvPRCResults.Rows.AddNew();
            row.Cells["C1"].Value = "Przyjęto";
            row.Cells["C2"].Value = Math.Round(activeProject.PRC.Result, activeProject.PRC.Precision).ToString("N2");

            row = dgvPRCResults.Rows.AddNew();
            row.Cells["C1"].Value = "Słownie";
            row.Cells["C2"].Value = activeProject.PRC.ResultLiteraly;

            // dodaj kontrolke z etykietą
            var resultLabel = new RadLabel()
            {
                AutoSize = false,
                Dock = DockStyle.Fill,
                TextWrap = true,
                Text = "<html><p><strong>Wynik</strong></p></html>"
            };
            resultLabel.Font = new Font(resultLabel.Font.FontFamily, 10f);
            tlpEvaluationControlContainer.Controls.Add(resultLabel, 0, tlpEvaluationControlContainer.RowCount - 1);
            resultLabel.TextAlignment = ContentAlignment.MiddleCenter;

            tlpEvaluationControlContainer.Controls.Add(dgvPRCResults, 1, tlpEvaluationControlContainer.RowCount - 1);

            // create chart
            tlpEvaluationControlContainer.RowCount++;
            tlpEvaluationControlContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            #region chartPRC

            // Configures the freshly created chartPRC; the panel below takes its size from the
            // chart, so this must run first.
            InitializePRCChart();
            #endregion
            var panel = new RadPanel();
            panel.Controls.Add(chartPRC);
            panel.Size = chartPRC.Size;

            tlpEvaluationControlContainer.Controls.Add(panel, 1, tlpEvaluationControlContainer.RowCount - 1);

            // Draws the chart only after it is placed in the layout.
            DrawPRCChart();
        }

        /// <summary>
        /// Writes one row per transaction with its letter, the amount correction PriceCorrected
        /// minus TransactionPrice, and a formula text. For example, 5000 corrected to 5250 gives
        /// Wx-5,000.00=5,000.00+250.00=5,250.00. 5000 corrected to 4800 gives
        /// ...=5,000.00-200.00=4,800.00, where the minus comes from the formatted value itself. A
        /// zero correction gives only Wx-5,000.00=5,000.00.
        /// </summary>
        private void LoadPriceCorrections()
        {
            // A project opened or created after a PRC valuation may have no transactions while the
            // previous corrections grid is still there.
            if (dgvPRCCorrections == null || activeProject.PRC.Transactions == null)
            {
                // This also runs before any transactions exist, so both null cases return without
                // touching the grid.
                return;
            }

            // Rows are cleared and rewritten on every call, so repeated refreshes do not
            // accumulate rows.
            dgvPRCCorrections.Rows.Clear();
            for (int i = 0; i < activeProject.PRC.Transactions.Count; i++)
            {
                var t = activeProject.PRC.Transactions[i];
                var corr = t.PriceCorrected - t.TransactionPrice;
                var calcFormula = corr != 0 ?
                    (corr >= 0 ?
                      string.Format("Wx-{0}={0}+{1}={2}", t.TransactionPrice.ToString("N2"), corr.ToString("N2"), t.PriceCorrected.ToString("N2")) :
                      string.Format("Wx-{0}={0}{1}={2}", t.TransactionPrice.ToString("N2"), corr.ToString("N2"), t.PriceCorrected.ToString("N2"))
                      ) :
                      string.Format("Wx-{0}={0}", t.TransactionPrice.ToString("N2"));

                GridViewRowInfo row = dgvPRCCorrections.Rows.AddNew();
                row.Cells["corC1"].Value = Alphabetizer.GetLetter(i);
                row.Cells["corC2"].Value = corr.ToString("N2");
                row.Cells["corC3"].Value = calcFormula;
            }
        }

        /// <summary>
        /// A force change from one grid applies to the matching characteristic in every
        /// transaction, matched by both Index and Name. Results and all grids are then refreshed.
        /// </summary>
        private void PRCTransactionGrid_CharacteristicForceChanged(Characteristic c, double force)
        {
            Logger.GetLogger().Debug("Form Main - PRCTransactionGrid_CharacteristicForceChanged");
            foreach (var t in activeProject.PRC.Transactions)
            {
                foreach (var cp in t.CalcPositions)
                {
                    if (cp.characteristic.Index == c.Index && cp.characteristic.Name == c.Name)
                    {
                        cp.characteristicForce = force;
                    }
                }
            }

            // Calc Price Map
            CalculateMethod();

            // Refresh grid views
            UpdatePRCGrids();
        }

        /// <summary>
        /// With the evaluate-at-once box checked, the chosen mark is copied into the matching
        /// position of every transaction. Otherwise this handler changes no positions and only
        /// recalculates and refreshes.
        /// </summary>
        private void PRCTransactionGrid_CharacteristicMarked(Characteristic c, Mark m)
        {
            Logger.GetLogger().Debug("Form Main - PRCTransactionGrid_CharacteristicMarked");
            if (cbPRC_EvaluateAtOnce.Checked)
            {
                foreach (var t in activeProject.PRC.Transactions)
                {
                    foreach (var cp in t.CalcPositions)
                    {
                        if (cp.characteristic.Index == c.Index && cp.characteristic.Name == c.Name)
                        {
                            // Each position gets its own Mark instance from Clone() instead of
                            // sharing the one passed in.
                            cp.X_mark = (Mark)m.Clone();
                        }
                    }
                }
            }

            // Calc Price Map
            CalculateMethod();

            // Refresh grid views
            UpdatePRCGrids();
        }
        /// <summary>
        /// Refreshes the existing controls after a recalculation without rebuilding the layout. It
        /// scans column 1 of every row and updates only evaluation grids, skipping the corrections
        /// grid, result grid and chart panel.
        /// </summary>
        private void UpdatePRCGrids()
        {
            Logger.GetLogger().Debug("Form Main - UpdatePRCGrids");
            for (int i = 0; i < tlpEvaluationControlContainer.RowCount; i++)
            {
                var ctrl = tlpEvaluationControlContainer.GetControlFromPosition(1, i);
                if (ctrl is PRCEvaluationGrid)
                {
                    ((PRCEvaluationGrid)ctrl).UpdateRows();
                }
            }

            LoadPriceCorrections();

            // Fill PriceCalc Result table
            if (dgvPRCResults == null || dgvPRCResults.Rows.Count != 3)
            {
                return;
            }

            dgvPRCResults.Rows[0].Cells["C2"].Value = activeProject.PRC.Result.ToString("N2");
            dgvPRCResults.Rows[1].Cells["C2"].Value = Math.Round(activeProject.PRC.Result, activeProject.PRC.Precision).ToString("N2");
            dgvPRCResults.Rows[2].Cells["C2"].Value = activeProject.PRC.ResultLiteraly;
        }

        /// <summary>
        /// Any grid edit that needs a recalculation goes through the same calculate-then-refresh
        /// pair.
        /// </summary>
        private void PRCTransactionGrid_RecalculateRequired(object sender, EventArgs e)
        {
            // Calc Price Map
            CalculateMethod();

            // Refresh grid views
            UpdatePRCGrids();
        }
        /// <summary>
        /// Uses the same calculate-then-refresh pair, with logging.
        /// </summary>
        private void dgvKCS_RecalculateRequired(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - dgvKCS_RecalculateRequired");
            CalculateMethod();
            UpdatePRCGrids();
        }

        /// <summary>
        /// Loads a copy of the chosen characteristic set into the project. When transactions are
        /// already selected, it rebuilds their calc positions and the evaluation area; otherwise it
        /// only stores the set.
        /// </summary>
        private void btCharacteristicSetSelect_PRC_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - btCharacteristicSetSelect_PRC_Click");
            SuspendCalculating();

            // Get selected CharS
            var frmCharacteristicSetSelect = new FormCharacteristicSetSelect(chManager.CharacteristicsSets);
            if (frmCharacteristicSetSelect.ShowDialog() != DialogResult.OK)
            {
                ResumeCalculating();
                return;
            }
            // Rejects a set with no characteristics of Index greater than zero, since no calc
            // positions could be built from it.
            if (frmCharacteristicSetSelect.SelectedCharacteristicsSet.Characteristics.Where(x => x.Index > 0).Count() == 0)
            {
                RadMessageBox.Show(
                    "W wybranym zestawie cech nie zdefiniowano cech lub zdefiniowane cechy nie zostały przeniesione do cech używanych",
                    "Błąd zestawu cech",
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error);
                ResumeCalculating();
                return;
            }
            // Rejects a set in which any used characteristic has no marks, because the position
            // builders below and in the transaction handler take the first mark.
            if (frmCharacteristicSetSelect.SelectedCharacteristicsSet.Characteristics.Where(x => x.Index > 0).Where(y => y.Marks.Marks.Count == 0).Count() != 0)
            {
                RadMessageBox.Show(
                    "W wybranym zestawie istnieją cechy bez ocen.\r\nNie można wczytać takiego zestawu.\r\nPopraw zestaw używając menadżera cech.",
                    "Wczytywanie zestawu",
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error);
                ResumeCalculating();
                return;
            }

            // Clone selected list to PR_Calc_CharacteristicsList
            activeProject.PRC.CharSet = (CharacteristicsSet)frmCharacteristicSetSelect.SelectedCharacteristicsSet.Clone();

            // Try to load rows from SelectedTransaction
            if (activeProject.PRC.SelectedTransactions != null && activeProject.PRC.SelectedTransactions.Rows.Count > 0)
            {
                // Rebuilds every transaction from the selected rows, so marks and forces from the
                // previous set are reset to first marks.
                activeProject.PRC.Transactions = new List<TransactionElement>();
                foreach (DataRow dr in activeProject.PRC.SelectedTransactions.Rows)
                {
                    var transaction = new TransactionElement(dr.Field<int>(activeProject.ID_COLUMN_NAME), dr.Field<double>(activeProject.PriceColumnName));
                    activeProject.PRC.Transactions.Add(transaction);

                    // Dla każdego wiersza utwórz listę CharacteristicCalcPosition
                    foreach (Characteristic characteristic in activeProject.PRC.CharSet.Characteristics.Where(x => x.Index > 0))
                    {
                        var calcPosition = new CharacteristicCalcPosition(characteristic);
                        calcPosition.A_mark = calcPosition.characteristic.Marks.Marks.First(); // base mark
                        calcPosition.X_mark = calcPosition.characteristic.Marks.Marks.First(); // entered/estimated mark
                        transaction.CalcPositions.Add(calcPosition);
                    }
                }

                // Calculation resumes before CalculateMethod; in the else branch it also resumes
                // before the hint is shown.
                ResumeCalculating();

                // Calc Price Map
                CalculateMethod();

                // Load PR Evaluator Data
                LoadPRCGrids();
            }
            else
            {
                ResumeCalculating();
                if (Settings.Default.ShowHints)
                {
                    RadMessageBox.Show(
                        "Wczytano zestaw cech.\r\n\r\nAby rozpocząć obliczenia wybierz transakcje porównawcze",
                        "Podpowiedź",
                        MessageBoxButtons.OK,
                        RadMessageIcon.Info);
                }
            }
        }

        /// <summary>
        /// Stores the trackbar value as the K coefficient, then recalculates and refreshes the
        /// grids in place.
        /// </summary>
        private void tbPRC_KCoefficient_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - tbPRC_KCoefficient_ValueChanged");
            activeProject.PRC.KCoefficient = (double)tbPRC_KCoefficient.Value;
            CalculateMethod();
            UpdatePRCGrids();
        }

        private void tbRound_PRC_ValueChanged(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - tbRound_PRC_ValueChanged");
            // The trackbar value becomes the number of decimals for the accepted result.
            // Math.Round accepts only 0 to 15 decimals, so the trackbar range must stay within
            // that.
            activeProject.PRC.Precision = (int)tbRound_PRC.Value;
            CalculateMethod();
            UpdatePRCGrids();
        }
        #endregion
    }
}
