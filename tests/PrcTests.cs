/*
 * Drives the main form through a PRC valuation. It picks transactions 1 and 3 as comparables,
 * chooses the seeded set, and sets marks and a force in the per-characteristic grids. The
 * corrections and results are then compared with a PRCMethod built separately from the same
 * inputs. Finally it checks that K still recalculates after a cancelled set dialog, that
 * evaluate-at-once carries a chosen mark to every transaction, and what the exported report
 * contains.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ValmeNix;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Views.Controls;
using Xunit;
using Directories = ValmeNix.Core.DirectoryManager.Manager;

namespace Torretor.Tests
{
    public class PrcTests
    {
        /// <summary>
        /// Column 0 holds the tick boxes and is addressed by its own name. Ticking rows 0 and 2
        /// must show a count of 2, and row 2's next column must hold ID 3 before the choice is
        /// confirmed.
        /// </summary>
        private static void ChooseTransactions(Form dialog)
        {
            RadGridView grid = UiDriver.Controls(dialog).OfType<RadGridView>().Single();
            string ck = grid.Columns[0].Name;
            UiDriver.Tick(grid, 0, ck, true);
            UiDriver.Tick(grid, 2, ck, true);
            Assert.Equal("2", UiDriver.Controls(dialog).OfType<RadLabel>().Single(l => l.Name == "lbSelectedCount").Text);
            Assert.Equal(3, grid.Rows[2].Cells[grid.Columns[1].Name].Value);
            UiDriver.Click(dialog, "Wybierz...");
        }

        [Fact]
        public void PrcValuationCorrectsTheComparablePricesAndIsExportedToTheReport()
        {
            List<CharacteristicsSet> before = KcsTests.SeedBase();
            try
            {
                using (FormMain form = UiDriver.ShowMain())
                {
                    TransactionsTests.Import(form);
                    UiDriver.Field<RadRadioButtonElement>(form, "rbPRCMethod").PerformClick();
                    // The selection dialog is followed by a message box, which is closed with OK.
                    UiDriver.WithDialogs(UiDriver.Field<Button>(form, "btTransactionSelect_PRC").PerformClick,
                        ChooseTransactions, hint => UiDriver.Click(hint, "OK"));
                    UiDriver.WithDialogs(UiDriver.Field<Button>(form, "btCharacteristicSetSelect_PRC").PerformClick, KcsTests.ChooseSet);
                    Project project = UiDriver.Field<Project>(form, "activeProject");
                    List<PRCEvaluationGrid> grids = UiDriver.Field<List<PRCEvaluationGrid>>(form, "PRCGrids");
                    // There is one grid per characteristic of the set: Lokalizacja and Stan.
                    Assert.Equal(2, grids.Count);
                    // Only the chosen prices count: 4800.25 from ID 3 and 5200.5 from ID 1,
                    // leaving out the 6100 of the unticked row.
                    Assert.Equal(new[] { 4800.25, 5200.5 }, new[] { project.PRC.Cmin, project.PRC.Cmax });

                    UiDriver.ClickCell(grids[0], 0, "C4");
                    UiDriver.Pick(grids[0], "dobra");
                    // Typing 30 into the force cell makes Stan's force 0.3, as the
                    // characteristicForce check shows.
                    UiDriver.TypeCell(grids[1], 1, "C2", "30");

                    // The expected model mirrors the form. Transaction A is ID 1 at 5200.5 with
                    // its X mark changed to "dobra", and C is ID 3 at 4800.25. Every other mark
                    // stays at the first mark of its characteristic.
                    Characteristic location = new Characteristic("Lokalizacja", 0.6), state = new Characteristic("Stan", 0.3);
                    PRCMethod expected = new PRCMethod { Cmin = 4800.25, Cmax = 5200.5, Transactions = new List<TransactionElement>() };
                    TransactionElement a = new TransactionElement(1, 5200.5), c = new TransactionElement(3, 4800.25);
                    a.CalcPositions.Add(new CharacteristicCalcPosition(location) { A_mark = new Mark("zła", 0), X_mark = new Mark("dobra", 1) });
                    a.CalcPositions.Add(new CharacteristicCalcPosition(state) { A_mark = new Mark("słaby", 0), X_mark = new Mark("słaby", 0) });
                    c.CalcPositions.Add(new CharacteristicCalcPosition(location) { A_mark = new Mark("zła", 0), X_mark = new Mark("zła", 0) });
                    c.CalcPositions.Add(new CharacteristicCalcPosition(state) { A_mark = new Mark("słaby", 0), X_mark = new Mark("słaby", 0) });
                    expected.Transactions.AddRange(new[] { a, c });
                    expected.Calculate();

                    Assert.Equal(0.3, project.PRC.Transactions[0].CalcPositions[1].characteristicForce);
                    // Forces of 0.6 and 0.3 add up to 0.9, not 1, so the label turns red and the
                    // warning shows.
                    Assert.Equal(System.Drawing.Color.Red, UiDriver.Field<RadLabel>(form, "lbPRCCharacteristicsWeightSUM").ForeColor);
                    Assert.Equal(Telerik.WinControls.ElementVisibility.Visible, UiDriver.Field<RadLabelElement>(form, "lbCharacteristicsSumWarning").Visibility);
                    RadGridView corrections = UiDriver.Field<RadGridView>(form, "dgvPRCCorrections");
                    // corC2 holds the correction as the corrected price minus the original 5200.5.
                    // corC3 writes the same sum as Wx-price=price+correction=corrected price.
                    Assert.Equal(new object[] { "A", (a.PriceCorrected - 5200.5).ToString("N2") }, new[] { corrections.Rows[0].Cells["corC1"].Value, corrections.Rows[0].Cells["corC2"].Value });
                    Assert.Equal(string.Format("Wx-{0}={0}+{1}={2}", 5200.5.ToString("N2"), (a.PriceCorrected - 5200.5).ToString("N2"), a.PriceCorrected.ToString("N2")), corrections.Rows[0].Cells["corC3"].Value);
                    RadGridView results = UiDriver.Field<RadGridView>(form, "dgvPRCResults");
                    Assert.Equal(expected.Result.ToString("N2"), results.Rows[0].Cells["C2"].Value);
                    Assert.Equal(expected.ResultLiteraly, results.Rows[2].Cells["C2"].Value);

                    // A cancelled set choice leaves the calculation on: a new K is valued at once.
                    UiDriver.WithDialogs(UiDriver.Field<Button>(form, "btCharacteristicSetSelect_PRC").PerformClick, set => UiDriver.Click(set, "Anuluj"));
                    UiDriver.Field<RadSpinEditor>(form, "tbPRC_KCoefficient").Value = 1.1m;
                    expected.KCoefficient = 1.1;
                    expected.Calculate();
                    Assert.Equal(expected.Result.ToString("N2"), results.Rows[0].Cells["C2"].Value);

                    // With evaluate-at-once on, one pick in the Stan grid must change the X mark
                    // of every transaction, not only the one in the clicked row.
                    UiDriver.Field<RadCheckBox>(form, "cbPRC_EvaluateAtOnce").Checked = true;
                    UiDriver.ClickCell(grids[1], 1, "C4");
                    UiDriver.Pick(grids[1], "dobry");
                    Assert.All(project.PRC.Transactions, t => Assert.Equal("dobry", t.CalcPositions[1].X_mark.Name));

                    // Export first opens a column dialog, confirmed here with OK.
                    UiDriver.WithDialogs(UiDriver.Field<Button>(form, "btExport_PRC").PerformClick, columns => UiDriver.Click(columns, "OK"));
                    string report = System.Net.WebUtility.HtmlDecode(File.ReadAllText(Path.Combine(Directories.GetTempDirectory(), "por_par.html")));
                    int propertyA = report.IndexOf("<caption>Tabela. Nieruchomość A</caption>"), propertyB = report.IndexOf("<caption>Tabela. Nieruchomość B</caption>");
                    // Both captions must be found, and A's table must come before B's; IndexOf
                    // gives -1 for an absent caption.
                    Assert.True(propertyA > 0 && propertyA < propertyB);
                    foreach (string caption in new[] { "Wybrane transakcje porównawcze", "Wartości wejściowe", "Poprawki kwotowe", "Wyniki" })
                        Assert.Contains("<caption>Tabela. " + caption + "</caption>", report);
                    Assert.Contains("<img src=\"data:image/bmp;base64,", report);
                }
            }
            finally
            {
                Manager.GetManager().SetCharacteristicsSets(before);
            }
        }
    }
}
