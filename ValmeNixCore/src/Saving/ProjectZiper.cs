/*
 * Packs a project into a single zip file. Both Save overloads follow the same path. They create a
 * unique temporary folder and write the input data and selected transactions there with
 * BinaryFormatter. They add the project settings and KCS and PRC calculation state as Project.xml,
 * built by CreateProjectXml, then a file version record and, when a grid was given, its layout.
 * Every file in that folder then becomes a zip entry, and the folder is removed. The parameterless
 * Save asks for the target through a dialog and records it in the project first; Save(filePath)
 * leaves the project's path and name unchanged.
 */
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.DirectoryManager;
using ValmeNix.Core.Logging;
using Telerik.WinControls.UI;
using Telerik.Windows.Zip;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;
using Telerik.WinControls.Data;
using Telerik.WinControls.XmlSerialization;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace ValmeNix.Core.Saving
{
    /// <summary>
    /// Holds the project to save and, optionally, the grid whose layout goes into the archive;
    /// RemoveDirectory and DoubleToXmlString are inherited from ZiperBase.
    /// </summary>
    public class ProjectZiper:ZiperBase
    {
        /// <summary>
        /// One formatter per instance, used for both binary entries; reading them back needs
        /// BinaryFormatter deserialization of the same types.
        /// </summary>
        BinaryFormatter formatter { get; set; }
        string DestinationPath { get; set; }
        Project project { get; set; }
        /// <summary>
        /// When null, neither Save method writes an InputDataGrid.conf entry.
        /// </summary>
        RadGridView grid { get; set; }

        /// <summary>
        /// Use this constructor when there is no grid layout to keep; the archive then holds no
        /// layout entry.
        /// </summary>
        public ProjectZiper(Project proj)
            :base()
        {
            formatter = new BinaryFormatter();
            project = proj;
            grid = null;
        }
        /// <summary>
        /// TransactionGrid may be null, which then behaves like the one-argument constructor.
        /// </summary>
        public ProjectZiper(Project proj,RadGridView TransactionGrid)
            :base()
        {
            formatter = new BinaryFormatter();
            project = proj;
            grid = TransactionGrid;
        }

        /// <summary>
        /// Builds the settings document in memory; both Save methods call it after setting
        /// LastModificationDate. It assumes project.KCS, project.PRC, KCS.CalcPositions and every
        /// characteristic, mark and Marks object they reach are non-null, because only the two
        /// CharSet values and Transactions are checked.
        /// </summary>
        private XDocument CreateProjectXml()
        {
            // Every value below is added under this root, so Project.xml has one Project element
            // holding scalars, then KCS, then PRC, in that order.
            XElement onlyFirstElement = new XElement("Project");
            XDocument document = new XDocument(
                                    new XDeclaration("1.0", "utf-8", "yes"),
                                    new XComment("Plik projektu Torretor"),
                                    onlyFirstElement);

            // These two are the only values stored as attributes of the root; the rest are child
            // elements. LastModificationDate holds the time the current Save call just set.
            onlyFirstElement.Add(new XAttribute("CreationDate",project.CreationDate));
            onlyFirstElement.Add(new XAttribute("LastModificationDate",project.LastModificationDate));

            // A null value here gives an empty element, since XElement accepts null content,
            // whereas the XAttribute calls further down throw ArgumentNullException on a null
            // value and abort the save.
            onlyFirstElement.Add(new XElement("PriceColumnName",project.PriceColumnName));
            onlyFirstElement.Add(new XElement("ProjectName",project.ProjectName));
            onlyFirstElement.Add(new XElement("Value1", project.Value1));
            onlyFirstElement.Add(new XElement("Value2", project.Value2));

            // These project-level values are written apart from the KCS and PRC elements below,
            // which have their own Cmax, Cmin and Cavg, so a reader has to tell them apart by
            // parent element.
            onlyFirstElement.Add(new XElement("KCS_CavgM", DoubleToXmlString(project.KCS_CavgM)));
            onlyFirstElement.Add(new XElement("KCS_CavgT", DoubleToXmlString(project.KCS_CavgT)));
            onlyFirstElement.Add(new XElement("KCS_CmaxM", DoubleToXmlString(project.KCS_CmaxM)));
            onlyFirstElement.Add(new XElement("KCS_CmaxT", DoubleToXmlString(project.KCS_CmaxT)));
            onlyFirstElement.Add(new XElement("KCS_CminM", DoubleToXmlString(project.KCS_CminM)));
            onlyFirstElement.Add(new XElement("KCS_CminT", DoubleToXmlString(project.KCS_CminT)));

            onlyFirstElement.Add(new XElement("PRC_CmaxM", DoubleToXmlString( project.PRC_CmaxM)));
            onlyFirstElement.Add(new XElement("PRC_CmaxS", DoubleToXmlString(project.PRC_CmaxS)));
            onlyFirstElement.Add(new XElement("PRC_CmaxT", DoubleToXmlString(project.PRC_CmaxT)));

            onlyFirstElement.Add(new XElement("PRC_CminM", DoubleToXmlString( project.PRC_CminM)));
            onlyFirstElement.Add(new XElement("PRC_CminS", DoubleToXmlString( project.PRC_CminS)));
            onlyFirstElement.Add(new XElement("PRC_CminT", DoubleToXmlString( project.PRC_CminT)));

            // Scalar results come first, then CalcPositions, then CharSet only when one is set.
            XElement KCS = new XElement("KCS");
            KCS.Add(new XElement("Cavg", DoubleToXmlString(project.KCS.Cavg)));
            KCS.Add(new XElement("Cmax", DoubleToXmlString(project.KCS.Cmax)));
            KCS.Add(new XElement("Cmin",  DoubleToXmlString(project.KCS.Cmin)));
            KCS.Add(new XElement("CorrectionCoeffSUM", DoubleToXmlString(project.KCS.CorrectionCoeffSUM)));
            // CParamSource, IsActive, Precision and ResultLiteraly are passed as objects, so LINQ
            // to XML converts them itself rather than through DoubleToXmlString; an enum value is
            // written as its member name, such as MANUAL, so renaming members changes what is
            // stored.
            KCS.Add(new XElement("CParamSource", project.KCS.CParamSource));
            KCS.Add(new XElement("IsActive", project.KCS.IsActive));
            KCS.Add(new XElement("KCoefficient", DoubleToXmlString( project.KCS.KCoefficient)));
            KCS.Add(new XElement("Precision", project.KCS.Precision));
            KCS.Add(new XElement("Result", DoubleToXmlString( project.KCS.Result)));
            KCS.Add(new XElement("ResultLiteraly", project.KCS.ResultLiteraly));
            KCS.Add(new XElement("Wmax", DoubleToXmlString( project.KCS.Wmax)));
            KCS.Add(new XElement("Wmin", DoubleToXmlString( project.KCS.Wmin)));


            XElement CalcPositions = new XElement("CalcPositions");
            // Each position carries a full copy of its characteristic with all its marks, plus the
            // chosen mark, so one characteristic can appear many times in the file; positions keep
            // the collection's enumeration order.
            foreach (var item in project.KCS.CalcPositions)
            {
                XElement CalcPosition = new XElement("CalcPosition",
                                         new XAttribute("characteristicForce", DoubleToXmlString( item.characteristicForce)),
                                         new XAttribute("Coefficient", DoubleToXmlString(item.Coefficient)),
                                         new XAttribute("CoefficientFrom",DoubleToXmlString( item.CoefficientFrom)),
                                         new XAttribute("CoefficientRange",item.CoefficientRange),
                                         new XAttribute("CoefficientTo",DoubleToXmlString( item.CoefficientTo)));
                // The characteristic's Marks object wraps the list that is enumerated, hence
                // Marks.Marks.
                XElement Marks = new XElement("Marks");
                foreach (var mark in item.characteristic.Marks.Marks)
                {
                    Marks.Add(new XElement("Mark",
                        new XAttribute("Name", mark.Name),
                        new XAttribute("Gradation",DoubleToXmlString(mark.Gradation))));
                }

                CalcPosition.Add(new XElement("characteristic",
                    new XAttribute("Name",item.characteristic.Name),
                    new XAttribute("Force",DoubleToXmlString(item.characteristic.Force)),
                    new XAttribute("Index",item.characteristic.Index),
                    Marks));

                // The chosen mark is stored by name and gradation, not as a reference or index
                // into the Marks list written above.
                CalcPosition.Add(new XElement("mark",
                    new XAttribute("Name",item.mark.Name),
                    new XAttribute("Gradation",DoubleToXmlString(item.mark.Gradation))));

                CalcPositions.Add(CalcPosition);
            }
            KCS.Add(CalcPositions);

            // Without a characteristic set the KCS element has no CharSet child at all, so that
            // child is optional for a reader.
            if (project.KCS.CharSet != null)
            {
                XElement CharSet = new XElement("CharSet",
                    new XAttribute("Name", project.KCS.CharSet.Name),
                    new XAttribute("Index", project.KCS.CharSet.Index));

                XElement Characteristics = new XElement("Characteristics");
                // Same content as the characteristic inside each CalcPosition, but the element is
                // named Characteristic with a capital C.
                foreach (var item in project.KCS.CharSet.Characteristics)
                {
                    XElement Marks = new XElement("Marks");
                    foreach (var mark in item.Marks.Marks)
                    {
                        Marks.Add(new XElement("Mark",
                        new XAttribute("Name", mark.Name),
                        new XAttribute("Gradation",DoubleToXmlString(mark.Gradation))));
                    }

                    XElement Characteristic = new XElement("Characteristic",
                                                new XAttribute("Name", item.Name),
                                                new XAttribute("Force",DoubleToXmlString(item.Force)),
                                                new XAttribute("Index", item.Index),
                                                Marks);

                    Characteristics.Add(Characteristic);
                }

                CharSet.Add(Characteristics);
                KCS.Add(CharSet);
            }

            onlyFirstElement.Add(KCS);


            // PRC holds scalar results, then an optional CharSet, then optional Transactions; it
            // has no CalcPositions at this level.
            XElement PRC = new XElement("PRC");
            PRC.Add(new XElement("Cmax", DoubleToXmlString( project.PRC.Cmax)));
            PRC.Add(new XElement("Cmin", DoubleToXmlString( project.PRC.Cmin)));
            PRC.Add(new XElement("CParamSource", project.PRC.CParamSource));
            PRC.Add(new XElement("Delta", DoubleToXmlString( project.PRC.Delta)));
            PRC.Add(new XElement("IsActive", project.PRC.IsActive));
            PRC.Add(new XElement("KCoefficient", DoubleToXmlString( project.PRC.KCoefficient)));
            PRC.Add(new XElement("Precision", project.PRC.Precision));
            PRC.Add(new XElement("Result", DoubleToXmlString( project.PRC.Result)));
            PRC.Add(new XElement("ResultLiteraly", project.PRC.ResultLiteraly));


            // Written with the same element and attribute names as the KCS CharSet above.
            if (project.PRC.CharSet != null)
            {
                XElement CharSet = new XElement("CharSet",
                        new XAttribute("Name", project.PRC.CharSet.Name),
                        new XAttribute("Index", project.PRC.CharSet.Index));

                XElement Characteristics = new XElement("Characteristics");
                foreach (var item in project.PRC.CharSet.Characteristics)
                {
                    XElement Marks = new XElement("Marks");
                    foreach (var mark in item.Marks.Marks)
                    {
                        Marks.Add(new XElement("Mark",
                        new XAttribute("Name", mark.Name),
                        new XAttribute("Gradation",DoubleToXmlString(mark.Gradation))));
                    }

                    XElement Characteristic = new XElement("Characteristic",
                                                new XAttribute("Name", item.Name),
                                                new XAttribute("Force", DoubleToXmlString(item.Force)),
                                                new XAttribute("Index", item.Index),
                                                Marks);
                    Characteristics.Add(Characteristic);

                }
                CharSet.Add(Characteristics);
                PRC.Add(CharSet);
            }

            // A null list leaves the element out, while an empty list gives an empty Transactions
            // element.
            if (project.PRC.Transactions != null)
            {
                XElement Transactions = new XElement("Transactions");
                foreach (var item in project.PRC.Transactions)
                {
                    // The name CalcPositions is reused here, under each Transaction rather than
                    // under KCS.
                    XElement TransactionCalcPositions = new XElement("CalcPositions");

                    foreach (var calcpos in item.CalcPositions)
                    {
                        // Unlike KCS positions, these hold PriceCorrection, PriceRange and two
                        // marks, A_mark and X_mark, instead of a coefficient range and a single
                        // mark.
                        XElement CalcPosition = new XElement("CalcPosition",
                                        new XAttribute("characteristicForce", DoubleToXmlString( calcpos.characteristicForce)),
                                        new XAttribute("PriceCorrection", DoubleToXmlString(calcpos.PriceCorrection)),
                                        new XAttribute("PriceRange",DoubleToXmlString( calcpos.PriceRange)),
                                        new XElement("A_mark",
                                            new XAttribute("Name",calcpos.A_mark.Name),
                                            new XAttribute("Gradation",DoubleToXmlString(calcpos.A_mark.Gradation))),
                                        new XElement("X_mark",
                                            new XAttribute("Name",calcpos.X_mark.Name),
                                            new XAttribute("Gradation",DoubleToXmlString(calcpos.X_mark.Gradation))));

                        XElement Marks = new XElement("Marks");
                        foreach (var mark in calcpos.characteristic.Marks.Marks)
                        {
                            Marks.Add(new XElement("Mark",
                                     new XAttribute("Name",mark.Name),
                                     new XAttribute("Gradation",DoubleToXmlString(mark.Gradation))));
                        }

                        CalcPosition.Add(new XElement("characteristic",
                                            new XAttribute("Name",calcpos.characteristic.Name),
                                            new XAttribute("Force",DoubleToXmlString(calcpos.characteristic.Force)),
                                            new XAttribute("Index",calcpos.characteristic.Index),
                                            Marks));

                        TransactionCalcPositions.Add(CalcPosition);
                    }

                    // TransactionID is passed as an object and converted by LINQ to XML, while
                    // both prices go through DoubleToXmlString.
                    XElement Transaction = new XElement("Transaction",
                                            new XAttribute("TransactionID",item.TransactionID),
                                            new XAttribute("PriceCorrected",DoubleToXmlString(item.PriceCorrected)),
                                            new XAttribute("TransactionPrice",DoubleToXmlString(item.TransactionPrice)),
                                            TransactionCalcPositions);

                    Transactions.Add(Transaction);
                }

                PRC.Add(Transactions);
            }
            onlyFirstElement.Add(PRC);
            return document;
        }

        /// <summary>
        /// Interactive save that must run on a thread able to show a modal Windows Forms dialog.
        /// With no project it returns before the dialog; if the user cancels it returns without
        /// touching the project or the disk.
        /// </summary>
        public void Save()
        {
            Logger.GetLogger().Debug("Project zipper Saving project",null);
            if (project == null)
                return;

            // string.Format puts the display name in {0} and the extension in both {1} places, so
            // the label shows the pattern and the dialog lists only files with that extension;
            // CheckPathExists rejects a folder that does not exist.
            SaveFileDialog sfd = new SaveFileDialog() { CheckPathExists = true, Title = "Zapis projektu",
                Filter=string.Format("Projekt {0}(*{1})|*{1}","Torretor",".torretor")};
            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            // A new Guid per call gives each save its own folder; the Exists check only matters on
            // a name clash and makes sure the folder starts empty, since everything in it is later
            // zipped.
            string tempDir = Path.Combine(DirectoryManager.Manager.GetTempDirectory(), Guid.NewGuid().ToString());

            //jeżeli nie ma tego katalogu to go stwórz
            if (Directory.Exists(tempDir))
                Directory.Delete(tempDir,true);
            Directory.CreateDirectory(tempDir);

            //spakuj dane do katalog tymczasowy
            project.LastModificationDate = DateTime.Now;
            // Path and name are set before CreateProjectXml runs, so Project.xml carries the new
            // name; FileInfo.Name keeps the extension, so D:\Work\house.ext gives house.ext.
            project.ProjectFilePath = sfd.FileName;
            project.ProjectName = new FileInfo(sfd.FileName).Name;


            //-----------------------------------
            //save all required files to temp path
            //-----------------------------------
            Logger.GetLogger().Debug("Project zipper input data serializing", null);
            // Written only when present, so a missing InputData entry in an archive stands for
            // null input data.
            if (project.InputData != null)
            {
                // The folder was just created, so OpenOrCreate always starts a new empty file
                // here.
                using (var fileStream = new FileStream(Path.Combine(tempDir, "InputData"), FileMode.OpenOrCreate))
                {
                    formatter.Serialize(fileStream, project.InputData);
                }
            }

            Logger.GetLogger().Debug("Project zipper selected transaction serializing", null);
            // As with InputData, the entry is skipped when there are no selected transactions.
            if(project.PRC.SelectedTransactions!=null)
            {
                using (var fileStream = new FileStream(Path.Combine(tempDir, "PRC_SelectedTransactions"), FileMode.OpenOrCreate))
                {
                    formatter.Serialize(fileStream, project.PRC.SelectedTransactions);
                }
            }
            Logger.GetLogger().Debug("Project zipper project xml serializing", null);
            // Built after the path, name and modification date were set above, so it reflects this
            // save.
            CreateProjectXml().Save(Path.Combine(tempDir, "Project.xml"));
            Logger.GetLogger().Debug("Project zipper file version serializing", null);
            FileVersioner.GetFileVersion().Save(Path.Combine(tempDir, "FileVersion.xml"));
            Logger.GetLogger().Debug("Project zipper grid layout saving", null);
            if (grid != null)
            {
                string filepath = Path.Combine(tempDir, "InputDataGrid.conf");
                // With this flag the layout serializer goes by the metadata list below instead of
                // the properties' own serialization attributes, so the layout file holds only the
                // listed template, column, grouping, sorting and filtering properties.
                grid.XmlSerializationInfo.DisregardOriginalSerializationVisibility = true;
                // Clearing first keeps entries from an earlier call on the same grid from piling
                // up; the entries stay on the grid object after this method returns.
                grid.XmlSerializationInfo.SerializationMetadata.Clear();
                // Content makes the serializer write the inner properties of an object or
                // collection, as for templates, columns and descriptors; Visible writes the
                // property's own value, as for a column's Width or a filter's Value.
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(RadGridView), "MasterGridViewTemplate", new Attribute[]{DesignerSerializationVisibilityAttribute.Content});
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewTemplate), "Templates", new Attribute[] { DesignerSerializationVisibilityAttribute.Content });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewTemplate), "Caption", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewTemplate), "Columns", new Attribute[] { DesignerSerializationVisibilityAttribute.Content });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "UniqueName", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "Width", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewDataColumn), "IsVisible", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewTemplate), "GroupDescriptors", new Attribute[] { DesignerSerializationVisibilityAttribute.Content });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GroupDescriptor), "GroupNames", new Attribute[] { DesignerSerializationVisibilityAttribute.Content });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(SortDescriptor), "PropertyName", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewTemplate), "SortDescriptors", new Attribute[] { DesignerSerializationVisibilityAttribute.Content });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(SortDescriptor), "Direction", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(SortDescriptor), "Owner", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(SortDescriptor), "PropertyIndex", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(SortDescriptor), "PropertyName", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(GridViewTemplate), "FilterDescriptors", new Attribute[] { DesignerSerializationVisibilityAttribute.Content });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(FilterDescriptor), "PropertyName", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(FilterDescriptor), "Operator", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(FilterDescriptor), "Value", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(FilterDescriptor), "IsFilterEditor", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                grid.XmlSerializationInfo.SerializationMetadata.Add(typeof(FilterDescriptor), "Expression", new Attribute[] { DesignerSerializationVisibilityAttribute.Visible });
                // Must come after the metadata is set, because SaveLayout reads it.
                grid.SaveLayout(filepath);
            }

            Logger.GetLogger().Debug("Project zipper zipping project", null);
            //zapakuj to w plik zip
            try
            {
                // SaveFileDialog.OpenFile opens the chosen file with FileMode.Create, so an
                // existing file is overwritten from the start.
                using (ZipPackage package = ZipPackage.Create(sfd.OpenFile()))
                {
                    // Only files directly in the temporary folder are listed, which covers
                    // everything the steps above write; each becomes one entry named by its
                    // DataFile's FileName.
                    string[] tempFiles = Directory.GetFiles(tempDir);
                    DataFile[] ProjectFiles = new DataFile[tempFiles.Length];
                    for (int i = 0; i < ProjectFiles.Length; i++)
                    {
                        ProjectFiles[i] = new DataFile(tempFiles[i]);
                        package.AddStream(ProjectFiles[i].stream, ProjectFiles[i].FileName);
                    }
                }
            }
            finally
            {
                // Runs after the using block has disposed the package.
                Logger.GetLogger().Debug("Project zipper cleaning up", null);
                //delete all temporary file, also when the target file cannot be written
                RemoveDirectory(tempDir);
            }
            Logger.GetLogger().Debug("Project zipper project saved", null);
        }

        /// <summary>
        /// Writes to filePath without a dialog. Unlike Save(), it does not set ProjectFilePath or
        /// ProjectName, so Project.xml keeps the project's current name.
        /// </summary>
        public void Save(String filePath)
        {
            Logger.GetLogger().Debug("Project zipper Saving project",null);
            if (project == null)
                return;
            // Same per-call unique temporary folder scheme as Save().
            string tempDir = Path.Combine(DirectoryManager.Manager.GetTempDirectory(), Guid.NewGuid().ToString());

            //jeżeli nie ma tego katalogu to go stwórz
            if (Directory.Exists(tempDir))
                Directory.Delete(tempDir,true);
            Directory.CreateDirectory(tempDir);

            //spakuj dane do katalog tymczasowy
            project.LastModificationDate = DateTime.Now;

            //-----------------------------------
            //save all required files to temp path
            //-----------------------------------
            Logger.GetLogger().Debug("Project zipper input data serializing", null);
            // Same binary entries as in Save(), under the same names.
            if (project.InputData != null)
            {
                using (var fileStream = new FileStream(Path.Combine(tempDir, "InputData"), FileMode.OpenOrCreate))
                {
                    formatter.Serialize(fileStream, project.InputData);
                }
            }

            Logger.GetLogger().Debug("Project zipper selected transaction serializing", null);
            if (project.PRC.SelectedTransactions != null)
            {
                using (var fileStream = new FileStream(Path.Combine(tempDir, "PRC_SelectedTransactions"), FileMode.OpenOrCreate))
                {
                    formatter.Serialize(fileStream, project.PRC.SelectedTransactions);
                }
            }
            Logger.GetLogger().Debug("Project zipper project xml serializing", null);
            CreateProjectXml().Save(Path.Combine(tempDir, "Project.xml"));
            Logger.GetLogger().Debug("Project zipper file version serializing", null);
            FileVersioner.GetFileVersion().Save(Path.Combine(tempDir, "FileVersion.xml"));
            Logger.GetLogger().Debug("Project zipper grid layout saving", null);
            // Unlike Save(), the layout is written with whatever serialization settings the grid
            // holds at this moment, for example those left by an earlier Save() call on the same
            // grid.
            if (grid != null)
                grid.SaveLayout(Path.Combine(tempDir, "InputDataGrid.conf"));

            Logger.GetLogger().Debug("Project zipper zipping project", null);
            //zapakuj to w plik zip
            try
            {
                // FileMode.Create truncates an existing file or creates a new one; the inner using
                // ends first, so the package is disposed before the file is closed.
                using (FileStream file = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    using (ZipPackage package = ZipPackage.Create(file))
                    {
                        string[] tempFiles = Directory.GetFiles(tempDir);
                        DataFile[] ProjectFiles = new DataFile[tempFiles.Length];
                        for (int i = 0; i < ProjectFiles.Length; i++)
                        {
                            ProjectFiles[i] = new DataFile(tempFiles[i]);
                            package.AddStream(ProjectFiles[i].stream, ProjectFiles[i].FileName);
                        }
                    }
                }
            }
            finally
            {
                // Runs after both using blocks have disposed the package and the file.
                Logger.GetLogger().Debug("Project zipper cleaning up", null);
                //delete all temporary file, also when the target file cannot be written
                RemoveDirectory(tempDir);
            }
            Logger.GetLogger().Debug("Project zipper project saved", null);
        }
    }
}
