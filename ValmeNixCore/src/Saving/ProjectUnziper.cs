/*
 * Restores a Project from a zipped project archive, chosen either through a file dialog or given
 * as a path. Each Open call extracts every archive entry into a fresh GUID-named folder under the
 * temp directory and checks FileVersion.xml through FileVersioner. It then deserializes the
 * optional InputData and PRC_SelectedTransactions tables with a binary formatter and fills the
 * rest of the project from Project.xml through ParseProjectXml. An optional grid layout file is
 * copied out of the folder and its path is returned through the out parameter. On a handled
 * failure the extraction folder is removed, Error gets a message and null is returned, so callers
 * read Error after a null result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.Logging;
using ValmeNix.Core.DirectoryManager;
using Manager = ValmeNix.Core.DirectoryManager.Manager;
using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using System.Data;
using Telerik.Windows.Zip;

namespace ValmeNix.Core.Saving
{
    /// <summary>
    /// One instance can serve several opens, because both Open overloads share the formatter made
    /// in the constructor and reset Error at their start.
    /// </summary>
    public class ProjectUnziper : ZiperBase
    {
        /// <summary>
        /// The binder set in the constructor decides which type each serialized type name maps to
        /// when the DataTable files are read back.
        /// </summary>
        private BinaryFormatter formatter { get; set; }
        /// <summary>
        /// Holds the message of the most recent failed Open and is null after a success or a
        /// cancelled dialog.
        /// </summary>
        public String Error { get; private set; }

        /// <summary>
        /// Konstruktor obiektu ProjectUnziper
        /// </summary>
        public ProjectUnziper()
        {
            Error = null;
            formatter = new BinaryFormatter() { Binder = new ProjectSerializationBinder() };
        }

        #region Read
        /// <summary>
        /// Odczytuje dane zapisane w pliku QRM w postaci XDocument i uzupełnia obiekt Project
        /// </summary>
        /// <param name="xdoc">Dokument XML zawierający dane do odczytania</param>
        /// <param name="project">Obiekt projektu do uzupełnienia</param>
        /// <returns>True jeżeli odczyt się powiódł, w przeciwnym razie false</returns>
        private bool ParseProjectXml(XDocument xdoc, ref Project project)
        {
            // A null document or project returns false without touching Error, so the caller's own
            // message is the only one left.
            if (xdoc != null && project != null)
            {
                try
                {
                    Logger.GetLogger().Debug("Project unziper main stuff parsing");
                    // Every element and attribute below is dereferenced without a null check, so
                    // any missing node throws, the catch below returns false, and the fields
                    // already assigned before the failure stay on the project.
                    XElement _project = xdoc.Element("Project");
                    // DateTime.Parse uses the current culture, so the stored text must be in a
                    // form that culture can read.
                    project.CreationDate = DateTime.Parse(_project.Attribute("CreationDate").Value);
                    project.LastModificationDate = DateTime.Parse(_project.Attribute("LastModificationDate").Value);
                    project.ProjectName = _project.Element("ProjectName").Value;
                    project.Value1 = _project.Element("Value1").Value;
                    project.Value2 = _project.Element("Value2").Value;
                    project.PriceColumnName = _project.Element("PriceColumnName").Value;
                    project.KCS_CavgM = XmlStringToDouble(_project.Element("KCS_CavgM").Value);
                    project.KCS_CavgT = XmlStringToDouble(_project.Element("KCS_CavgT").Value);
                    project.KCS_CmaxM = XmlStringToDouble(_project.Element("KCS_CmaxM").Value);
                    project.KCS_CmaxT = XmlStringToDouble(_project.Element("KCS_CmaxT").Value);
                    project.KCS_CminM = XmlStringToDouble(_project.Element("KCS_CminM").Value);
                    project.KCS_CminT = XmlStringToDouble(_project.Element("KCS_CminT").Value);
                    project.PRC_CmaxM = XmlStringToDouble(_project.Element("PRC_CmaxM").Value);
                    project.PRC_CmaxS = XmlStringToDouble(_project.Element("PRC_CmaxS").Value);
                    project.PRC_CmaxT = XmlStringToDouble(_project.Element("PRC_CmaxT").Value);
                    project.PRC_CminM = XmlStringToDouble(_project.Element("PRC_CminM").Value);
                    project.PRC_CminS = XmlStringToDouble(_project.Element("PRC_CminS").Value);
                    project.PRC_CminT = XmlStringToDouble(_project.Element("PRC_CminT").Value);

                    #region KCS Parse
                    Logger.GetLogger().Debug("Project unziper KCS parsing");
                    XElement KCS = _project.Element("KCS");
                    project.KCS.Cavg = XmlStringToDouble(KCS.Element("Cavg").Value);
                    project.KCS.Cmax = XmlStringToDouble(KCS.Element("Cmax").Value);
                    project.KCS.Cmin = XmlStringToDouble(KCS.Element("Cmin").Value);
                    project.KCS.CorrectionCoeffSUM = XmlStringToDouble(KCS.Element("CorrectionCoeffSUM").Value);
                    project.KCS.CParamSource = StringToKCS_CParamSource(KCS.Element("CParamSource").Value);
                    project.KCS.IsActive = Boolean.Parse(KCS.Element("IsActive").Value);
                    project.KCS.KCoefficient = XmlStringToDouble(KCS.Element("KCoefficient").Value);
                    project.KCS.Precision = Int32.Parse(KCS.Element("Precision").Value);
                    project.KCS.Result = XmlStringToDouble(KCS.Element("Result").Value);
                    project.KCS.ResultLiteraly = KCS.Element("ResultLiteraly").Value;
                    project.KCS.Wmax = XmlStringToDouble(KCS.Element("Wmax").Value);
                    project.KCS.Wmin = XmlStringToDouble(KCS.Element("Wmin").Value);

                    // Each calc position holds its own full copy of the characteristic and its
                    // marks, rebuilt here, and not a reference into CharSet parsed below.
                    foreach (var calcPos in KCS.Element("CalcPositions").Elements("CalcPosition"))
                    {
                        Characteristic ch = new Characteristic();
                        var _ch = calcPos.Element("characteristic");
                        ch.Name = _ch.Attribute("Name").Value;
                        ch.Force = XmlStringToDouble(_ch.Attribute("Force").Value);
                        ch.Index = Int32.Parse(_ch.Attribute("Index").Value);
                        foreach (var mark in _ch.Element("Marks").Elements("Mark"))
                        {
                            // Marks are appended in document order, so their order in the file is
                            // their order in the list.
                            ch.Marks.Marks.Add(new Mark() { Name = mark.Attribute("Name").Value, Gradation = XmlStringToDouble(mark.Attribute("Gradation").Value) });
                        }
                        // The type is fully qualified because both the KCS and PRC namespaces are
                        // imported and each defines a CharacteristicCalcPosition.
                        Core.DataModel.CalcModel.KCS.CharacteristicCalcPosition calcPosition = new Core.DataModel.CalcModel.KCS.CharacteristicCalcPosition(ch);
                        calcPosition.characteristicForce = XmlStringToDouble(calcPos.Attribute("characteristicForce").Value);
                        calcPosition.Coefficient = XmlStringToDouble(calcPos.Attribute("Coefficient").Value);
                        calcPosition.CoefficientFrom = XmlStringToDouble(calcPos.Attribute("CoefficientFrom").Value);
                        calcPosition.CoefficientTo = XmlStringToDouble(calcPos.Attribute("CoefficientTo").Value);
                        // The selected mark is read from its own "mark" element and built as a new
                        // object, separate from any equal entry in the characteristic's mark list.
                        String markName = calcPos.Element("mark").Attribute("Name").Value;
                        Double Gradation = XmlStringToDouble(calcPos.Element("mark").Attribute("Gradation").Value);
                        calcPosition.mark = new Mark(markName, Gradation);


                        project.KCS.CalcPositions.Add(calcPosition);

                    }
                    // CharSet is optional; when the element is absent, KCS.CharSet keeps whatever
                    // value the new Project already had.
                    XElement CharSet = KCS.Element("CharSet");
                    if (CharSet != null)
                    {
                        String Name = CharSet.Attribute("Name").Value;
                        Int32 Index = Int32.Parse(CharSet.Attribute("Index").Value);
                        project.KCS.CharSet = new CharacteristicsSet(Name, Index);

                        // Characteristics are parsed with the same Name, Force, Index and Marks
                        // layout used inside calc positions.
                        foreach (var ch in CharSet.Element("Characteristics").Elements("Characteristic"))
                        {
                            Characteristic _ch = new Characteristic();
                            _ch.Name = ch.Attribute("Name").Value;
                            _ch.Force = XmlStringToDouble(ch.Attribute("Force").Value);
                            _ch.Index = Int32.Parse(ch.Attribute("Index").Value);
                            foreach (var mark in ch.Element("Marks").Elements("Mark"))
                            {
                                _ch.Marks.Marks.Add(new Mark() { Name = mark.Attribute("Name").Value, Gradation = XmlStringToDouble(mark.Attribute("Gradation").Value) });
                            }
                            project.KCS.CharSet.Characteristics.Add(_ch);
                        }
                    }
                    #endregion

                    #region PRC Parse
                    Logger.GetLogger().Debug("Project unziper PRC parsing");
                    // The PRC block has fewer scalar fields than KCS, with no Cavg,
                    // CorrectionCoeffSUM, Wmax or Wmin, so those elements are not read here.
                    XElement _PRC = _project.Element("PRC");
                    project.PRC.Cmax = XmlStringToDouble(_PRC.Element("Cmax").Value);
                    project.PRC.Cmin = XmlStringToDouble(_PRC.Element("Cmin").Value);
                    project.PRC.CParamSource = StringToPRC_CParamSource(_PRC.Element("CParamSource").Value);
                    project.PRC.IsActive = Boolean.Parse(_PRC.Element("IsActive").Value);
                    project.PRC.KCoefficient = XmlStringToDouble(_PRC.Element("KCoefficient").Value);
                    project.PRC.Precision = Int32.Parse(_PRC.Element("Precision").Value);
                    project.PRC.Result = XmlStringToDouble(_PRC.Element("Result").Value);
                    project.PRC.ResultLiteraly = _PRC.Element("ResultLiteraly").Value;
                    // As in the KCS block, a missing CharSet leaves the existing PRC.CharSet
                    // untouched.
                    XElement CharSet_PRC = _PRC.Element("CharSet");
                    if (CharSet_PRC != null)
                    {
                        String Name = CharSet_PRC.Attribute("Name").Value;
                        Int32 Index = Int32.Parse(CharSet_PRC.Attribute("Index").Value);
                        project.PRC.CharSet = new CharacteristicsSet(Name, Index);

                        foreach (var ch in CharSet_PRC.Element("Characteristics").Elements("Characteristic"))
                        {
                            Characteristic _ch = new Characteristic();
                            _ch.Name = ch.Attribute("Name").Value;
                            _ch.Force = XmlStringToDouble(ch.Attribute("Force").Value);
                            _ch.Index = Int32.Parse(ch.Attribute("Index").Value);
                            foreach (var mark in ch.Element("Marks").Elements("Mark"))
                            {
                                _ch.Marks.Marks.Add(new Mark() { Name = mark.Attribute("Name").Value, Gradation = XmlStringToDouble(mark.Attribute("Gradation").Value) });
                            }
                            project.PRC.CharSet.Characteristics.Add(_ch);
                        }
                    }

                    // When Transactions is present the list is replaced outright, so an empty
                    // element yields an empty list, while a missing element keeps the original
                    // list.
                    XElement transactions = _PRC.Element("Transactions");
                    if (transactions != null)
                    {
                        project.PRC.Transactions = new List<Core.DataModel.CalcModel.PRC.TransactionElement>();
                        foreach (var transaction in transactions.Elements("Transaction"))
                        {
                            Int32 TransactionID = Int32.Parse(transaction.Attribute("TransactionID").Value);
                            Double PriceCorrected = XmlStringToDouble(transaction.Attribute("PriceCorrected").Value);
                            Double TransactionPrice = XmlStringToDouble(transaction.Attribute("TransactionPrice").Value);
                            // The constructor takes only the ID and the transaction price; the
                            // corrected price is assigned after it.
                            TransactionElement te = new TransactionElement(TransactionID, TransactionPrice);
                            te.PriceCorrected = PriceCorrected;

                            foreach (var calcPos in transaction.Element("CalcPositions").Elements("CalcPosition"))
                            {
                                Characteristic ch = new Characteristic();
                                var _ch = calcPos.Element("characteristic");
                                ch.Name = _ch.Attribute("Name").Value;
                                ch.Force = XmlStringToDouble(_ch.Attribute("Force").Value);
                                ch.Index = Int32.Parse(_ch.Attribute("Index").Value);
                                foreach (var mark in _ch.Element("Marks").Elements("Mark"))
                                {
                                    ch.Marks.Marks.Add(new Mark() { Name = mark.Attribute("Name").Value, Gradation = XmlStringToDouble(mark.Attribute("Gradation").Value) });
                                }
                                // PRC positions carry two marks, A_mark and X_mark, each read from
                                // its own child element with Name and Gradation attributes.
                                Core.DataModel.CalcModel.PRC.CharacteristicCalcPosition calcPosition = new Core.DataModel.CalcModel.PRC.CharacteristicCalcPosition(ch);
                                calcPosition.characteristicForce = XmlStringToDouble(calcPos.Attribute("characteristicForce").Value);
                                calcPosition.PriceCorrection = XmlStringToDouble(calcPos.Attribute("PriceCorrection").Value);
                                calcPosition.PriceRange = XmlStringToDouble(calcPos.Attribute("PriceRange").Value);
                                String A_markName = calcPos.Element("A_mark").Attribute("Name").Value;
                                Double A_markGradation = XmlStringToDouble(calcPos.Element("A_mark").Attribute("Gradation").Value);
                                calcPosition.A_mark = new Mark(A_markName, A_markGradation);
                                String X_markName = calcPos.Element("X_mark").Attribute("Name").Value;
                                Double X_markGradation = XmlStringToDouble(calcPos.Element("X_mark").Attribute("Gradation").Value);
                                calcPosition.X_mark = new Mark(X_markName, X_markGradation);

                                te.CalcPositions.Add(calcPosition);
                            }

                            project.PRC.Transactions.Add(te);
                        }
                    }

                    #endregion

                    return true;
                }
                catch (Exception ex)
                {
                    // The exception text is logged and stored in Error, but Open replaces Error
                    // with its own message after a false result, so the detail remains only in the
                    // log.
                    Logger.GetLogger().Error("Project unziper ParseProjectXml method failed", ex);
                    this.Error = ex.Message;
                    return false;
                }
            }

            // Reached only when the document or the project is null.
            return false;
        }

        /// <summary>
        /// Rozpoczyna odczyt archiwum QRM i zwraca obiekt Project
        /// </summary>
        /// <param name="GridViewLayoutFilePath">Ścieżka do pliku z ustawieniami layoutu GridView</param>
        /// <returns>Wypełniony obiekt projektu (null w przypadku niepowodzenia)</returns>
        public Project Open(out String GridViewLayoutFilePath)
        {
            Logger.GetLogger().Debug("Project unziper opening project");
            Error = null;
            GridViewLayoutFilePath = null;
            // 1. Get Temp directory
            String targetPath = Path.Combine(Manager.GetTempDirectory(), Guid.NewGuid().ToString());
            // Deleting any existing folder with this name guarantees the extraction starts from an
            // empty directory.
            if (Directory.Exists(targetPath))
            {
                Directory.Delete(targetPath, true);
            }
            Directory.CreateDirectory(targetPath);
            // 2. Get file selected by user from Open File Dialog
            var ofd = new OpenFileDialog();
            ofd.CheckPathExists = true;
            ofd.Title = "Odczyt projektu";
            // The filter lists a single project file extension, so the dialog shows only files of
            // that kind.
            ofd.Filter = String.Format("Projekt {0}(*{1})|*{1}", "Torretor", ".torretor");

            // A cancelled dialog returns null with Error still null, which lets a caller tell a
            // cancel apart from a failure.
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                RemoveDirectory(targetPath);
                return null;
            }


            // 3. Unzip project archive
            Logger.GetLogger().Debug("Project unziper parsing unziping");

            try
            {
                // The archive is opened read-only and disposed after all entries are copied out.
                using (ZipPackage zipPackage = ZipPackage.OpenFile(ofd.FileName, FileAccess.Read))
                {
                    foreach (ZipPackageEntry entry in zipPackage.ZipPackageEntries)
                    {
                        // The folder is fresh, so OpenOrCreate creates each output file; both
                        // streams are disposed at the end of every entry.
                        using (FileStream outputStream = new FileStream(GetEntryPath(targetPath, entry.FileNameInZip), FileMode.OpenOrCreate))
                        using (Stream inputStream = entry.OpenInputStream())
                        {
                            inputStream.CopyTo(outputStream);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Error = "Błąd rozpakowywania archiwum projektu";
                RemoveDirectory(targetPath);
                return null;
            }

            // 4. Create empty instance of projekct
            Logger.GetLogger().Debug("Project unziper creating project instance");
            Project project = new Project();
            // The path is recorded before validation, but on any later failure the whole project
            // is discarded, so it is seen only on success.
            project.ProjectFilePath = ofd.FileName;

            // 5. Validate file version
            Logger.GetLogger().Debug("Project unziper file version parsing");
            // This load is outside any try, so a missing or malformed FileVersion.xml throws out
            // of Open instead of setting Error.
            XDocument fileVersionDoc = XDocument.Load(Path.Combine(targetPath, "FileVersion.xml"));
            // ValidateFileVersion requires a root FileVersion element whose text equals
            // FileVersioner.FileVersion exactly; with "1.0" stored it passes, while "1.1", " 1.0"
            // or another root element returns false.
            Boolean isCorrect = FileVersioner.ValidateFileVersion(fileVersionDoc);
            if (!isCorrect)
            {
                this.Error = "Wersja pliku jest nieprawidłowa";
                RemoveDirectory(targetPath);
                return null;
            }

            // 6. Deserialize input data to DataTable
            Logger.GetLogger().Debug("Project unziper input data parsing");
            String inputDataFile = Path.Combine(targetPath, "InputData");
            // The input data file is optional; when it is absent, InputData keeps the value from
            // the new Project.
            if (File.Exists(inputDataFile))
            {
                using (FileStream stream = new FileStream(inputDataFile, FileMode.Open, FileAccess.Read))
                {
                    // The cast requires the stored object to be a DataTable; any other type throws
                    // InvalidCastException, which is not caught here.
                    project.InputData = (DataTable)formatter.Deserialize(stream);
                }
            }

            // 7. Deserialize selected transactions to DataTable
            Logger.GetLogger().Debug("Project unziper selected transaction parsing");
            String selectedTransactionsFile = Path.Combine(targetPath, "PRC_SelectedTransactions");
            if (File.Exists(selectedTransactionsFile))
            {
                using (FileStream stream = new FileStream(selectedTransactionsFile, FileMode.Open, FileAccess.Read))
                {
                    // ParseProjectXml assigns other PRC members only, so this table is kept after
                    // the XML parse that follows.
                    project.PRC.SelectedTransactions = (DataTable)formatter.Deserialize(stream);
                }
            }

            // 8. Parse project file
            Logger.GetLogger().Debug("Project unziper selected transaction parsing");
            // Project.xml is required; like the version file, it is loaded outside a try, so a
            // missing or malformed file throws rather than returning false.
            if (!this.ParseProjectXml(XDocument.Load(Path.Combine(targetPath, "Project.xml")), ref project))
            {
                this.Error = "Błąd odczytu danych projektu";
                RemoveDirectory(targetPath);
                return null;
            }

            // 9. Copy GridViewLayoutsettings file to module temp directory
            Logger.GetLogger().Debug("Project unziper grid layout coping");
            String gridLayoutFile = Path.Combine(targetPath, "InputDataGrid.conf");
            if (File.Exists(gridLayoutFile))
            {
                // The extraction folder is deleted below, so the layout file is copied under a
                // fixed name into the shared temp directory, and each open overwrites the previous
                // copy.
                GridViewLayoutFilePath = Path.Combine(Manager.GetTempDirectory(), "InputDataGrid.conf");
                File.Copy(gridLayoutFile, GridViewLayoutFilePath, true);
            }

            // 10. Remove temp files
            Logger.GetLogger().Debug("Project unziper cleaning up");
            // Removed only on this success path; each earlier exit removes the folder itself
            // before returning null.
            RemoveDirectory(targetPath);
            Logger.GetLogger().Debug("Project unziper project opened");
            return project;
        }



        /// <summary>
        /// Rozpoczyna odczyt archiwum QRM i zwraca obiekt Project
        /// </summary>
        /// <param name="argv">Ścieżka do pliku projektu</param>
        /// <param name="GridViewLayoutFilePath">Ścieżka do pliku z ustawieniami layoutu GridView</param>
        /// <returns>Wypełniony obiekt projektu (null w przypadku niepowodzenia)</returns>
        public Project Open(String argv, out String GridViewLayoutFilePath)
        {
            // Runs the same steps as the dialog overload but takes the archive path directly, so
            // there is no cancel case and the step numbering skips the dialog step.
            Logger.GetLogger().Debug("Project unziper opening project");
            Error = null;
            GridViewLayoutFilePath = null;
            // 1. Get Temp directory
            String targetPath = Path.Combine(Manager.GetTempDirectory(), Guid.NewGuid().ToString());
            if (Directory.Exists(targetPath))
            {
                Directory.Delete(targetPath, true);
            }
            Directory.CreateDirectory(targetPath);

            // 3. Unzip project archive
            Logger.GetLogger().Debug("Project unziper parsing unziping");
            // A missing or unreadable path fails inside this try and is reported through Error
            // like any other extraction failure.
            try
            {
                using (ZipPackage zipPackage = ZipPackage.OpenFile(argv, FileAccess.Read))
                {
                    foreach (ZipPackageEntry entry in zipPackage.ZipPackageEntries)
                    {
                        using (FileStream outputStream = new FileStream(GetEntryPath(targetPath, entry.FileNameInZip), FileMode.OpenOrCreate))
                        using (Stream inputStream = entry.OpenInputStream())
                        {
                            inputStream.CopyTo(outputStream);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Error = "Błąd rozpakowywania archiwum projektu";
                RemoveDirectory(targetPath);
                return null;
            }

            // 4. Create empty instance of projekct
            Logger.GetLogger().Debug("Project unziper creating project instance");
            // Unlike the dialog overload, ProjectFilePath is assigned only after every step has
            // succeeded.
            Project project = new Project();

            // 5. Validate file version
            Logger.GetLogger().Debug("Project unziper file version parsing");
            // This load is not guarded, so a missing FileVersion.xml throws out of the method.
            XDocument fileVersionDoc = XDocument.Load(Path.Combine(targetPath, "FileVersion.xml"));
            Boolean isCorrect = FileVersioner.ValidateFileVersion(fileVersionDoc);
            if (!isCorrect)
            {
                this.Error = "Wersja pliku jest nieprawidłowa";
                RemoveDirectory(targetPath);
                return null;
            }

            // 6. Deserialize input data to DataTable
            Logger.GetLogger().Debug("Project unziper input data parsing");
            String inputDataFile = Path.Combine(targetPath, "InputData");
            if (File.Exists(inputDataFile))
            {
                using (FileStream stream = new FileStream(inputDataFile, FileMode.Open, FileAccess.Read))
                {
                    // The deserialized object must be a DataTable, or the cast throws out of the
                    // method.
                    project.InputData = (DataTable)formatter.Deserialize(stream);
                }
            }

            // 7. Deserialize selected transactions to DataTable
            Logger.GetLogger().Debug("Project unziper selected transaction parsing");
            String selectedTransactionsFile = Path.Combine(targetPath, "PRC_SelectedTransactions");
            if (File.Exists(selectedTransactionsFile))
            {
                using (FileStream stream = new FileStream(selectedTransactionsFile, FileMode.Open, FileAccess.Read))
                {
                    project.PRC.SelectedTransactions = (DataTable)formatter.Deserialize(stream);
                }
            }

            // 8. Parse project file
            Logger.GetLogger().Debug("Project unziper selected transaction parsing");
            // A false result from ParseProjectXml, including its caught exceptions, becomes the
            // fixed message below.
            if (!this.ParseProjectXml(XDocument.Load(Path.Combine(targetPath, "Project.xml")), ref project))
            {
                this.Error = "Błąd odczytu danych projektu";
                RemoveDirectory(targetPath);
                return null;
            }

            // 9. Copy GridViewLayoutsettings file to module temp directory
            Logger.GetLogger().Debug("Project unziper grid layout coping");
            String gridLayoutFile = Path.Combine(targetPath, "InputDataGrid.conf");
            if (File.Exists(gridLayoutFile))
            {
                // The layout file goes to the same fixed path as in the other overload, so
                // whichever open ran last owns that file.
                GridViewLayoutFilePath = Path.Combine(Manager.GetTempDirectory(), "InputDataGrid.conf");
                File.Copy(gridLayoutFile, GridViewLayoutFilePath, true);
            }

            // 10. Remove temp files
            Logger.GetLogger().Debug("Project unziper cleaning up");
            RemoveDirectory(targetPath);
            // The path is set after cleanup, so a failed open never gets a path assigned.
            project.ProjectFilePath = argv;
            Logger.GetLogger().Debug("Project unziper project opened");
            return project;
        }
        #endregion
    }
}
