/*
 * Fills Word templates with a project's generated charts and tables through Word automation. The
 * constructor starts one Word instance; Export calls Open for each active section, KCS and then
 * PRC. Open restores any missing default template from embedded resources, copies it to the temp
 * directory and opens the copy read-only. Export then walks the copy's hyperlinks and puts the
 * matching image or document from the temp directory at each placeholder. It removes the chart
 * placeholders, resizes every table and shows Word maximized to the user. Close or Dispose quits
 * Word, after which the instance cannot export again.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.DirectoryManager;
using Manager = ValmeNix.Core.DirectoryManager.Manager;
using ValmeNix.Core.Logging;

using wd = Microsoft.Office.Interop.Word;

namespace WordExport
{
    /// <summary>
    /// Owns one Word instance for its whole life. Disposing it quits Word and closes the document
    /// Export left open for the user, so dispose only once that document is no longer needed.
    /// </summary>
    public class Exporter : IDisposable
    {
        #region Fields
        /// <summary>
        /// Set by Open and read by Export to decide whether tables get reformatted; as Open stands,
        /// both modes set it to true.
        /// </summary>
        private bool DefaultTemplate;
        /// <summary>
        /// The Word instance started by the constructor and quit by Close; it is null afterwards.
        /// </summary>
        private wd.ApplicationClass WordApp;
        /// <summary>
        /// The document being filled, replaced by each Open; when KCS and PRC both run, the KCS
        /// document stays open in Word but is no longer referenced here.
        /// </summary>
        private wd.Document doc;
        /// <summary>
        /// A shared Missing.Value passed by ref for COM optional arguments that Word should
        /// default.
        /// </summary>
        private Object m = Missing.Value;
        #endregion

        #region Constructors
        /// <summary>
        /// Starts a new Word process and passes applicationVisible and screenUpdating straight to
        /// it; Export later makes Word visible whatever was passed here.
        /// </summary>
        public Exporter(bool applicationVisible, bool screenUpdating, bool displayAlerts)
        {
            Logger.GetLogger().Debug("Word Exporter WordApp initializing");
            WordApp = new wd.ApplicationClass();
            if (WordApp == null)
                Logger.GetLogger().Error("WordApp object is null");

            WordApp.Visible = applicationVisible;
            WordApp.ScreenUpdating = screenUpdating;
        }
        #endregion

        #region Public Methods
        public void Dispose()
        {
            Logger.GetLogger().Debug("Disposing Word Exporter");
            Close();
            // Quits Word first, then forces collections with a finalizer wait in between, so COM
            // wrappers still pointing into Word are finalized and release their references;
            // GetTotalMemory(true) also collects.
            GC.GetTotalMemory(false);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.GetTotalMemory(true);
        }
        /// <summary>
        /// Can be called more than once: both fields are nulled, so a second call does nothing.
        /// Afterwards Open and Export fail because WordApp is null.
        /// </summary>
        public void Close()
        {
            if (doc != null)
            {
                // The false is SaveChanges, so edits to the filled copy are discarded.
                doc.Close(false, m, m);
            }
            doc = null;
            if (WordApp != null)
            {
                // Also closes any other document still open in this Word instance, such as the KCS
                // document left behind when both sections were exported, before quitting.
                WordApp.Documents.Close(ref m, ref m, ref m);
                WordApp.Quit(ref m, ref m, ref m);
            }
            WordApp = null;
        }
        /// <summary>
        /// Writes each embedded default template into the templates directory only where no file of
        /// that name exists, so templates already there, edited ones included, are never
        /// overwritten.
        /// </summary>
        public static void RetrieveMissingWordTemplates()
        {
            Logger.GetLogger().Debug("Checking missing word templates");

            string KCS = Manager.GetKCSFileName();
            string KCS_Path = Path.Combine(Manager.GetTemplatesDirectory(), KCS);

            if (!File.Exists(KCS_Path))
            {
                Logger.GetLogger().Debug(string.Format("Retrieving {0} default template", KCS));
                byte[] Data = Properties.Resources.KCS;
                // FileMode.Create makes a new file, or truncates one that appeared after the
                // existence check.
                using (FileStream fs = new FileStream(KCS_Path, FileMode.Create, FileAccess.ReadWrite))
                {
                    fs.Write(Data, 0, Data.Length);
                }
                Logger.GetLogger().Debug(string.Format("{0} retrieved", KCS));
            }

            string PAR = Manager.GetPorParFileName();
            string PAR_Path = Path.Combine(Manager.GetTemplatesDirectory(), PAR);
            // This early return skips only the PRC template; the KCS template was already handled
            // above.
            if (File.Exists(PAR_Path)) return;
            Logger.GetLogger().Debug(string.Format("Retrieving {0} default template", PAR));
            byte[] PAR_Data = Properties.Resources.PRC;
            using (FileStream fs = new FileStream(PAR_Path, FileMode.Create, FileAccess.ReadWrite))
            {
                fs.Write(PAR_Data, 0, PAR_Data.Length);
            }
            Logger.GetLogger().Debug(string.Format("{0} retrieved", PAR));
        }
        /// <summary>
        /// Works on a copy: the template is copied into the temp directory, overwriting an earlier
        /// copy, and the copy is opened read-only so the stored template stays untouched. WordApp
        /// must still be alive, so this cannot run after Close.
        /// </summary>
        internal void Open(ExportMode exMode)
        {
            Logger.GetLogger().Debug("Word exporter opening file");
            // Restores missing templates first, so the File.Copy below always has a source.
            RetrieveMissingWordTemplates();

            string s;
            DefaultTemplate = false;
            if (exMode == ExportMode.KCS)
            {
                string template = Manager.GetKCSFileName();
                Logger.GetLogger().Debug(string.Format("Getting {0} template", template));
                var source = Path.Combine(Manager.GetTemplatesDirectory(), template);
                s = Path.Combine(Manager.GetTempDirectory(), template);
                File.Copy(source, s, true);
                DefaultTemplate = true;
            }
            else
            {
                string template = Manager.GetPorParFileName();
                Logger.GetLogger().Debug(string.Format("Getting {0} template", template));
                var source = Path.Combine(Manager.GetTemplatesDirectory(), template);
                s = Path.Combine(Manager.GetTempDirectory(), template);
                File.Copy(source, s, true);
                DefaultTemplate = true;
            }

            Logger.GetLogger().Debug("Opening file template");
            object filename = s;
            // Passed as the second argument, ConfirmConversions, so Word does not ask about
            // converting the file; every argument left as Missing takes Word's default.
            object confirmVersions = false;
            object readOnly = true;
            object addToRecentFiles = Missing.Value;
            object passwordDocument = Missing.Value;
            object passwordTemplate = Missing.Value;
            object revert = Missing.Value;
            object writePasswordDocument = Missing.Value;
            object writePasswordTemplate = Missing.Value;
            object format = Missing.Value;
            object encoding = Missing.Value;
            object visible = Missing.Value;
            object openAndRepair = Missing.Value;

            doc = WordApp.Documents.Open(ref filename, ref confirmVersions,
            ref readOnly, ref addToRecentFiles, ref passwordDocument,
            ref passwordTemplate, ref revert, ref writePasswordDocument,
            ref writePasswordTemplate, ref format, ref encoding,
            ref visible, ref openAndRepair);
        }
        /// <summary>
        /// Matches when hyperlinkText equals fileName with its extension text removed. For example,
        /// "chart.png" gives "chart", so link text "chart" matches and "chart.png" does not.
        /// Replace removes every occurrence, so "a.png.png" also gives "a". The comparison is exact
        /// and case-sensitive, and the link text is not trimmed. fileName must have an extension:
        /// with none, Extension is empty and Replace throws ArgumentException.
        /// </summary>
        public bool IsLinkToFile(string hyperlinkText, string fileName)
        {
            FileInfo fileInfo = new FileInfo(fileName);
            if (fileInfo == null) return false;
            string nameWithoutExtension = fileName.Replace(fileInfo.Extension, "");
            return hyperlinkText == nameWithoutExtension;
        }
        private wd.Range SetEndOfRange(wd.Range range, bool paragraph = false)
        {
            Logger.GetLogger().Debug("Word Exporter - SetEndOfRange");
            if (range == null) range = WordApp.Selection.Range;
            range.Select();
            if (WordApp.Selection.Start < WordApp.Selection.End)
                WordApp.Selection.Start = WordApp.Selection.End;
            else WordApp.Selection.End = WordApp.Selection.Start;
            if (paragraph)
            {
                range.InsertParagraphAfter();
                object unit = Type.Missing; object count = Type.Missing;
                range.Next(ref unit, ref count).Select();
                SetEndOfRange(range, false);
            }
            return WordApp.Selection.Range;
        }
        /// <summary>
        /// Runs the KCS pass and then the PRC pass, each only when its section is active; if both
        /// are inactive nothing is opened. Each pass expects the generated files already in the
        /// temp directory under the project's ID names. Both passes share doc, so the PRC pass
        /// re-opens it and takes it over.
        /// </summary>
        public void Export(Project project)
        {
            Logger.GetLogger().Debug("Word Exporter - Export");
            if (project.KCS.IsActive)
            {
                Logger.GetLogger().Debug("Exporting KCS Began");
                Open(ExportMode.KCS);
                string tempFolder = Manager.GetTempDirectory();

                // Content is inserted at each placeholder hyperlink whose text matches a generated
                // file name. A placeholder whose file is not in the temp directory is left as it
                // stands. The links are walked from a list taken first, because an insertion
                // replaces its link in the document's collection.
                foreach (wd.Hyperlink hyperlink in doc.Hyperlinks.Cast<wd.Hyperlink>().ToList())
                {

                    Logger.GetLogger().Debug(string.Format("Word Exporter - Inserting {0}", hyperlink.Range));

                    // The branches are tried in order and the first match wins, so each link gets
                    // at most one insertion.
                    if (IsLinkToFile(hyperlink.Range.Text, project.KCS_CHART_1_ID))
                    {
                        string imageFileName = Path.Combine(tempFolder, project.KCS_CHART_1_ID);
                        if (File.Exists(imageFileName))
                        {
                            object saveWithDocument = Missing.Value;
                            object range = Missing.Value;
                            object link = Missing.Value;
                            // Adds the chart as an inline picture in the link's range, with Word's
                            // defaults for LinkToFile and SaveWithDocument; the link text itself
                            // is removed by the deletion pass below.
                            hyperlink.Range.InlineShapes.AddPicture(imageFileName, ref link, ref saveWithDocument, ref range);
                        }
                    }
                    else if (IsLinkToFile(hyperlink.Range.Text, project.KCS_CORRECTION_COEFF_CALC_TABLE_ID))
                    {
                        string attachment = Path.Combine(tempFolder, project.KCS_CORRECTION_COEFF_CALC_TABLE_ID);
                        if (File.Exists(attachment))
                        {
                            object range = Missing.Value;
                            object confirmConversion = Missing.Value;
                            object link = Missing.Value;
                            object attachAsIcon = Missing.Value;
                            // With Range missing, the whole file is inserted over the link's
                            // range.
                            hyperlink.Range.InsertFile(attachment, ref range, ref confirmConversion, ref link, ref attachAsIcon);
                        }
                    }
                    else if (IsLinkToFile(hyperlink.Range.Text, project.KCS_INPUT_TABLE_ID))
                    {
                        string attachment = Path.Combine(tempFolder, project.KCS_INPUT_TABLE_ID);
                        if (File.Exists(attachment))
                        {
                            object range = Missing.Value;
                            object confirmConversion = Missing.Value;
                            object link = Missing.Value;
                            object attachAsIcon = Missing.Value;
                            hyperlink.Range.InsertFile(attachment, ref range, ref confirmConversion, ref link, ref attachAsIcon);
                        }
                    }
                    else if (IsLinkToFile(hyperlink.Range.Text, project.KCS_RESULT_TABLE_ID))
                    {
                        string attachment = Path.Combine(tempFolder, project.KCS_RESULT_TABLE_ID);
                        if (File.Exists(attachment))
                        {
                            object range = Missing.Value;
                            object confirmConversion = Missing.Value;
                            object link = Missing.Value;
                            object attachAsIcon = Missing.Value;
                            hyperlink.Range.InsertFile(attachment, ref range, ref confirmConversion, ref link, ref attachAsIcon);
                        }
                    }
                    else if (IsLinkToFile(hyperlink.Range.Text, project.KCS_TRANSACTION_TABLE_ID))
                    {
                        string attachment = Path.Combine(tempFolder, project.KCS_TRANSACTION_TABLE_ID);

                        if (File.Exists(attachment))
                        {
                            object range = Missing.Value;
                            object confirmConversion = Missing.Value;
                            object link = Missing.Value;
                            object attachAsIcon = Missing.Value;
                            hyperlink.Range.InsertFile(attachment, ref range, ref confirmConversion, ref link, ref attachAsIcon);
                        }
                    }
                }

                Logger.GetLogger().Debug("Word Exporter - deleting old hyperlinks");
                // Runs only after the insertion pass. Only the chart placeholders are removed;
                // table links are left to the content InsertFile put over them.
                foreach (wd.Hyperlink hyperlink in doc.Hyperlinks.Cast<wd.Hyperlink>().ToList())
                {
                    if (IsLinkToFile(hyperlink.Range.Text, project.KCS_CHART_1_ID))
                    {
                        object saveWithDocument = Missing.Value;
                        object range = Missing.Value;
                        hyperlink.Range.Delete(ref saveWithDocument, ref range);
                    }
                }
                
                Logger.GetLogger().Debug("Word Exporter - Formatting tables");
                // DefaultTemplate is true after every Open, so this runs on every export. It
                // reformats every table in the document, including the template's own tables, not
                // only the inserted ones.
                if (DefaultTemplate)
                {
                    foreach (wd.Table table in doc.Tables)
                    {
                        // Fits each table to the window, then sets its preferred width to
                        // CentimetersToPoints(0), which is 0 points.
                        table.AutoFitBehavior(wd.WdAutoFitBehavior.wdAutoFitWindow);
                        table.PreferredWidthType = wd.WdPreferredWidthType.wdPreferredWidthPoints;
                        table.PreferredWidth = WordApp.CentimetersToPoints(0);
                    }                    
                }

                Logger.GetLogger().Debug("Word Exporter - document activating and showing");
                // Leaves the filled document open, active and visible whatever applicationVisible
                // was; nothing is saved here.
                doc.Activate();
                WordApp.Visible = true;
                WordApp.WindowState = wd.WdWindowState.wdWindowStateMaximize;
            }

            // Also reached after the KCS pass. Open below replaces doc, and the KCS document stays
            // open in Word.
            if (!project.PRC.IsActive) return;
            Logger.GetLogger().Debug("Exporting PRC Began");

            Open(ExportMode.PRC);
            string tempFolderPAR = Manager.GetTempDirectory();
            // Same placeholder walk as the KCS pass, over the PRC IDs, again taken from a snapshot
            // list.
            foreach (wd.Hyperlink hyperlink in doc.Hyperlinks.Cast<wd.Hyperlink>().ToList())
            {

                Logger.GetLogger().Debug(string.Format("Word Exporter - Inserting {0}", hyperlink.Range));

                if (IsLinkToFile(hyperlink.Range.Text, project.PRC_CHART_1_ID))
                {
                    string imageFileName = Path.Combine(tempFolderPAR, project.PRC_CHART_1_ID);
                    if (File.Exists(imageFileName))
                    {
                        object saveWithDocument = Missing.Value;
                        object range = Missing.Value;
                        object link = Missing.Value;
                        hyperlink.Range.InlineShapes.AddPicture(imageFileName, ref link, ref saveWithDocument, ref range);
                    }
                }
                else if (IsLinkToFile(hyperlink.Range.Text, project.PRC_SELECTED_TRANSACTIONS_TABLE_ID))
                {
                    string attachment = Path.Combine(tempFolderPAR, project.PRC_SELECTED_TRANSACTIONS_TABLE_ID);
                    if (File.Exists(attachment))
                    {
                        object range = Missing.Value;
                        object confirmConversion = Missing.Value;
                        object link = Missing.Value;
                        object attachAsIcon = Missing.Value;
                        hyperlink.Range.InsertFile(attachment, ref range, ref confirmConversion, ref link, ref attachAsIcon);
                    }
                }
                else if (IsLinkToFile(hyperlink.Range.Text, project.PRC_COMP_PROP_TABLES_ID + project.PRC_COMP_PROP_TABLES_EXT))
                {
                    string pattern = string.Format("{0}*", project.PRC_COMP_PROP_TABLES_ID);
                    // Takes every file in the temp directory whose name begins with the ID, in
                    // default string order. Names ending 1, 10 and 2 come out as 1, 10, 2, so
                    // parts past 9 come before part 2. If nothing matches, the array is empty and
                    // nothing is inserted.
                    string[] files = Directory.GetFiles(tempFolderPAR, pattern).OrderBy(x => x).ToArray();

                    // Selecting the link puts the typing point there for TypeParagraph.
                    hyperlink.Range.Select();
                    wd.Range[] ranges = new wd.Range[files.Length];
                    // Types one paragraph break per file and keeps the selection's range after
                    // each one. Every file thus gets its own insertion point, in sorted order,
                    // before any content is added; Word ranges move with later edits.
                    for (int i = 0; i < ranges.Length; i++)
                    {
                        WordApp.Application.Selection.TypeParagraph();
                        ranges[i] = WordApp.Application.Selection.Range;
                    }

                    for (int i = 0; i < files.Length; i++)
                    {
                        object range = Missing.Value; 
                        object confirmConversion = Missing.Value;
                        object link = Missing.Value; 
                        object attachAsIcon = Missing.Value;
                        // Fills the prepared points, pairing ranges[i] with files[i]. The names
                        // come from the directory listing, so there is no existence check here.
                        ranges[i].InsertFile(files[i], ref range, ref confirmConversion, ref link, ref attachAsIcon);
                    }
                }
                else if (IsLinkToFile(hyperlink.Range.Text, project.PRC_INPUT_TABLE_ID))
                {
                    string attachment = Path.Combine(tempFolderPAR, project.PRC_INPUT_TABLE_ID);
                    if (File.Exists(attachment))
                    {
                        object range = Missing.Value;
                        object confirmConversion = Missing.Value;
                        object link = Missing.Value;
                        object attachAsIcon = Missing.Value;
                        hyperlink.Range.InsertFile(attachment, ref range, ref confirmConversion, ref link, ref attachAsIcon);
                    }
                }
                else if (IsLinkToFile(hyperlink.Range.Text, project.PRC_CORRECTIONS_TABLE_ID))
                {
                    string attachment = Path.Combine(tempFolderPAR, project.PRC_CORRECTIONS_TABLE_ID);
                    if (File.Exists(attachment))
                    {
                        object range = Missing.Value;
                        object confirmConversion = Missing.Value;
                        object link = Missing.Value;
                        object attachAsIcon = Missing.Value;
                        hyperlink.Range.InsertFile(attachment, ref range, ref confirmConversion, ref link, ref attachAsIcon);
                    }
                }
                else if (IsLinkToFile(hyperlink.Range.Text, project.PRC_RESULT_TABLE_ID))
                {
                    string attachment = Path.Combine(tempFolderPAR, project.PRC_RESULT_TABLE_ID);
                    if (File.Exists(attachment))
                    {
                        object range = Missing.Value;
                        object confirmConversion = Missing.Value;
                        object link = Missing.Value;
                        object attachAsIcon = Missing.Value;
                        hyperlink.Range.InsertFile(attachment, ref range, ref confirmConversion, ref link, ref attachAsIcon);
                    }
                }
                else if (IsLinkToFile(hyperlink.Range.Text, project.PRC_TRANSACTION_TABLE_ID))
                {
                    string attachment = Path.Combine(tempFolderPAR, project.PRC_TRANSACTION_TABLE_ID);
                    if (File.Exists(attachment))
                    {
                        object range = Missing.Value;
                        object confirmConversion = Missing.Value;
                        object link = Missing.Value;
                        object attachAsIcon = Missing.Value;
                        hyperlink.Range.InsertFile(attachment, ref range, ref confirmConversion, ref link, ref attachAsIcon);
                    }
                }
            }

            Logger.GetLogger().Debug("Word Exporter - deleting old hyperlinks");
            // Same removal as after the KCS pass: only PRC chart links are deleted, with Missing
            // for both Delete arguments.
            foreach (wd.Hyperlink hyperlink in doc.Hyperlinks.Cast<wd.Hyperlink>().ToList())
            {
                if (IsLinkToFile(hyperlink.Range.Text, project.PRC_CHART_1_ID))
                {
                    hyperlink.Range.Delete(ref m, ref m);
                }
            }

            Logger.GetLogger().Debug("Word Exporter - Formatting tables");
            // As in the KCS pass, this runs on every export and touches every table in the
            // document.
            if (DefaultTemplate)
            {
                foreach (wd.Table table in doc.Tables)
                {
                    table.AutoFitBehavior(wd.WdAutoFitBehavior.wdAutoFitWindow);
                    table.PreferredWidthType = wd.WdPreferredWidthType.wdPreferredWidthPoints;
                    table.PreferredWidth = WordApp.CentimetersToPoints(0);
                }
            }

            Logger.GetLogger().Debug("Word Exporter - document activating and showing");
            // The PRC document ends up active and maximized; if KCS also ran, its document stays
            // open behind it.
            doc.Activate();
            WordApp.Visible = true;
            WordApp.WindowState = wd.WdWindowState.wdWindowStateMaximize;
        }
        #endregion
    }
}
