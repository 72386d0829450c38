/*
 * Reads a workbook sheet into a DataTable through Importer, for both the xlsx and the xls copy of
 * the same data. It also checks that a file which is not a workbook makes Open throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ExcelImporter;
using Xunit;

namespace Torretor.Tests
{
    public class ImporterTests
    {
        public ImporterTests()
        {
            TestEnvironment.StartAsProgram();
        }

        /// <summary>
        /// Points to the Data folder beside the test assembly; it is internal and static so
        /// CoreTests can take a workbook from it too.
        /// </summary>
        internal static readonly string Data = Path.Combine(Path.GetDirectoryName(typeof(ImporterTests).Assembly.Location), "Data");

        [Theory]
        [InlineData("transakcje.xlsx")]
        [InlineData("transakcje.xls")]
        public void WorkbookSheetIsReadIntoTheTransactionsTable(string file)
        {
            List<int> progress = new List<int>();
            // "CK" and "ID" become the names of the two columns the importer adds, as the later ID
            // and CK checks show.
            using (Importer importer = new Importer(false, false, false, "CK", "ID"))
            {
                // Records how many rows remain at each event; the last entry must be 0, meaning
                // the final report covered every row.
                importer.RowRead += (read, total) => progress.Add(total - read);

                Dictionary<string, int> sheets = importer.Open(Path.Combine(Data, file));
                Assert.Equal(new[] { "Inny", "Transakcje" }, sheets.Keys);
                importer.SetSheet(sheets["Transakcje"]);
                importer.SetHeaderRowIndex(2);
                List<KeyValuePair<string, int>> headers = importer.GetColumnHeaders(2);
                Assert.Equal(new[] { "Adres", "Data", "Cena", "Powierzchnia" }, headers.Select(h => h.Key));
                importer.SetPriceColumnIndex(headers.Single(h => h.Key == "Cena").Value);
                importer.StartImport();

                DataTable dt = importer.Dt;
                Assert.Equal("Cena", importer.PriceColumnName);
                // The two added columns come first, int ID and double CK. The sheet's four columns
                // follow in order: Adres, Data, Cena, Powierzchnia.
                Assert.Equal(new[] { typeof(int), typeof(double), typeof(string), typeof(DateTime), typeof(double), typeof(double) },
                    dt.Columns.Cast<DataColumn>().Select(c => c.DataType));
                // IDs run from 1 to 3 in row order, and every row starts with CK 0.
                Assert.Equal(new[] { 1, 2, 3 }, dt.AsEnumerable().Select(r => r.Field<int>("ID")));
                Assert.Equal(3, dt.Select("CK = 0").Length);
                Assert.Equal(new[] { 5200.5, 6100, 4800.25 }, dt.AsEnumerable().Select(r => r.Field<double>("Cena")));
                Assert.Equal(new DateTime(2025, 2, 20), dt.Rows[1]["Data"]);
                Assert.Equal("Polna 3", dt.Rows[2]["Adres"]);
                Assert.Equal(0, progress.Last());
                importer.Close();
            }
        }

        [Fact]
        public void FileThatIsNotAWorkbookIsRefused()
        {
            string path = Path.Combine(TestEnvironment.NewFolder(), "dane.xlsx");
            File.WriteAllText(path, "to nie jest skoroszyt");

            Assert.ThrowsAny<Exception>(() => new Importer(false, false, false, "CK", "ID").Open(path));
        }
    }
}
