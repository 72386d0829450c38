/*
 * Checks two ribbon features of the main window: the options dialog and the help button. The
 * options must be saved to the application settings, and the main window must show them again.
 * Help must report whether its install location is unknown or where it looked for the file.
 * Settings are read through reflection after a reload, so the checks see stored values rather than
 * ones held in memory. The help test writes registry keys and deletes their tree again at the end.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ValmeNix;
using Xunit;

namespace Torretor.Tests
{
    public class RibbonExtrasTests
    {
        /// <summary>
        /// Settings.Default is found by name in the program's assembly. Reload re-reads the
        /// persisted values, so a setting counts as saved only if the options dialog stored it.
        /// </summary>
        private static object Setting(string name)
        {
            object settings = typeof(FormMain).Assembly.GetType("ValmeNix.Properties.Settings").GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null, null);
            settings.GetType().GetMethod("Reload").Invoke(settings, null);
            return settings.GetType().GetProperty(name).GetValue(settings, null);
        }

        [Fact]
        public void OptionsAreSavedAndReadBackByTheMainWindow()
        {
            using (FormMain form = UiDriver.ShowMain())
            {
                // Checkboxes are found by their captions; the second one is matched by its prefix
                // only.
                UiDriver.WithDialogs(UiDriver.Field<RadRibbonBar>(form, "ribbonMenu").OptionsButton.PerformClick, options =>
                {
                    UiDriver.Controls(options).OfType<CheckBox>().Single(c => c.Text == "Pokazuj podpowiedzi").Checked = false;
                    UiDriver.Controls(options).OfType<CheckBox>().Single(c => c.Text.StartsWith("Oceniaj")).Checked = true;
                    UiDriver.Click(options, "OK");
                });
                // The main window's checkbox must follow the option as soon as the dialog is
                // confirmed.
                Assert.True(UiDriver.Field<RadCheckBox>(form, "cbPRC_EvaluateAtOnce").Checked);
                Assert.Equal(false, Setting("ShowHints"));
                Assert.Equal(true, Setting("FastMarks"));

                // Importing and ticking one PRC transaction means the second round of option
                // changes runs with PRC transactions selected.
                TransactionsTests.Import(form);
                UiDriver.Field<RadRadioButtonElement>(form, "rbPRCMethod").PerformClick();
                UiDriver.WithDialogs(UiDriver.Field<Button>(form, "btTransactionSelect_PRC").PerformClick, select =>
                {
                    RadGridView grid = UiDriver.Controls(select).OfType<RadGridView>().Single();
                    UiDriver.Tick(grid, 0, grid.Columns[0].Name, true);
                    UiDriver.Click(select, "Wybierz...");
                });

                UiDriver.WithDialogs(UiDriver.Field<RadRibbonBar>(form, "ribbonMenu").OptionsButton.PerformClick, options =>
                {
                    UiDriver.Controls(options).OfType<CheckBox>().Single(c => c.Text == "Pokazuj podpowiedzi").Checked = true;
                    UiDriver.Controls(options).OfType<CheckBox>().Single(c => c.Text.StartsWith("Oceniaj")).Checked = false;
                    UiDriver.Click(options, "OK");
                });
                Assert.False(UiDriver.Field<RadCheckBox>(form, "cbPRC_EvaluateAtOnce").Checked);
                Assert.Equal(true, Setting("ShowHints"));
            }
        }

        [Fact]
        public void HelpSaysWhenItCannotBeOpenedAndWhereItLooked()
        {
            const string key = @"SOFTWARE\ElteBex\Torretor\2.0";
            string install = TestEnvironment.NewFolder();
            using (FormMain form = UiDriver.ShowMain())
            {
                RadButtonElement help = UiDriver.Field<RadButtonElement>(form, "btHelp");
                // With the key tree removed, help reports that the file cannot be opened; the
                // false argument keeps the delete from throwing when the tree is absent.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\ElteBex", false);
                UiDriver.WithDialogs(help.PerformClick, error =>
                {
                    Assert.Equal("Nie można otworzyć pliku pomocy", ((RadMessageBoxForm)error).MessageText);
                    UiDriver.Click(error, "OK");
                });
                try
                {
                    // InstallPath names a new empty folder, so the help file is missing there, and
                    // the message must give the full Help/index.html path under that folder.
                    using (RegistryKey installation = Registry.LocalMachine.CreateSubKey(key))
                        installation.SetValue("InstallPath", install);
                    UiDriver.WithDialogs(help.PerformClick, error =>
                    {
                        Assert.Equal("Nie odnaleziono pliku pomocy w ścieżce " + Path.Combine(install, "Help", "index.html"), ((RadMessageBoxForm)error).MessageText);
                        UiDriver.Click(error, "OK");
                    });
                }
                finally
                {
                    // Removed again so that later runs start without the key.
                    Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\ElteBex", false);
                }
            }
            // The help file does exist beside the program's assembly, so the second message has to
            // come from the path read out of the registry.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "Help", "index.html")));
        }
    }
}
