/*
 * Runs a whole session in the main window and checks that saving and reopening gives it all back.
 * It imports transactions, marks and filters a row, widens a column, evaluates with both methods,
 * saves, starts a new project and then opens the saved file. Values read before saving are the
 * expected values after reopening, so the save and load paths are tested together. A failed save
 * and a file that is not a project must both leave the open project in place. The exit question
 * must close the window only when it is confirmed. The characteristic sets seeded at the start are
 * restored afterwards.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using ValmeNix;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Views.Controls;
using Xunit;

namespace Torretor.Tests
{
    public class ProjectFileTests
    {
        /// <summary>
        /// Reads each row's cell value, not the text the grid displays; Convert.ToString turns a
        /// null value into an empty string, so empty cells compare as "".
        /// </summary>
        private static string[] Shown(RadGridView grid, string column)
        {
            return grid.Rows.Select(r => System.Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void SavedProjectOpensAgainWithItsGridsValuesAndResults()
        {
            // SeedBase returns the sets that were in place before, and the finally block restores
            // them whatever the outcome.
            List<CharacteristicsSet> before = KcsTests.SeedBase();
            // The folder is new for this run, so no file exists at this path before the first
            // save.
            string file = Path.Combine(TestEnvironment.NewFolder(), "wycena.torretor");
            try
            {
                using (FormMain form = UiDriver.ShowMain())
                {
                    TransactionsTests.Import(form);
                    Project project = UiDriver.Field<Project>(form, "activeProject");
                    RadGridView transactions = UiDriver.Field<RadGridView>(form, "dgvTransactions");
                    UiDriver.TypeCell(transactions, 1, project.CK_COLUMN_NAME, "1");
                    // Marking row 1 with 1 and then filtering on 0 hides that row, leaving 2 of
                    // the 3 rows visible; the reopened project must show the same counts. The
                    // width is set on the hosted DataGridView but read back later from the
                    // RadGridView column, so the saved width has to reach the grid that the user
                    // sees.
                    UiDriver.TypeFilter(transactions, project.CK_COLUMN_NAME, "0");
                    ((DataGridView)transactions.Controls[0]).Columns[transactions.Columns["Adres"].Index].Width = 222;

                    UiDriver.Field<RadRadioButtonElement>(form, "rbKCSMethod").PerformClick();
                    // ChooseSet answers the set dialog; clicking a cell then opens a drop-down
                    // editor, from which Pick takes the value.
                    UiDriver.WithDialogs(UiDriver.Field<Button>(form, "btCharacteristicSetSelect_KCS").PerformClick, KcsTests.ChooseSet);
                    RadGridView kcs = UiDriver.Field<RadGridView>(form, "dgvKCS");
                    UiDriver.ClickCell(kcs, 0, "C4");
                    UiDriver.Pick(kcs, "dobra");
                    // Captured before saving, to compare with what the reopened project shows.
                    string[] kcsResults = Shown(UiDriver.Field<RadGridView>(form, "dgvKCSResults"), "C2");

                    UiDriver.Field<RadRadioButtonElement>(form, "rbPRCMethod").PerformClick();
                    // Ticking two transactions gives two PRC grids, the count checked after
                    // reopening; a second window follows the selection and is answered with OK.
                    UiDriver.WithDialogs(UiDriver.Field<Button>(form, "btTransactionSelect_PRC").PerformClick, select =>
                    {
                        RadGridView grid = UiDriver.Controls(select).OfType<RadGridView>().Single();
                        UiDriver.Tick(grid, 0, grid.Columns[0].Name, true);
                        UiDriver.Tick(grid, 1, grid.Columns[0].Name, true);
                        UiDriver.Click(select, "Wybierz...");
                    }, hint => UiDriver.Click(hint, "OK"));
                    UiDriver.WithDialogs(UiDriver.Field<Button>(form, "btCharacteristicSetSelect_PRC").PerformClick, KcsTests.ChooseSet);
                    List<PRCEvaluationGrid> grids = UiDriver.Field<List<PRCEvaluationGrid>>(form, "PRCGrids");
                    // The value picked in row 1 of the second PRC grid must come back in the same
                    // cell after reopening.
                    UiDriver.ClickCell(grids[1], 1, "C5");
                    UiDriver.Pick(grids[1], "dobry");
                    string[] prcResults = Shown(UiDriver.Field<RadGridView>(form, "dgvPRCResults"), "C2");
                    string[] corrections = Shown(UiDriver.Field<RadGridView>(form, "dgvPRCCorrections"), "corC3");

                    // The save dialog is answered with the test's file, and the title then names
                    // that file.
                    UiDriver.WithDialogs(UiDriver.Field<RadButtonElement>(form, "btQuick_SaveProject").PerformClick, save => UiDriver.ChooseFile(save, file));
                    Assert.Equal("Torretor [wycena.torretor]", form.Text);

                    // A save that fails keeps the open project.
                    project.ProjectFilePath = Path.Combine(file + ".brak", "wycena.torretor");
                    // The path lies inside a folder named after the file plus .brak, which is
                    // never created. The save that follows the "Tak" answer therefore fails, and
                    // its error window is answered with OK.
                    UiDriver.WithDialogs(UiDriver.Field<RadMenuItem>(form, "mi_NewProject").PerformClick, question => UiDriver.Click(question, "Tak"), error => UiDriver.Click(error, "OK"));
                    // Assert.Same checks the instance, so the failed save must not replace the
                    // project.
                    Assert.Same(project, UiDriver.Field<Project>(form, "activeProject"));

                    // Answering "Nie" starts a new project without saving, so the title, the PRC
                    // state and the grid are back to their empty defaults.
                    UiDriver.WithDialogs(UiDriver.Field<RadMenuItem>(form, "mi_NewProject").PerformClick, question => UiDriver.Click(question, "Nie"));
                    Assert.Equal("Torretor [Nowa wycena Torretor]", form.Text);
                    Assert.False(UiDriver.Field<Project>(form, "activeProject").PRC.IsActive);
                    Assert.Empty(transactions.Rows);

                    // The earlier successful save is what is opened, since the failed path was
                    // never written.
                    UiDriver.WithDialogs(UiDriver.Field<RadMenuItem>(form, "mi_OpenProject").PerformClick, open => UiDriver.ChooseFile(open, file));
                    project = UiDriver.Field<Project>(form, "activeProject");
                    Assert.Equal("Torretor [wycena.torretor]", form.Text);
                    Assert.Equal(3, transactions.Rows.Count);
                    // Two visible rows show that the CK filter came back along with the data.
                    Assert.Equal(2, transactions.ChildRows.Count);
                    Assert.Equal(222, transactions.Columns["Adres"].Width);
                    Assert.Equal(ToggleState.On, UiDriver.Field<RadRadioButtonElement>(form, "rbPRCMethod").ToggleState);
                    Assert.Equal(kcsResults, Shown(UiDriver.Field<RadGridView>(form, "dgvKCSResults"), "C2"));
                    Assert.Equal(new[] { "dobra", "słaby" }, Shown(UiDriver.Field<RadGridView>(form, "dgvKCS"), "C4"));
                    Assert.Equal(2, UiDriver.Field<List<PRCEvaluationGrid>>(form, "PRCGrids").Count);
                    Assert.Equal("dobry", UiDriver.Field<List<PRCEvaluationGrid>>(form, "PRCGrids")[1].Rows[1].Cells["C5"].Value.ToString());
                    Assert.Equal(prcResults, Shown(UiDriver.Field<RadGridView>(form, "dgvPRCResults"), "C2"));
                    Assert.Equal(corrections, Shown(UiDriver.Field<RadGridView>(form, "dgvPRCCorrections"), "corC3"));

                    string broken = Path.Combine(TestEnvironment.NewFolder(), "uszkodzony.torretor");
                    // Plain text is not a project archive, so opening it must end in the unpacking
                    // error, checked by its exact message.
                    File.WriteAllText(broken, "to nie jest projekt");
                    UiDriver.WithDialogs(UiDriver.Field<RadMenuItem>(form, "mi_OpenProject").PerformClick, open => UiDriver.ChooseFile(open, broken),
                        error => { Assert.Equal("Błąd rozpakowywania archiwum projektu", ((Telerik.WinControls.RadMessageBoxForm)error).MessageText); UiDriver.Click(error, "OK"); });
                    // The failed open keeps the project loaded from the saved file.
                    Assert.Same(project, UiDriver.Field<Project>(form, "activeProject"));

                    // "Nie" leaves the window shown and "Tak" closes it; either disposal or hiding
                    // counts as closed.
                    UiDriver.WithDialogs(UiDriver.Field<RadMenuItem>(form, "mi_Exit").PerformClick, question => UiDriver.Click(question, "Nie"));
                    Assert.True(form.Visible);
                    UiDriver.WithDialogs(UiDriver.Field<RadMenuItem>(form, "mi_Exit").PerformClick, question => UiDriver.Click(question, "Tak"));
                    Assert.True(form.IsDisposed || !form.Visible);
                }
            }
            finally
            {
                // Puts back the sets that SeedBase replaced, even when an assertion failed.
                Manager.GetManager().SetCharacteristicsSets(before);
            }
        }
    }
}
