/*
 * Drives the main form through a KCS valuation. It seeds a characteristics base, tries a set the
 * form refuses, picks marks in the grid, and compares the shown results, chart and HTML report
 * with a KCSMethod calculated separately from the same inputs. SeedBase and ChooseSet are shared
 * with PrcTests, and both seeding tests restore the earlier sets in finally. A second test checks
 * how ValueP sorts and that it survives BinaryFormatter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ValmeNix;
using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Views.Controls;
using Xunit;
using Directories = ValmeNix.Core.DirectoryManager.Manager;

namespace Torretor.Tests
{
    public class KcsTests
    {
        /// <summary>Saves a characteristics base with the set "Mieszkania": Lokalizacja 60 %, Stan 40 %.</summary>
        internal static List<CharacteristicsSet> SeedBase()
        {
            // Called here as well, since callers such as PrcTests have no constructor that runs
            // it.
            TestEnvironment.StartAsProgram();
            Characteristic location = new Characteristic("Lokalizacja", 0.6, 1);
            location.Marks.Marks.AddRange(new[] { new Mark("zła", 0), new Mark("dobra", 1) });
            Characteristic state = new Characteristic("Stan", 0.4, 2);
            state.Marks.Marks.AddRange(new[] { new Mark("słaby", 0), new Mark("średni", 0.5), new Mark("dobry", 1) });
            // The earlier sets are returned so the caller can restore them. The second seeded set
            // is the one the KCS test picks as the list's second item to get the refusal message.
            List<CharacteristicsSet> before = Manager.GetManager().CharacteristicsSets;
            Manager.GetManager().SetCharacteristicsSets(new List<CharacteristicsSet>
            {
                new CharacteristicsSet("Mieszkania", 1) { Characteristics = { location, state } },
                new CharacteristicsSet("Bez cech aktywnych", 2) { Characteristics = { new Characteristic("Piętro", 1, 0) } }
            });
            Manager.GetManager().Save();
            return before;
        }

        /// <summary>
        /// Selects the first listed set and confirms it; PrcTests uses this too.
        /// </summary>
        internal static void ChooseSet(System.Windows.Forms.Form dialog)
        {
            UiDriver.Controls(dialog).OfType<RadListView>().Single().SelectedIndex = 0;
            UiDriver.Click(dialog, "Wybierz");
        }

        [Fact]
        public void KcsValuationFromTheTableIsShownAndExportedToTheReport()
        {
            List<CharacteristicsSet> before = SeedBase();
            try
            {
                using (FormMain form = UiDriver.ShowMain())
                {
                    TransactionsTests.Import(form);
                    UiDriver.Field<RadRadioButtonElement>(form, "rbKCSMethod").PerformClick();
                    // The handlers come in the order the test expects the dialogs to open. First
                    // is the selection dialog, where the second set is chosen, then the message
                    // box refusing it.
                    UiDriver.WithDialogs(UiDriver.Field<System.Windows.Forms.Button>(form, "btCharacteristicSetSelect_KCS").PerformClick, select =>
                    {
                        UiDriver.Controls(select).OfType<RadListView>().Single().SelectedIndex = 1;
                        UiDriver.Click(select, "Wybierz");
                    }, refused =>
                    {
                        Assert.StartsWith("W wybranym zestawie cech nie zdefiniowano cech", ((RadMessageBoxForm)refused).MessageText);
                        UiDriver.Click(refused, "OK");
                    });
                    // After the refusal the KCS grid stays empty.
                    Assert.Empty(UiDriver.Field<RadGridView>(form, "dgvKCS").Rows);
                    UiDriver.WithDialogs(UiDriver.Field<System.Windows.Forms.Button>(form, "btCharacteristicSetSelect_KCS").PerformClick, ChooseSet);
                    RadGridView grid = UiDriver.Field<RadGridView>(form, "dgvKCS");
                    // Row 0 is Lokalizacja and row 1 is Stan; column C4 holds the mark chosen from
                    // a list.
                    UiDriver.ClickCell(grid, 0, "C4");
                    UiDriver.Pick(grid, "dobra");
                    UiDriver.ClickCell(grid, 1, "C4");
                    UiDriver.Pick(grid, "średni");

                    // These match the three imported prices 5200.5, 6100 and 4800.25. Cmin is the
                    // lowest and Cmax the highest. Cavg is the mean, 16100.75 / 3 = 5366.92 after
                    // rounding to two places.
                    KCSMethod expected = new KCSMethod { Cmin = 4800.25, Cavg = 5366.92, Cmax = 6100 };
                    expected.CalcPositions.Add(new CharacteristicCalcPosition(new Characteristic("Lokalizacja", 0.6)) { mark = new Mark("dobra", 1) });
                    expected.CalcPositions.Add(new CharacteristicCalcPosition(new Characteristic("Stan", 0.4)) { mark = new Mark("średni", 0.5) });
                    expected.Calculate();
                    RadGridView results = UiDriver.Field<RadGridView>(form, "dgvKCSResults");
                    // The first result row shows the value rounded to two places and the second
                    // shows it rounded to whole units. Both are formatted as currency with two
                    // decimals.
                    Assert.Equal(Math.Round(expected.Result, 2).ToString("C2"), results.Rows[0].Cells["C2"].Value);
                    Assert.Equal(Math.Round(expected.Result, 0).ToString("C2"), results.Rows[1].Cells["C2"].Value);
                    Assert.Equal(expected.ResultLiteraly + " zł", results.Rows[2].Cells["C2"].Value);
                    Assert.Equal(expected.CorrectionCoeffSUM.ToString("N4"), UiDriver.Field<RadLabel>(form, "lbKCSCorrCoeffSUM").Text);
                    // The warning is hidden because the forces add up to 1 (0.6 + 0.4); PrcTests
                    // shows the opposite case.
                    Assert.Equal(ElementVisibility.Hidden, UiDriver.Field<RadLabelElement>(form, "lbCharacteristicsSumWarning").Visibility);
                    Assert.Equal(2, UiDriver.Field<RadChart>(form, "chartKCS").Series.Single().Items.Count);

                    UiDriver.Field<System.Windows.Forms.Button>(form, "btExport_KCS").PerformClick();
                    // HTML entities are decoded and no-break spaces become plain spaces. The
                    // currency string built below gets the same replacement, so Contains can find
                    // it.
                    string report = System.Net.WebUtility.HtmlDecode(File.ReadAllText(Path.Combine(Directories.GetTempDirectory(), "kcs.html"))).Replace('\u00a0', ' ');
                    Assert.Contains("<caption>Tabela. Obliczanie współczynnika korekcyjnego</caption>", report);
                    Assert.Contains("<td>Lokalizacja</td><td>60,0%</td><td>0,5366 - 0,682</td><td>dobra</td><td>0,6820</td>", report);
                    Assert.Contains("<td>Wartość 1m2</td><td>" + Math.Round(expected.Result, 2).ToString("C2").Replace('\u00a0', ' ') + "</td>", report);
                    Assert.Contains("<caption>Tabela. Wartości wejściowe</caption>", report);
                    Assert.Contains("<caption>Tabela. Wyniki</caption>", report);
                    Assert.Contains("<img src=\"data:image/bmp;base64,", report);

                    // A PRC set chosen before any transactions leaves the calculation on: a new K is valued at once.
                    UiDriver.Field<RadRadioButtonElement>(form, "rbPRCMethod").PerformClick();
                    UiDriver.WithDialogs(UiDriver.Field<System.Windows.Forms.Button>(form, "btCharacteristicSetSelect_PRC").PerformClick, ChooseSet, hint => UiDriver.Click(hint, "OK"));
                    UiDriver.Field<RadRadioButtonElement>(form, "rbKCSMethod").PerformClick();
                    // The spin editor takes a decimal. The expected method gets the same K and is
                    // recalculated, so the first result row can be compared without any further
                    // clicks.
                    UiDriver.Field<RadSpinEditor>(form, "tbKCS_KCoefficient").Value = 1.1m;
                    expected.KCoefficient = 1.1;
                    expected.Calculate();
                    Assert.Equal(Math.Round(expected.Result, 2).ToString("C2"), results.Rows[0].Cells["C2"].Value);
                }
            }
            finally
            {
                Manager.GetManager().SetCharacteristicsSets(before);
            }
        }

        [Fact]
        public void PercentValuesSortWithNaNFirstAndSurviveSerialization()
        {
            // Sorting puts both NaN values before the numbers. double.Equals treats NaN as equal
            // to NaN, so the sequence comparison can match them.
            List<ValueP> values = new List<ValueP> { new ValueP(0.5), new ValueP(double.NaN), new ValueP(0.1), new ValueP(double.NaN) };
            values.Sort();
            Assert.Equal(new[] { double.NaN, double.NaN, 0.1, 0.5 }, values.Select(v => v.value));

            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                // The value is serialized, the stream is rewound to position 0, and it is read
                // back from the same stream.
                formatter.Serialize(stream, new ValueP(0.25, 2));
                stream.Position = 0;
                Assert.Equal(0.25, ((ValueP)formatter.Deserialize(stream)).value);
            }
        }
    }
}
