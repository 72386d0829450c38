/*
 * Ribbon and menu handlers of the main form: exporting the comparison-approach tables and chart to
 * files in the temporary directory and then into a Word document, opening the help page located
 * through a registry install path, project menu shortcuts and starting a mail message for a
 * purchase. Each handler with a body logs its entry at debug level and catches exceptions itself,
 * logging them and showing a message box, so errors never reach the caller. The export handler
 * reuses the form's GridHTMLExported field for every table, so after it returns the field holds
 * the last exporter.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;
using Microsoft.Win32;
using ValmeNix.Core;
using ValmeNix.Core.Logging;
using ValmeNix.Core.DataModel.CalcModel.Tools;
using ValmeNix.Views.AuxiliaryForms;
using DirectoryManager = ValmeNix.Core.DirectoryManager;

namespace ValmeNix
{
    public partial class FormMain : FormBase
    {
        /// <summary>
        /// Order matters: clear the temp folder, export the selected-transactions grid with
        /// trailing columns hidden, export the input, per-property, corrections and results grids
        /// plus the chart, then build the Word document from that folder.
        /// </summary>
        private void btExport_PRC_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - btExport_PRC_Click");
                // Only files at the top level of the temp directory are deleted; subdirectories
                // are left in place.
                string TempDir = DirectoryManager.Manager.GetTempDirectory();
                foreach (string file in Directory.GetFiles(TempDir ))
                    File.Delete(file);

                // The dialog gets the column count and returns the last column index to keep. For
                // example, with 8 columns and SelectedColumnNumber 3, columns 4 to 7 are hidden
                // and 0 to 3 are exported.
                FormColumnNumberSelect frColumnSelect = new FormColumnNumberSelect(dgvSelectedTransactions.ColumnCount);
                frColumnSelect.ShowDialog();

                for (int i = frColumnSelect.SelectedColumnNumber+ 1; i < dgvSelectedTransactions.ColumnCount; i++)
                    dgvSelectedTransactions.Columns[i].IsVisible = false;

                // The finally block undoes the hiding and disposes the dialog even if the HTML
                // export throws, so the grid on screen keeps all its columns.
                try
                {
                    GridHTMLExported = new ExportToHTML(dgvSelectedTransactions);
                    GridHTMLExported.ExportVisualSettings = true;
                    GridHTMLExported.AutoSizeColumns = true;
                    GridHTMLExported.SummariesExportOption = Telerik.WinControls.UI.Export.SummariesOption.ExportAll;
                    GridHTMLExported.TableBorderThickness = 1;
                    GridHTMLExported.TableCaption = "Tabela. Wybrane transakcje porównawcze";
                    GridHTMLExported.RunExport(Path.Combine(TempDir, activeProject.PRC_SELECTED_TRANSACTIONS_TABLE_ID));
                }
                finally
                {
                    // Restores visibility over the same index range that was hidden above, also
                    // when the export fails.
                    for (int i = frColumnSelect.SelectedColumnNumber+ 1; i < dgvSelectedTransactions.ColumnCount; i++)
                        dgvSelectedTransactions.Columns[i].IsVisible = true;
                    frColumnSelect.Dispose();
                }

                // From here on no columns are hidden; these grids are exported in full.
                GridHTMLExported = new ExportToHTML(dgvPRC_ExportGridTmp);
                GridHTMLExported.ExportVisualSettings = true;
                GridHTMLExported.AutoSizeColumns = true;
                GridHTMLExported.SummariesExportOption = Telerik.WinControls.UI.Export.SummariesOption.ExportAll;
                GridHTMLExported.TableBorderThickness = 1;
                GridHTMLExported.TableCaption = "Tabela. Wartości wejściowe";
                GridHTMLExported.RunExport(Path.Combine(TempDir, activeProject.PRC_INPUT_TABLE_ID));

                // One HTML file per entry in PRCGrids, labelled with the letter
                // Alphabetizer.GetLetter returns for the index, used in both the caption and the
                // file name.
                for (int i = 0; i < this.PRCGrids.Count; i++)
                {
                    string propName = Alphabetizer.GetLetter(i);

                    GridHTMLExported = new ExportToHTML(this.PRCGrids[i]);
                    GridHTMLExported.ExportVisualSettings = true;
                    GridHTMLExported.AutoSizeColumns = true;
                    GridHTMLExported.SummariesExportOption = Telerik.WinControls.UI.Export.SummariesOption.ExportAll;
                    GridHTMLExported.TableBorderThickness = 1;
                    GridHTMLExported.TableCaption = string.Format("Tabela. Nieruchomość {0}", propName);

                    // The name is the table ID, then the letter in parentheses, then the
                    // extension, e.g. ID, "(", letter, ")" and extension joined with no
                    // separators.
                    string fileName = string.Format("{0}({1}){2}", activeProject.PRC_COMP_PROP_TABLES_ID, propName, activeProject.PRC_COMP_PROP_TABLES_EXT);
                    GridHTMLExported.RunExport(Path.Combine(TempDir, fileName));
                }

                GridHTMLExported = new ExportToHTML(dgvPRCCorrections);
                GridHTMLExported.ExportVisualSettings = true;
                GridHTMLExported.AutoSizeColumns = true;
                GridHTMLExported.SummariesExportOption = Telerik.WinControls.UI.Export.SummariesOption.ExportAll;
                GridHTMLExported.TableBorderThickness = 1;
                GridHTMLExported.TableCaption = "Tabela. Poprawki kwotowe";
                GridHTMLExported.RunExport(Path.Combine(TempDir, activeProject.PRC_CORRECTIONS_TABLE_ID));

                GridHTMLExported = new ExportToHTML(dgvPRCResults);
                GridHTMLExported.ExportVisualSettings = true;
                GridHTMLExported.AutoSizeColumns = true;
                GridHTMLExported.SummariesExportOption = Telerik.WinControls.UI.Export.SummariesOption.ExportAll;
                GridHTMLExported.TableBorderThickness = 1;
                GridHTMLExported.TableCaption = "Tabela. Wyniki";
                GridHTMLExported.RunExport(Path.Combine(TempDir, activeProject.PRC_RESULT_TABLE_ID));

                // The chart image goes into the same temp directory as the tables.
                chartPRC.Save(Path.Combine(TempDir, activeProject.PRC_CHART_1_ID));

                // Reached only if every export above succeeded; an exception anywhere earlier
                // skips the Word step and goes to the catch below.
                ExportDataIntoWord();
            }
            catch (Exception eX)
            {
                // Any failure, including a failed file delete, is logged and shown with the
                // exception's own message.
                Logger.GetLogger().Error("Form Main - btExport_PRC_Click", eX);
                MessageBox.Show(eX.Message, "Błąd exportu tabel");
            }
          
        }

        #region ================================================= HELP ===================================================================================
        /// <summary>
        /// Reads the install path from a HKLM registry key, builds Help\index.html under it and
        /// opens it with the program associated with the file type.
        /// </summary>
        private void btHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - btHelp_Click");
                string HelpLocation = string.Format("SOFTWARE\\{0}\\{1}\\{2}", "ElteBex", "Torretor", "2.0");
                // If the key or value is absent, OpenSubKey or GetValue returns null and the
                // following call throws, which lands in the general catch with its generic
                // message.
                string InstallPath = Registry.LocalMachine.OpenSubKey(HelpLocation).GetValue("InstallPath").ToString();

                string HelpLink = Path.Combine(InstallPath, "Help", "index.html");


                // A missing help file is raised as FileNotFoundException so the first catch shows
                // the exact path that was looked for.
                if (!File.Exists(HelpLink))
                    throw new FileNotFoundException(string.Format("Nie odnaleziono pliku pomocy w ścieżce {0}", HelpLink));
                System.Diagnostics.Process.Start(HelpLink);
            }
            catch (FileNotFoundException fEx)
            {
                Logger.GetLogger().Error("Form Main - btHelp_Click", fEx);
                RadMessageBox.Show(fEx.Message
                    , "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            catch (Exception Ex)
            {
                Logger.GetLogger().Error("Form Main - btHelp_Click", Ex);
                RadMessageBox.Show("Nie można otworzyć pliku pomocy"
                    , "Błąd", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        #endregion

        #region ================================================= PROJECT MENU ===================================================================================
        /// <summary>
        /// The project menu items and quick-save button only forward to the form's project methods,
        /// which handle their own work.
        /// </summary>
        private void mi_NewProject_Click(object sender, EventArgs e) => OpenNewProject();
        private void mi_SaveAs_Click(object sender, EventArgs e) => SaveProjectAs();
        #endregion

        private void btQuick_SaveProject_Click(object sender, EventArgs e) => SaveProject();


        /// <summary>
        /// Opens a mailto URI with a preset subject and body in the default mail program; if that
        /// fails, the message box gives the address to write to by hand.
        /// </summary>
        private void btPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - btPurchase_Click");
                System.Diagnostics.Process.Start(
                    "mailto:zamowienia@sklep.example?subject=Torretor - zamówienie&body=Prosimy o wpisanie danych osobowych zamawiającego oraz telefonu kontaktowego.%0d%0aNasz pracownik skontaktuje się z Państwem.");
            }
            catch (Exception eX)
            {
                // Logged as a warning rather than an error, since the user is given a manual way
                // to send the order.
                Logger.GetLogger().Warn("Form Main - btPurchase_Click", eX);
                RadMessageBox.Show("Wystąpił błąd podczas uruchamiania programu pocztowego.\r\n\r\nProsimy o wysłanie maila z danymi zamawiającego oraz numerem kontaktowym na adres: zamowienia@sklep.example.", "Błąd",
                    MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
    }
}
