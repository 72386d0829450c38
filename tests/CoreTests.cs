/*
 * Checks that a project survives both of its file formats, and that the stored characteristics
 * base and the folder layout behave as the tests expect. SampleProject builds one project with two
 * transaction rows, a KCS calculation and a PRC calculation, and both calculations have already
 * run. A reopened copy can then be compared against the values the original produced rather than
 * against hard-coded results. xUnit creates a new instance for every test, so each test runs
 * StartAsProgram in the constructor, writes into its own folder, and has that folder deleted
 * recursively in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.Saving;
using Xunit;
using Directories = ValmeNix.Core.DirectoryManager.Manager;
using KCSPosition = ValmeNix.Core.DataModel.CalcModel.KCS.CharacteristicCalcPosition;
using PRCPosition = ValmeNix.Core.DataModel.CalcModel.PRC.CharacteristicCalcPosition;

namespace Torretor.Tests
{
    public class CoreTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder. Dispose deletes it with everything in it, so
        /// files from one test never reach the next.
        /// </summary>
        private readonly string dir = TestEnvironment.NewFolder();

        public CoreTests()
        {
            TestEnvironment.StartAsProgram();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Both Calculate calls run here, before any save, so Result, ResultLiteraly, Wmin and the
        /// position coefficients hold values the round-trip test can compare. KCS and PRC share one
        /// characteristic set object.
        /// </summary>
        internal static Project SampleProject()
        {
            Project project = new Project { PriceColumnName = "Cena", Value1 = "a", Value2 = "b" };
            DataTable data = new DataTable("Transakcje");
            // The ID and CK columns take the project's own column-name properties, so the saved
            // table uses the names the project expects.
            data.Columns.Add(project.ID_COLUMN_NAME, typeof(int));
            data.Columns.Add(project.CK_COLUMN_NAME, typeof(double));
            data.Columns.Add("Cena", typeof(double));
            data.Columns.Add("Data", typeof(DateTime));
            data.Rows.Add(1, 0.0, 1500.5, new DateTime(2025, 1, 2));
            data.Rows.Add(2, 1.0, 1700.25, new DateTime(2025, 3, 4));
            project.InputData = data;
            // A separate copy, so the selected transactions are stored as a table of their own;
            // the round trip expects both rows back.
            project.PRC.SelectedTransactions = data.Copy();

            Characteristic location = new Characteristic("Lokalizacja", 0.25, 1);
            location.Marks.Marks.Add(new Mark("zła", 0));
            location.Marks.Marks.Add(new Mark("dobra", 1));
            project.KCS.IsActive = true;
            project.KCS.CharSet = new CharacteristicsSet("Mieszkania", 3) { Characteristics = { location } };
            project.KCS.CParamSource = KCS_CParamSource.MANUAL;
            project.KCS.Cmin = 1000.5; project.KCS.Cavg = 1500; project.KCS.Cmax = 2000;
            project.KCS.KCoefficient = 1.05; project.KCS.Precision = 2;
            // Selects the second mark, "dobra", which the round trip later checks by name.
            project.KCS.CalcPositions.Add(new KCSPosition(location) { mark = location.Marks.Marks[1] });
            project.KCS.Calculate();

            project.PRC.CharSet = project.KCS.CharSet;
            project.PRC.CParamSource = PRC_CParamSource.FROM_TABLE;
            project.PRC.Cmin = 1000; project.PRC.Cmax = 2000; project.PRC.Precision = 1;
            TransactionElement transaction = new TransactionElement(2, 1700.25);
            // The A mark has gradation 0 and the X mark gradation 1; after reopening, the test
            // checks that the X mark's gradation is still 1.
            transaction.CalcPositions.Add(new PRCPosition(location) { A_mark = location.Marks.Marks[0], X_mark = location.Marks.Marks[1] });
            project.PRC.Transactions = new List<TransactionElement> { transaction };
            project.PRC.Calculate();
            // These are set after both calculations, so they reach the file exactly as written
            // here.
            project.KCS_CminT = 1000.5; project.PRC_CmaxS = 1700.25;
            return project;
        }

        /// <summary>
        /// The grid's layout is changed four ways: a column width, a hidden ID column, a moved
        /// column and a filter. The project is then saved with that grid and reopened, and the test
        /// checks the project values and that the returned layout string restores all four on a new
        /// grid.
        /// </summary>
        [Fact]
        public void ProjectFileBringsBackEveryValueAndTheGridLayout()
        {
            Project project = SampleProject();
            RadGridView grid = new RadGridView { DataSource = project.InputData };
            grid.Columns["Cena"].Width = 150;
            grid.Columns[project.ID_COLUMN_NAME].IsVisible = false;
            grid.Columns.Move(grid.Columns["Data"].Index, 0);
            // The filter keeps rows whose CK equals 0.0. Only the first row (ID 1) matches,
            // because the second row has CK 1.0.
            grid.FilterDescriptors.Add(new FilterDescriptor(project.CK_COLUMN_NAME, FilterOperator.IsEqualTo, 0.0));
            string path = Path.Combine(dir, "wycena.torretor");

            new ProjectZiper(project, grid).Save(path);
            ProjectUnziper unziper = new ProjectUnziper();
            // Open returns the project and hands back the saved grid layout as a string; Error
            // stays null on success.
            Project opened = unziper.Open(path, out string layout);

            Assert.Null(unziper.Error);
            Assert.Equal(path, opened.ProjectFilePath);
            Assert.Equal(new[] { 1500.5, 1700.25 }, opened.InputData.AsEnumerable().Select(r => r.Field<double>("Cena")));
            Assert.Equal(new DateTime(2025, 3, 4), opened.InputData.Rows[1]["Data"]);
            Assert.Equal(2, opened.PRC.SelectedTransactions.Rows.Count);
            Assert.Equal(1000.5, opened.KCS_CminT);
            Assert.Equal(1700.25, opened.PRC_CmaxS);
            Assert.Equal(project.CreationDate, opened.CreationDate);
            Assert.True(opened.KCS.IsActive);
            Assert.Equal(KCS_CParamSource.MANUAL, opened.KCS.CParamSource);
            Assert.Equal(new[] { 1000.5, 1500, 2000, 1.05 }, new[] { opened.KCS.Cmin, opened.KCS.Cavg, opened.KCS.Cmax, opened.KCS.KCoefficient });
            // These are compared with the original's computed results instead of fixed numbers, so
            // the test checks the round trip and not the formulas.
            Assert.Equal(project.KCS.Result, opened.KCS.Result);
            Assert.Equal(project.KCS.ResultLiteraly, opened.KCS.ResultLiteraly);
            Assert.Equal(project.KCS.Wmin, opened.KCS.Wmin);
            Assert.Equal(project.KCS.CalcPositions[0].Coefficient, opened.KCS.CalcPositions[0].Coefficient);
            Assert.Equal("dobra", opened.KCS.CalcPositions[0].mark.Name);
            Assert.Equal("Mieszkania", opened.KCS.CharSet.Name);
            Assert.Equal(0.25, opened.KCS.CharSet.Characteristics[0].Force);
            Assert.Equal(new[] { "zła", "dobra" }, opened.PRC.CharSet.Characteristics[0].Marks.Marks.Select(m => m.Name));
            Assert.Equal(PRC_CParamSource.FROM_TABLE, opened.PRC.CParamSource);
            Assert.Equal(project.PRC.Result, opened.PRC.Result);
            Assert.Equal(project.PRC.Transactions[0].PriceCorrected, opened.PRC.Transactions[0].PriceCorrected);
            Assert.Equal(1, opened.PRC.Transactions[0].CalcPositions[0].X_mark.Gradation);

            RadGridView reopened = new RadGridView { DataSource = opened.InputData };
            reopened.LoadLayout(layout);
            Assert.Equal("Data", reopened.Columns[0].Name);
            Assert.Equal(150, reopened.Columns["Cena"].Width);
            Assert.False(reopened.Columns[opened.ID_COLUMN_NAME].IsVisible);
            // Exactly one child row remains, with ID 1, which shows that the CK filter came back
            // with the layout.
            Assert.Equal(1, reopened.MasterTemplate.ChildRows.Single().Cells[opened.ID_COLUMN_NAME].Value);
        }

        [Fact]
        public void ProjectFileOfAnotherVersionOrNotAZipIsRefused()
        {
            string path = Path.Combine(dir, "stara.torretor");
            new ProjectZiper(SampleProject()).Save(path);
            // Disposing the archive at the end of the using block writes the changes to disk
            // before Open reads the file.
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Update))
            {
                // The old entry is deleted first so the archive holds a single FileVersion.xml
                // entry.
                zip.GetEntry("FileVersion.xml").Delete();
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("FileVersion.xml").Open()))
                    writer.Write("<FileVersion>0.9</FileVersion>");
            }
            // One unziper serves all three attempts; each assertion reads Error after the latest
            // Open.
            ProjectUnziper unziper = new ProjectUnziper();
            Assert.Null(unziper.Open(path, out _));
            Assert.Equal("Wersja pliku jest nieprawidłowa", unziper.Error);

            File.WriteAllText(path, "to nie jest projekt");
            Assert.Null(unziper.Open(path, out _));
            Assert.Equal("Błąd rozpakowywania archiwum projektu", unziper.Error);

            File.Copy(Path.Combine(ImporterTests.Data, "transakcje.xlsx"), path, true);
            Assert.Null(unziper.Open(path, out _));
            Assert.Equal("Błąd rozpakowywania archiwum projektu", unziper.Error);
        }

        [Fact]
        public void CharacteristicsBaseIsSavedLoadedAndMerged()
        {
            Manager manager = Manager.GetManager();
            List<CharacteristicsSet> before = manager.CharacteristicsSets;
            string file = Path.Combine(Directories.GetSettingsDirectory(), "BazaCech.qalcd");
            try
            {
                Characteristic storey = new Characteristic("Piętro", 0.35, 1);
                storey.Marks.Marks.Add(new Mark("parter", 0.25));
                manager.SetCharacteristicsSets(new List<CharacteristicsSet> { new CharacteristicsSet("Domy", 1) { Characteristics = { storey } } });
                manager.Save();
                // This copy is taken while the base holds only "Domy", before the next Save
                // overwrites the file, so it can be imported later.
                string other = Path.Combine(dir, "inna.qalcd");
                File.Copy(file, other);
                manager.SetCharacteristicsSets(new List<CharacteristicsSet> { new CharacteristicsSet("Działki", 2) });
                manager.Save();

                // The list is emptied before Load, so the "Działki" set seen afterwards can only
                // have come from the file.
                manager.SetCharacteristicsSets(new List<CharacteristicsSet>());
                manager.Load();
                Assert.Equal("Działki", manager.CharacteristicsSets.Single().Name);

                // Import appends the copied base. "Domy" was saved with index 1 but must arrive
                // with index 3, after the existing "Działki" with 2, keeping its force of 0.35 and
                // its mark's gradation of 0.25.
                manager.Import(other);
                Assert.Equal(new[] { "Działki", "Domy" }, manager.CharacteristicsSets.Select(s => s.Name));
                Assert.Equal(new[] { 2, 3 }, manager.CharacteristicsSets.Select(s => s.Index));
                Characteristic imported = manager.CharacteristicsSets[1].Characteristics.Single();
                Assert.Equal(0.35, imported.Force);
                Assert.Equal(0.25, imported.Marks.Marks.Single().Gradation);
            }
            finally
            {
                File.Delete(file);
                manager.SetCharacteristicsSets(before);
            }
        }

        [Fact]
        public void BinaryProjectFileKeepsTheFiltersAndMethodsThatCalculateAgain()
        {
            Project project = new Project { ProjectName = "Wycena" };
            project.KCS.Cmin = 800;
            project.KCS.Cavg = 1000;
            project.KCS.Cmax = 1200;
            project.KCS.CalcPositions.Add(new KCSPosition(new Characteristic("Stan", 1)) { mark = new Mark("średni", 0.5) });
            TransactionElement transaction = new TransactionElement(1, 1500);
            transaction.CalcPositions.Add(new PRCPosition(new Characteristic("Stan", 1)) { X_mark = new Mark("dobry", 1), A_mark = new Mark("dobry", 1) });
            project.PRC.Transactions = new List<TransactionElement> { transaction };
            FilterDescriptorCollection filters = new FilterDescriptorCollection { new FilterDescriptor("CK", FilterOperator.IsLessThan, 2.5) };
            string path = Path.Combine(dir, "projekt.bin");

            new ProjectBinarySerializer().Save(project, path, filters);
            Project read = new ProjectBinarySerializer().Read(path, out FilterDescriptorCollection readFilters);
            // Calculate runs on the read copy, so the expected results come from the restored
            // inputs, not from stored results.
            read.KCS.Calculate();
            read.PRC.Calculate();

            Assert.Equal("Wycena", read.ProjectName);
            FilterDescriptor filter = readFilters.Single();
            Assert.Equal(new object[] { "CK", FilterOperator.IsLessThan, 2.5 }, new[] { filter.PropertyName, filter.Operator, filter.Value });
            // The expected KCS words match the Cavg of 1000, and the PRC words match the single
            // transaction's price of 1500.
            Assert.Equal(new[] { "tysiąc", "tysiąc pięćset" }, new[] { read.KCS.ResultLiteraly, read.PRC.ResultLiteraly });
        }

        [Fact]
        public void FoldersAreMadeUnderAppData()
        {
            // The expected root is the APPDATA folder plus fixed application and version
            // subfolders. After RecreateDirectoryStructure, each getter must return a named
            // subfolder of it.
            string root = Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), "Torretor", "v2.0");

            Directories.RecreateDirectoryStructure();

            Assert.Equal(Path.Combine(root, "Settings"), Directories.GetSettingsDirectory());
            Assert.Equal(Path.Combine(root, "Temp"), Directories.GetTempDirectory());
            Assert.Equal(Path.Combine(root, "Logs"), Directories.GetLogsDirectory());
            Assert.Equal(Path.Combine(root, "Templates"), Directories.GetTemplatesDirectory());
        }
    }
}
