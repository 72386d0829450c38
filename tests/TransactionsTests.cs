/*
 * Imports the sample spreadsheet through the main window's own loading method. It checks the
 * transactions grid, its summary lines and the price figures the project derives from the rows,
 * and how these follow the CK filter. The import helpers are shared with other tests, which answer
 * the same dialogs in the same order. A bad cell value and a cancelled second import must leave
 * the loaded data as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ValmeNix;
using ValmeNix.Core.DataModel.Project;
using Xunit;

namespace Torretor.Tests
{
    public class TransactionsTests
    {
        internal static void ChooseSheet(Form dialog)
        {
            RadDropDownList sheets = UiDriver.Controls(dialog).OfType<RadDropDownList>().Single();
            sheets.SelectedItem = sheets.Items.Cast<RadListDataItem>().Single(i => i.Text == "Transakcje");
            UiDriver.Controls(dialog).OfType<RadRadioButton>().Single(r => r.Text == "Ręcznie").PerformClick();
            UiDriver.Controls(dialog).OfType<RadSpinEditor>().Single().Value = 2;
            UiDriver.Click(dialog, "OK");
        }

        internal static void ChoosePrice(Form dialog)
        {
            RadDropDownList columns = UiDriver.Controls(dialog).OfType<RadDropDownList>().Single();
            columns.SelectedItem = columns.Items.Cast<RadListDataItem>().Single(i => i.Text == "Cena");
            UiDriver.Click(dialog, "OK");
        }

        /// <summary>Imports tests/Data/transakcje.xlsx through FormMain's own path, going back once from the price column.</summary>
        internal static void Import(FormMain form)
        {
            // Going back from the price dialog with "Wstecz" reopens the sheet dialog, so
            // ChooseSheet answers twice before ChoosePrice.
            UiDriver.WithDialogs(() => UiDriver.Call(form, "LoadDataFromExcel", Path.Combine(ImporterTests.Data, "transakcje.xlsx")),
                ChooseSheet, price => UiDriver.Click(price, "Wstecz"), ChooseSheet, ChoosePrice);
        }

        [Fact]
        public void ImportedTransactionsFeedTheSummariesAndTheTableCValuesWhichFollowTheCkFilter()
        {
            using (FormMain form = UiDriver.ShowMain())
            {
                Import(form);
                RadGridView grid = UiDriver.Field<RadGridView>(form, "dgvTransactions");
                Project project = UiDriver.Field<Project>(form, "activeProject");

                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("Cena", project.PriceColumnName);
                // Only the CK column allows filtering.
                Assert.Equal(new[] { project.CK_COLUMN_NAME }, grid.Columns.Where(c => c.AllowFiltering).Select(c => c.Name));
                Assert.Equal("Min = 4 800,25", UiDriver.Shown(grid, 1, "Cena").Replace('\u00a0', ' '));
                Assert.Equal("Max = 05.03.2025", UiDriver.Shown(grid, 2, "Data"));
                Assert.Equal("Średnia = 5 366,92", UiDriver.Shown(grid, 3, "Cena").Replace('\u00a0', ' '));
                Assert.Equal("6 100,00", UiDriver.Shown(grid, 5, "Cena").Replace('\u00a0', ' '));
                // Messages are pumped so that updates from the grid reach the project's figures.
                // The mean 5366.92 is (4800.25 + 6100 + 5200.5) / 3 = 5366.9167, rounded.
                UiDriver.Pump();
                Assert.Equal(new[] { 4800.25, 6100, 5366.92, 4800.25, 6100 },
                    new[] { project.KCS_CminT, project.KCS_CmaxT, project.KCS_CavgT, project.PRC_CminT, project.PRC_CmaxT });

                // The maximum drops from 6100 to 5200.5, so the row that is marked and filtered
                // out holds 6100. The remaining mean of 4800.25 and 5200.5 is 5000.375, so the
                // expected value is built with Math.Round.
                UiDriver.TypeCell(grid, 1, project.CK_COLUMN_NAME, "1");
                UiDriver.TypeFilter(grid, project.CK_COLUMN_NAME, "0");
                Assert.Equal(2, grid.ChildRows.Count);
                Assert.Equal(new[] { 4800.25, 5200.5, Math.Round(5000.375, 2) }, new[] { project.KCS_CminT, project.KCS_CmaxT, project.KCS_CavgT });

                // A non-numeric CK value must raise the grid's data error window.
                UiDriver.WithDialogs(() => UiDriver.TypeCell(grid, 0, project.CK_COLUMN_NAME, "x"),
                    error => { Assert.Equal("Data Error", UiDriver.Field<string>(error, "msgbox_text")); UiDriver.Click(error, "OK"); });

                // Cancelling at the sheet dialog of a second file must keep the first data bound
                // to the grid.
                UiDriver.WithDialogs(() => UiDriver.Call(form, "LoadDataFromExcel", Path.Combine(ImporterTests.Data, "transakcje.xls")),
                    sheet => UiDriver.Click(sheet, "Anuluj"));
                Assert.Same(project.InputData, grid.DataSource);
                Assert.Equal(3, project.InputData.Rows.Count);
            }
        }
    }
}
