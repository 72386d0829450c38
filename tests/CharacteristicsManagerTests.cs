/*
 * Drives the characteristics manager dialog from the main window through UiDriver, answering each
 * dialog in a WithDialogs callback. A set with one characteristic and two marks is built, saved,
 * and read back from the base after the in-memory list is emptied. A second session then adds,
 * deletes and moves sets and is cancelled. The in-memory sets are put back in finally.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ValmeNix;
using ValmeNix.Core.DataModel.Project;
using Xunit;

namespace Torretor.Tests
{
    public class CharacteristicsManagerTests
    {
        /// <summary>
        /// Looks for a menu item with this text among the form's radMenu items and their direct
        /// sub-items, so a command nested one level down is found; only when none matches is the
        /// text handed to UiDriver.Click.
        /// </summary>
        private static void Click(Form form, string text)
        {
            RadItem item = UiDriver.Field<RadMenu>(form, "radMenu").Items.Concat(UiDriver.Field<RadMenu>(form, "radMenu").Items.OfType<RadMenuItem>().SelectMany(i => i.Items))
                .FirstOrDefault(i => i.Text == text);
            if (item != null)
                item.PerformClick();
            else
                UiDriver.Click(form, text);
        }

        /// <summary>
        /// Single requires the dialog to hold exactly one RadTextBox; the name is typed there and
        /// confirmed with OK.
        /// </summary>
        private static void Rename(Form dialog, string name)
        {
            UiDriver.Controls(dialog).OfType<RadTextBox>().Single().Text = name;
            UiDriver.Click(dialog, "OK");
        }

        /// <summary>Makes a set with a characteristic "Piętro" weighing 100 % and marked "parter", "wysokie".</summary>
        private static void MakeSet(Form manager)
        {
            RadListView sets = UiDriver.Field<RadListView>(manager, "lvSets");
            RadListView available = UiDriver.Field<RadListView>(manager, "lvCharacteristics");
            RadGridView active = UiDriver.Field<RadGridView>(manager, "dgvActiveCharacteristics");
            UiDriver.Controls(manager).OfType<RadButton>().First(b => b.Name == "btAddSet").PerformClick();
            // The new set sits at index 0 because the caller emptied the list; the double-click is
            // expected to open the dialog that the callback renames.
            UiDriver.WithDialogs(() => UiDriver.DoubleClick(sets, 0), dialog => Rename(dialog, "Mieszkania"));
            sets.SelectedIndex = 0;
            UiDriver.Controls(manager).OfType<RadButton>().First(b => b.Name == "btAddCharacteristic").PerformClick();
            UiDriver.WithDialogs(() => UiDriver.DoubleClick(available, 0), dialog => Rename(dialog, "Piętro"));
            available.SelectedIndex = 0;
            UiDriver.WithDialogs(() => UiDriver.Controls(manager).OfType<RadButton>().First(b => b.Name == "btEditMarks").PerformClick(), marks =>
            {
                RadGridView grid = UiDriver.Field<RadGridView>(marks, "dgvMarks");
                grid.Rows.AddNew();
                UiDriver.TypeCell(grid, 0, "Name", "parter");
                grid.Rows.AddNew();
                UiDriver.TypeCell(grid, 1, "Name", "wysokie");
                // Ascending auto-gradation gives the two marks 0 and 1, so the second shows
                // 1,0000; the saved gradations are checked later.
                UiDriver.Click(marks, "Autogradacja rosnąco");
                Assert.Equal("1,0000", UiDriver.Shown(grid, 1, "Gradation"));
                Click(marks, "Zapisz i zakończ");
            });
            available.SelectedIndex = 0;
            UiDriver.Controls(manager).OfType<RadButton>().First(b => b.Name == "btMakeActive").PerformClick();
            UiDriver.TypeCell(active, 0, "C2", "100");
        }

        [Fact]
        public void SavedSetComesBackFromTheBaseAndACancelledEditLeavesTheBase()
        {
            FormMain main = UiDriver.ShowMain();
            RadButtonElement open = UiDriver.Field<RadButtonElement>(main, "btCharacteristicsManager");
            Manager manager = Manager.GetManager();
            // The current sets are kept and the list is emptied, so the new set is the only one;
            // finally puts the kept list back.
            List<CharacteristicsSet> before = manager.CharacteristicsSets;
            manager.SetCharacteristicsSets(new List<CharacteristicsSet>());
            try
            {
                UiDriver.WithDialogs(open.PerformClick, form =>
                {
                    MakeSet(form);
                    RadGridView active = UiDriver.Field<RadGridView>(form, "dgvActiveCharacteristics");
                    // The grid's first control is taken as the DataGridView that paints it, so its
                    // CellFormatting reveals the colour given to the sum cell at row 1, column 1.
                    DataGridView display = (DataGridView)active.Controls[0];
                    Color sumColor = Color.Empty;
                    display.CellFormatting += (s, e) => { if (e.ColumnIndex == 1 && e.RowIndex == 1) sumColor = e.CellStyle.ForeColor; };
                    Assert.Equal("Sum=100,00%", UiDriver.Shown(active, 1, "C2"));
                    Assert.Equal(Color.Green, sumColor);
                    // Dropping the weight to 60 must turn the sum red; the weight is set back to
                    // 100 before saving, so the saved Force is 1.0.
                    UiDriver.TypeCell(active, 0, "C2", "60");
                    Assert.Equal("Sum=60,00%", UiDriver.Shown(active, 1, "C2"));
                    Assert.Equal(Color.Red, sumColor);
                    UiDriver.TypeCell(active, 0, "C2", "100");
                    Click(form, "Zapisz i zakończ");
                });

                // Emptying the in-memory list before Load makes the checks below read only what
                // was saved to the base.
                manager.SetCharacteristicsSets(new List<CharacteristicsSet>());
                manager.Load();
                Characteristic saved = manager.CharacteristicsSets.Single(s => s.Name == "Mieszkania").Characteristics.Single();
                Assert.Equal("Piętro", saved.Name);
                Assert.Equal(1.0, saved.Force);
                Assert.Equal(1, saved.Index);
                Assert.Equal(new[] { "parter", "wysokie" }, saved.Marks.Marks.Select(m => m.Name));
                Assert.Equal(new[] { 0.0, 1.0 }, saved.Marks.Marks.Select(m => m.Gradation));

                UiDriver.WithDialogs(open.PerformClick, form =>
                {
                    // After the middle one of three sets is deleted, "up" on the last moves it one place.
                    RadListView sets = UiDriver.Field<RadListView>(form, "lvSets");
                    System.Action<string> press = name => UiDriver.Controls(form).OfType<RadButton>().First(b => b.Name == name).PerformClick();
                    press("btAddSet");
                    press("btAddSet");
                    sets.SelectedIndex = 1;
                    press("btDeleteSet");
                    sets.SelectedIndex = 1;
                    press("btSetUp");
                    Assert.Equal(new[] { "Zestaw cech 3", "Mieszkania" }, manager.CharacteristicsSets.Select(s => s.Name));
                    Assert.Equal(2, manager.CharacteristicsSets.Select(s => s.Index).Distinct().Count());
                    // Cancelling asks a question, which is answered Tak; the assertion after the
                    // dialog expects the in-memory sets to be back to just the saved set.
                    UiDriver.WithDialogs(() => Click(form, "Anuluj i zakończ bez zapisywania"), question => UiDriver.Click(question, "Tak"));
                });
                Assert.Equal(new[] { "Mieszkania" }, manager.CharacteristicsSets.Select(s => s.Name));
            }
            finally
            {
                manager.SetCharacteristicsSets(before);
                main.Dispose();
            }
        }
    }
}
