/*
 * Checks the report export. HTML tables and chart images written into the program's temporary
 * folder must appear in the report where their placeholder links were. Report templates must be
 * rewritten only when they are missing. Each test starts as the program does, so the folders
 * exist. It then writes minimal input files named by the project's IDs before exporting.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ValmeNix.Core.DataModel.Project;
using WordExport;
using Xunit;
using Directories = ValmeNix.Core.DirectoryManager.Manager;

namespace Torretor.Tests
{
    public class WordExportTests
    {
        private readonly string temp;

        public WordExportTests()
        {
            TestEnvironment.StartAsProgram();
            temp = Directories.GetTempDirectory();
        }

        /// <summary>
        /// Each table holds one cell whose text is searched for in the report to find where the
        /// table landed.
        /// </summary>
        private void WriteTable(string fileName, string cell)
        {
            File.WriteAllText(Path.Combine(temp, fileName), "<html><body><table><tr><td>" + cell + "</td></tr></table></body></html>");
        }

        /// <summary>
        /// A 4×4 bitmap is enough; the report must embed it as a base64 data URI.
        /// </summary>
        private void WriteChart(string fileName)
        {
            using (Bitmap chart = new Bitmap(4, 4))
                chart.Save(Path.Combine(temp, fileName), ImageFormat.Bmp);
        }

        [Fact]
        public void KcsReportHoldsTheTablesAndTheChartWhereTheirLinksWere()
        {
            Project project = new Project();
            project.KCS.IsActive = true;
            WriteTable(project.KCS_INPUT_TABLE_ID, "dane");
            WriteTable(project.KCS_RESULT_TABLE_ID, "wynik");
            // With its file deleted, the correction table's link must stay in the report as a
            // link.
            File.Delete(Path.Combine(temp, project.KCS_CORRECTION_COEFF_CALC_TABLE_ID));
            WriteChart(project.KCS_CHART_1_ID);

            using (Exporter exporter = new Exporter(false, true, false))
                exporter.Export(project);

            string report = File.ReadAllText(Path.Combine(temp, "kcs.html"));
            int data = report.IndexOf("<td>dane</td>");
            // The input table must come before the embedded image, and the image before the result
            // table.
            Assert.True(data > 0 && data < report.IndexOf("<img src=\"data:image/bmp;base64,"));
            // These placeholder texts must be gone, replaced by the written content.
            Assert.DoesNotContain(">KCS_TABELA_TRANSAKCJE<", report);
            Assert.DoesNotContain(">KCS_WYKRES_CECHY<", report);
            Assert.Contains(">KCS_TABELA_WSP_KOR</a>", report);
            Assert.True(report.IndexOf("<img src=\"data:image/bmp;base64,") < report.IndexOf("<td>wynik</td>"));
        }

        [Fact]
        public void PrcReportHoldsOneTablePerComparablePropertyInNameOrder()
        {
            Project project = new Project();
            project.PRC.IsActive = true;
            // Table B is written before A, yet the report must show A first, so the tables follow
            // name order, not write order.
            WriteTable(project.PRC_COMP_PROP_TABLES_ID + "(B)" + project.PRC_COMP_PROP_TABLES_EXT, "nieruchomość B");
            WriteTable(project.PRC_COMP_PROP_TABLES_ID + "(A)" + project.PRC_COMP_PROP_TABLES_EXT, "nieruchomość A");
            WriteTable(project.PRC_CORRECTIONS_TABLE_ID, "poprawki");
            WriteChart(project.PRC_CHART_1_ID);

            using (Exporter exporter = new Exporter(false, true, false))
                exporter.Export(project);

            string report = File.ReadAllText(Path.Combine(temp, "por_par.html"));
            int a = report.IndexOf("<td>nieruchomość A</td>"), b = report.IndexOf("<td>nieruchomość B</td>");
            Assert.True(a > 0 && a < b && b < report.IndexOf("<td>poprawki</td>"));
            Assert.DoesNotContain(">PRC_TABELE_NIERUCHOMOSCI_POROWNAWCZYCH<", report);
            Assert.DoesNotContain(">PRC_TABELA_TRANSAKCJE<", report);
            Assert.Contains("data:image/bmp;base64,", report);
        }

        [Fact]
        public void MissingTemplatesAreWrittenAndEditedOnesKept()
        {
            string templates = Directories.GetTemplatesDirectory();
            string kcs = Path.Combine(templates, Directories.GetKCSFileName()), prc = Path.Combine(templates, Directories.GetPorParFileName());
            // The KCS template is deleted and the PRC one is overwritten with custom text.
            File.Delete(kcs);
            File.WriteAllText(prc, "edited");
            try
            {
                // Only the missing KCS template may be written back; the edited PRC template must
                // stay as it is.
                Exporter.RetrieveMissingWordTemplates();

                Assert.Contains(">KCS_TABELA_WYNIKI</a>", File.ReadAllText(kcs));
                Assert.Equal("edited", File.ReadAllText(prc));
            }
            finally
            {
                // The edited template is removed so that it does not remain for later tests.
                File.Delete(prc);
            }
        }
    }
}
