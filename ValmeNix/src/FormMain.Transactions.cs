/*
 * Imports spreadsheet rows into the transaction grid, formats and summarises the two transaction
 * grids, and handles several ribbon, dock and startup events of the main form. The import path
 * runs from btImportFromExcel_Click into LoadDataFromExcel. That method drives the sheet and
 * price-column dialogs, then runs the importer on a worker thread behind a modal progress form
 * that ExcelImp_RowRead updates. After the import it rebinds dgvTransactions, rebuilds its top
 * summary rows and limits its filtering. ExcelImp and ProgressForm are fields shared by the UI
 * thread and the import thread. Two in-memory two-column grids are also built, holding labelled
 * rows with empty value cells for export results.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ExcelImporter;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.Logging;
using ValmeNix.Properties;
using ValmeNix.Views.AuxiliaryForms;
using ValmeNix.Views.ToolWindows;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using WordExport;
using GridViewCellEventArgs = Telerik.WinControls.UI.GridViewCellEventArgs;
using MessageBox = Telerik.WinControls.RadMessageBox;

#endregion

namespace ValmeNix
{
    public partial class FormMain : FormBase
    {
        /// <summary>
        ///     Inicjalizuje tablicę do eksportu wyników
        /// </summary>
        private void InitializeKCSGrid_Export()
        {
            Logger.GetLogger().Debug("FormMain - InitializeKCSGrid_Export");

            // A new grid is built on each call, replacing whatever dgvKCS_ExportGridTmp held
            // before. It is created in code and is not placed on the form here, so it acts only as
            // a holder of label and value rows.
            dgvKCS_ExportGridTmp = new RadGridView();
            dgvKCS_ExportGridTmp.Columns.Clear();
            // Column C1 holds the row labels, right-aligned so they sit against the value column
            // C2, which is left-aligned.
            var col1 = new GridViewTextBoxColumn
            {
                Name = "C1",
                FieldName = "C1",
                HeaderText = "",
                ReadOnly = true,
                HeaderTextAlignment = ContentAlignment.MiddleCenter,
                TextAlignment = ContentAlignment.MiddleRight
            };
            dgvKCS_ExportGridTmp.Columns.Add(col1);
            var col2 = new GridViewTextBoxColumn
            {
                Name = "C2",
                FieldName = "C2",
                HeaderText = "",
                HeaderTextAlignment = ContentAlignment.MiddleCenter,
                ReadOnly = true,
                TextAlignment = ContentAlignment.MiddleLeft
            };
            dgvKCS_ExportGridTmp.Columns.Add(col2);
            // Fill mode, hidden headers and every add, delete, reorder, grouping, sorting and
            // editing option switched off keep the rows in exactly the order they are added.
            dgvKCS_ExportGridTmp.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            dgvKCS_ExportGridTmp.AllowAddNewRow = false;
            dgvKCS_ExportGridTmp.AllowDeleteRow = false;
            dgvKCS_ExportGridTmp.AllowColumnReorder = false;
            dgvKCS_ExportGridTmp.ShowRowHeaderColumn = false;
            dgvKCS_ExportGridTmp.EnableGrouping = false;
            dgvKCS_ExportGridTmp.EnableSorting = false;
            dgvKCS_ExportGridTmp.ReadOnly = true;
            dgvKCS_ExportGridTmp.ShowColumnHeaders = false;


            // Six rows are added in a fixed order, each with a label in C1 and an empty string in
            // C2 as its value slot. Any code that reads or fills these rows by position depends on
            // this order.
            var kcsGridExportRes1 = dgvKCS_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes1.Cells["C1"].Value = "Cena minimalna";
            kcsGridExportRes1.Cells["C2"].Value = "";

            var kcsGridExportRes2 = dgvKCS_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes2.Cells["C1"].Value = "Cena maksymalna";
            kcsGridExportRes2.Cells["C2"].Value = "";

            var kcsGridExportRes3 = dgvKCS_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes3.Cells["C1"].Value = "Cena średnia";
            kcsGridExportRes3.Cells["C2"].Value = "";

            var kcsGridExportRes4 = dgvKCS_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes4.Cells["C1"].Value = "Wmin";
            kcsGridExportRes4.Cells["C2"].Value = "";

            var kcsGridExportRes5 = dgvKCS_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes5.Cells["C1"].Value = "Wmax";
            kcsGridExportRes5.Cells["C2"].Value = "";

            var kcsGridExportRes6 = dgvKCS_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes6.Cells["C1"].Value = "Wsp. korekcyjny";
            kcsGridExportRes6.Cells["C2"].Value = "";
        }

        /// <summary>
        ///     Inicjalizuje tablicę do eksportu wyników
        /// </summary>
        private void InitializePRCGrid_Export()
        {
            Logger.GetLogger().Debug("FormMain - InitializePRCGrid_Export");

            // Same grid layout and settings as InitializeKCSGrid_Export, built fresh on each call
            // and not placed on the form here.
            dgvPRC_ExportGridTmp = new RadGridView();
            dgvPRC_ExportGridTmp.Columns.Clear();
            var col1 = new GridViewTextBoxColumn
            {
                Name = "C1",
                FieldName = "C1",
                HeaderText = "",
                ReadOnly = true,
                HeaderTextAlignment = ContentAlignment.MiddleCenter,
                TextAlignment = ContentAlignment.MiddleRight
            };
            dgvPRC_ExportGridTmp.Columns.Add(col1);
            var col2 = new GridViewTextBoxColumn
            {
                Name = "C2",
                FieldName = "C2",
                HeaderText = "",
                HeaderTextAlignment = ContentAlignment.MiddleCenter,
                ReadOnly = true,
                TextAlignment = ContentAlignment.MiddleLeft
            };
            dgvPRC_ExportGridTmp.Columns.Add(col2);
            dgvPRC_ExportGridTmp.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            dgvPRC_ExportGridTmp.AllowAddNewRow = false;
            dgvPRC_ExportGridTmp.AllowDeleteRow = false;
            dgvPRC_ExportGridTmp.AllowColumnReorder = false;
            dgvPRC_ExportGridTmp.ShowRowHeaderColumn = false;
            dgvPRC_ExportGridTmp.EnableGrouping = false;
            dgvPRC_ExportGridTmp.EnableSorting = false;
            dgvPRC_ExportGridTmp.ReadOnly = true;
            dgvPRC_ExportGridTmp.ShowColumnHeaders = false;

            // Five labelled rows are added here, one fewer than in the KCS grid, again each with
            // an empty C2 value slot. The local names are reused from the KCS method but refer to
            // rows of dgvPRC_ExportGridTmp.
            var kcsGridExportRes1 = dgvPRC_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes1.Cells["C1"].Value = "Cena minimalna";
            kcsGridExportRes1.Cells["C2"].Value = "";

            var kcsGridExportRes2 = dgvPRC_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes2.Cells["C1"].Value = "Cena maksymalna";
            kcsGridExportRes2.Cells["C2"].Value = "";

            var kcsGridExportRes3 = dgvPRC_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes3.Cells["C1"].Value = "Delta cen";
            kcsGridExportRes3.Cells["C2"].Value = "";

            var kcsGridExportRes4 = dgvPRC_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes4.Cells["C1"].Value = "Liczność próbki";
            kcsGridExportRes4.Cells["C2"].Value = "";

            var kcsGridExportRes5 = dgvPRC_ExportGridTmp.Rows.AddNew();
            kcsGridExportRes5.Cells["C1"].Value = "Liczba nieruchomości porównywanych";
            kcsGridExportRes5.Cells["C2"].Value = "";
        }

        /// <summary>
        ///     Metoda informująca o zmianach w menu dokowanym
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dockMenu_TransactionCommitting(object sender, RadDockTransactionCancelEventArgs e)
        {
            Logger.GetLogger().Debug("FormMain - dockMenu_TransactionCommitting");

            // Only dock-state changes are handled; every other transaction type is let through
            // untouched.
            if (e.Transaction.TransactionType != DockTransactionType.DockStateChanged)
            {
                return;
            }

            // Only the first associated window is checked, so the transaction must carry at least
            // one window. It is matched by name against the three tool windows, and a window
            // matching none of them is let through.
            if (e.Transaction.AssociatedWindows[0].Name == twTransactions.Name)
            {
                // Cancelling the commit keeps the transactions window in its current dock state,
                // so the user cannot change how it is docked.
                e.Cancel = true;
            }
            else if (e.Transaction.AssociatedWindows[0].Name == twAvgPriceCorrection.Name)
            {
                // This change is not cancelled; the window's dock state changes and the radio
                // button tied to it is unchecked.
                rbKCSMethod.IsChecked = false;
            }
            else if (e.Transaction.AssociatedWindows[0].Name == twCompPair.Name)
            {
                rbPRCMethod.IsChecked = false;
            }
        }

        private void dgvTransactions_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // A negative column index marks a cell outside the data columns, which the Columns
            // indexer below could not take.
            if (e.ColumnIndex < 0)
            {
                return;
            }
            // The format is chosen by column data type. "d" gives the culture's short date, and
            // "n2" gives grouped digits with two decimals, so 1234.5 shows as 1,234.50 under an
            // English culture. Columns of any other type keep their default text.
            if (dgvTransactions.Columns[e.ColumnIndex].DataType == typeof (DateTime))
            {
                e.CellElement.Text = string.Format("{0:d}", e.CellElement.Value);
            }
            else if (dgvTransactions.Columns[e.ColumnIndex].DataType == typeof (double))
            {
                e.CellElement.Text = string.Format("{0:n2}", e.CellElement.Value);
            }
        }

        /// <summary>
        /// Same formatting rules as dgvTransactions_CellFormatting, applied to the
        /// selected-transactions grid.
        /// </summary>
        private void dgvSelectedTransactions_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (dgvSelectedTransactions.Columns[e.ColumnIndex].DataType == typeof (DateTime))
            {
                e.CellElement.Text = string.Format("{0:d}", e.CellElement.Value);
            }
            else if (dgvSelectedTransactions.Columns[e.ColumnIndex].DataType == typeof (double))
            {
                e.CellElement.Text = string.Format("{0:n2}", e.CellElement.Value);
            }
        }

        private void mi_Exit_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("FormMain - mi_Exit_Click");

            // Three-button question; No and Cancel both return, and only Yes reaches Close.
            if (MessageBox.Show("Czy chcesz zamknąć program?", " ", MessageBoxButtons.YesNoCancel,
                RadMessageIcon.Question) !=
                DialogResult.Yes)
            {
                return;
            }
            Close();
        }

        /// <summary>
        /// The body is empty and does not call base, so nothing the base implementation does runs
        /// for this form.
        /// </summary>
        protected override void InitTheme()
        {
        }

        /// <summary>
        ///     Inicjalizuje szczegóły transakcji głównej tablicy
        /// </summary>
        protected void InitTransactionGridSummaryRow()
        {
            Logger.GetLogger().Debug("FormMain - InitTransactionGridSummaryRow");

            // Clearing first lets this run again after each rebind without stacking duplicate
            // summary rows on top of the grid.
            dgvTransactions.SummaryRowsTop.Clear();
            // Tworzymy elementy
            var summaryRowItemMin = new GridViewSummaryRowItem();
            var summaryRowItemMax = new GridViewSummaryRowItem();
            var summaryRowItemAverage = new GridViewSummaryRowItem();

            // Wycinamy z tablicy wszystkie kolumny z datami oraz liczbami
            foreach (GridViewDataColumn col in dgvTransactions.Columns)
                {
                    // DateTime columns get min and max items only, with no average. Double columns
                    // get min, max and average items. Columns of any other type get no summary
                    // item.
                    if (col.DataType == typeof (DateTime))
                    {
                        summaryRowItemMin.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Min,
                            FormatString = "Min = {0:d}"
                        });
                        summaryRowItemMax.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Max,
                            FormatString = "Max = {0:d}"
                        });
                    }
                    else if (col.DataType == typeof (double))
                    {
                        summaryRowItemMin.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Min,
                            FormatString = "Min = {0:n2}"
                        });
                        summaryRowItemMax.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Max,
                            FormatString = "Max = {0:n2}"
                        });
                        summaryRowItemAverage.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Avg,
                            FormatString = "Średnia = {0:n2}"
                        });
                    }
                }

            // The three rows are always added in min, max, average order, even when a row holds no
            // items. For example, the average row stays empty when the grid has no double columns.
            Logger.GetLogger().Debug("FormMain - InitTransactionGridSummaryRow - adding summaries");
            // Dodajemy podsumowania do tablicy składowej (top)
            dgvTransactions.SummaryRowsTop.Add(summaryRowItemMin);
            dgvTransactions.SummaryRowsTop.Add(summaryRowItemMax);
            dgvTransactions.SummaryRowsTop.Add(summaryRowItemAverage);
        }

        /// <summary>
        ///     Inicjalizuje szczegóły transakcji głównej tablicy
        /// </summary>
        protected void InitSelectedTransactionGridSummaryRow()
        {
            Logger.GetLogger().Debug("FormMain - InitSelectedTransactionGridSummaryRow");

            // Same construction as InitTransactionGridSummaryRow, but the rows go to the bottom of
            // the selected-transactions grid. Only the bottom summaries are cleared first, so
            // running this again replaces them instead of adding more.
            dgvSelectedTransactions.SummaryRowsBottom.Clear();
            // Tworzymy elementy
            var summaryRowItemMin = new GridViewSummaryRowItem();
            var summaryRowItemMax = new GridViewSummaryRowItem();
            var summaryRowItemAverage = new GridViewSummaryRowItem();

            // Wycinamy z tablicy wszystkie kolumny z datami oraz liczbami
            foreach (GridViewDataColumn col in dgvSelectedTransactions.Columns)
                {
                    if (col.DataType == typeof (DateTime))
                    {
                        summaryRowItemMin.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Min,
                            FormatString = "Min = {0:d}"
                        });
                        summaryRowItemMax.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Max,
                            FormatString = "Max = {0:d}"
                        });
                    }
                    else if (col.DataType == typeof (double))
                    {
                        summaryRowItemMin.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Min,
                            FormatString = "Min = {0:n2}"
                        });
                        summaryRowItemMax.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Max,
                            FormatString = "Max = {0:n2}"
                        });
                        summaryRowItemAverage.Add(new GridViewSummaryItem
                        {
                            Name = col.Name,
                            Aggregate = GridAggregateFunction.Avg,
                            FormatString = "Średnia = {0:n2}"
                        });
                    }
                }


            // Dodajemy podsumowania do tablicy składowej (bottom)
            dgvSelectedTransactions.SummaryRowsBottom.Add(summaryRowItemMin);
            dgvSelectedTransactions.SummaryRowsBottom.Add(summaryRowItemMax);
            dgvSelectedTransactions.SummaryRowsBottom.Add(summaryRowItemAverage);
        }

        /// <summary>
        ///     Ładuje dane z pliku Excel
        /// </summary>
        /// <param name="path"></param>
        private void LoadDataFromExcel(string path)
        {
            try
            {
                Logger.GetLogger().Debug("FormMain - LoadDataFromExcel");
                // The wait cursor covers only creating the importer and opening the file. It is
                // reset before the first dialog appears.
                Cursor = Cursors.WaitCursor;

                Logger.GetLogger().Debug("Initializing Importer object");
                ExcelImp = null;
                // The importer is given the active project's CK and ID column names, so
                // activeProject must be set before an import starts.
                ExcelImp = new Importer(false, false, false,
                    activeProject.CK_COLUMN_NAME,
                    activeProject.ID_COLUMN_NAME);

                Logger.GetLogger().Debug("Setting RowRead action");
                // Subscribed before the import so progress reaches ExcelImp_RowRead. The success
                // path and the catch block remove it again, but the two cancel paths return
                // without removing it.
                ExcelImp.RowRead += ExcelImp_RowRead;

                Logger.GetLogger().Debug("Opening document");
                var sheets = ExcelImp.Open(path);
                Cursor = Cursors.Default;
                // The loop lets the price-column dialog send the user back to sheet selection.
                // Retry continues the loop, Cancel in either dialog closes and disposes the
                // importer and leaves the grid as it was, and a finished import breaks out.
                while (true)
                {
                    Logger.GetLogger().Debug("Selecting source sheet");
                    var sheetSelectForm = new FormSheetSelect(sheets);
                    // Wybieranie arkusza
                    if (sheetSelectForm.ShowDialog() == DialogResult.Cancel)
                    {
                        Logger.GetLogger().Debug("Disposing ExcelImp object");
                        ExcelImp.Close();
                        ExcelImp.Dispose();
                        return;
                    }
                    // The chosen sheet's Value is unboxed to int. A value of any other type
                    // throws, and the exception lands in the catch below.
                    var selectedPageIndex = (int) sheetSelectForm.GetSelectedSheet().Value;
                    var selectedHeaderRowIndex = sheetSelectForm.GetHeaderRowIndex();
                    ExcelImp.SetSheet(selectedPageIndex);
                    // The same header row index is set on the importer and also passed to
                    // GetColumnHeaders, so the offered headers come from the row the import will
                    // use.
                    ExcelImp.SetHeaderRowIndex(selectedHeaderRowIndex);

                    // Pobieranie dostępnych nagłówków
                    Logger.GetLogger().Debug("Getting column headers");
                    var allHeaders = ExcelImp.GetColumnHeaders(selectedHeaderRowIndex);

                    // Wybór nagłówka ceny
                    Logger.GetLogger().Debug("Selecting price column header");
                    var priceColumnForm = new FormPriceColumnSelect(allHeaders);
                    var columnSelectResult = priceColumnForm.ShowDialog();
                    if (columnSelectResult == DialogResult.Cancel)
                    {
                        Logger.GetLogger().Debug("Disposing ExcelImp object");
                        ExcelImp.Close();
                        ExcelImp.Dispose();
                        return;
                    }
                    if (columnSelectResult == DialogResult.Retry)
                    {
                        Logger.GetLogger().Debug("Going back to SHEET_SELECT_POINT");
                        // Przechodzimy do wyboru arkuszy
                        continue;
                    }

                    // Ustawienie indeksu kolumny z ceną
                    ExcelImp.SetPriceColumnIndex((int) priceColumnForm.GetSelectedColumn().Value);

                    // Utworzenie wątku wczytywania danych i wyświetlenie SplashScreena
                    ProgressForm = new FormProgress();

                    // Wczytywanie danych
                    Logger.GetLogger().Debug("Reading data");
                    // These locals are written by the worker thread and read on this thread only
                    // after the progress dialog has closed and the thread has been joined.
                    string PriceColumnName = null;
                    DataTable dt = null;
                    // The import runs on a worker thread while ProgressForm.ShowDialog blocks this
                    // thread; PriceColumnName and dt are read only after the dialog returns. The
                    // thread starts once the form is shown and closes it when the import has ended.
                    var thread = new Thread(() =>
                    {
                        ExcelImp.StartImport();
                        PriceColumnName = ExcelImp.PriceColumnName;
                        dt = ExcelImp.Dt;
                        ProgressForm.BeginInvoke(new Action(ProgressForm.Close));
                    });
                    ProgressForm.Shown += (s, e) => thread.Start();

                    // This call blocks until the progress form closes; the join then waits for the
                    // import thread, so the code after it runs once the import has finished.
                    ProgressForm.ShowDialog();
                    thread.Join();

                    // Read after Join, so it holds the value the worker copied from the importer.
                    activeProject.PriceColumnName = PriceColumnName;

                    Logger.GetLogger().Debug("Cleaning old data");
                    // czyszczenie tablicy
                    dgvTransactions.Columns.Clear();
                    // Only the bottom summaries are cleared here; the top summaries are cleared
                    // and rebuilt by InitTransactionGridSummaryRow.
                    dgvTransactions.SummaryRowsBottom.Clear();
                    dgvTransactions.DataSource = null;

                    Logger.GetLogger().Debug("binding new data");
                    // Łączenie danych z tablicą
                    dgvTransactions.DataSource = dt;

                    Logger.GetLogger().Debug("Summari initialization");
                    // Inicjalizacja podsumowań
                    InitTransactionGridSummaryRow();
                    dgvTransactions.BestFitColumns();
                    // The DataTable bound to the grid is the same object stored on the project, so
                    // both refer to one table.
                    activeProject.InputData = dt;
                    break;
                }
                Logger.GetLogger().Debug("Deleting RowRead action");
                // The handler is detached before the importer is closed and disposed, so this form
                // no longer receives its row events.
                ExcelImp.RowRead -= ExcelImp_RowRead;
                Logger.GetLogger().Debug("Disposing ExcelImp object");
                ExcelImp.Close();
                ExcelImp.Dispose();

                Logger.GetLogger().Debug("Setting toogle states");
                // The toggle resets and DisableFiltering run only after the new data is bound,
                // because DisableFiltering walks the grid's new columns.
                ResetKCS_ToggleState();
                ResetPRC_ToggleState();

                Logger.GetLogger().Debug("Disable filtering");
                DisableFiltering();
            }
            catch (Exception ex)
            {
                // The exception may arrive while the wait cursor is still shown, so it is reset
                // before the message appears.
                Cursor = Cursors.Default;
                // The message, the exception text and the stack trace are shown together in one
                // error box.
                System.Windows.Forms.MessageBox.Show("Błąd odczytu danych z pliku Excel\r\n\r\n" + ex.Message + "\r\n\r\n" + ex.StackTrace,
                                                     " ",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Error);
                // ExcelImp is null when the exception is thrown before the importer is made.
                if (ExcelImp != null)
                {
                    ExcelImp.RowRead -= ExcelImp_RowRead;
                    ExcelImp.Close();
                    ExcelImp.Dispose();
                }
            }
            catch
            {
                // This parameterless catch follows catch (Exception), so it only receives thrown
                // objects that do not derive from Exception. It shows a message and does not close
                // the importer.
                System.Windows.Forms.MessageBox.Show("Nieznany błąd odczytu danych z pliku Excel");
            }
        }

        private void DisableFiltering()
        {
            Logger.GetLogger().Debug("Form Main - DisableFiltering");
            // ograniczamy filtrowanie do kolumny CK
            foreach (GridViewDataColumn col in dgvTransactions.Columns)
            {
                // Filtering stays enabled only on the column whose name equals the project's CK
                // column name. If no column has that name, no column can be filtered.
                col.AllowFiltering = col.Name == activeProject.CK_COLUMN_NAME;
            }
        }

        private void ExportDataIntoWord()
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - ExportDataIntoWord");
                // The exporter is built with three flags and given the whole active project. Any
                // exception is logged with its details and reported in a message box rather than
                // passed to the caller.
                var exporter = new Exporter(false, true, false);
                exporter.Export(activeProject);
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("Form Main - ExportDataIntoWord", ex);

                MessageBox.Show(
                    "Wystąpił problem z eksportem do programu MS Word. Skontaktuj się z autorem oprogramowania",
                    "Błąd",
                    MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        ///     Obsługa zdarzenia czytania wiersza
        /// </summary>
        /// <param name="rowsRead"></param>
        /// <param name="rowsTotal"></param>
        private void ExcelImp_RowRead(int rowsRead, int rowsTotal)
        {
            // Events that arrive before the progress form exists, or while it is hidden, are
            // dropped and do not update the display.
            if (ProgressForm == null || !ProgressForm.Visible)
            {
                return;
            }
            // Invoke runs the update on the UI thread that owns the form and blocks the calling
            // thread until it has run. The mode is set again on every event before the counts are
            // passed on.
            ProgressForm.Invoke(new Action(() =>
            {
                ProgressForm.ProgressMode = Mode.LoadingData;
                ProgressForm.NotifyChange(rowsRead, rowsTotal);
            }));
        }

       

        private void btImportFromExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.GetLogger().Debug("Form Main - btImportFromExcel_Click");
                // Only one existing .xls or .xlsx file can be chosen.
                var openFileDialog = new OpenFileDialog
                {
                    CheckFileExists = true,
                    Multiselect = false,
                    Filter = "Pliki MS Excel (*.xls, *.xlsx)|*.xls;*.xlsx",
                    Title = "ImportAndReplace danych z programu MS Excel"
                };

                // Cancelling the file dialog returns without touching the importer or the grid.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                LoadDataFromExcel(openFileDialog.FileName);
            }
            catch (Exception ex)
            {
                // This catches exceptions that escape before or around LoadDataFromExcel, such as
                // from the file dialog. They are logged at Debug level and shown with the stack
                // trace.
                Logger.GetLogger().Debug("Form Main - btImportFromExcel_Click", ex);
                
                System.Windows.Forms.MessageBox.Show("Błąd odczytu danych z pliku Excel\r\n\r\n" + ex.Message + "\r\n\r\n" + ex.StackTrace,
                                                     " ",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Error);
            }
        }


        private void btCompPair_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Logger.GetLogger().Debug("Form Main - btCompPair_ToggleStateChanged");
            // Any state other than On, including an indeterminate one, hides the comparison-pair
            // window.
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                twCompPair.Show();
            }
            else
            {
                twCompPair.Hide();
            }
        }

        private void btCharacteristicsManager_Click(object sender, EventArgs e)
        {
            Logger.GetLogger().Debug("Form Main - btCharacteristicsManager_Click");

            // The manager dialog is shown modally, and its result is ignored.
            new FormCharacteristicsManager().ShowDialog();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
           
            Logger.GetLogger().Debug("Form Main - FormMain_Load");
            
            // Caption buttons are removed from the average price correction tool window.
            twAvgPriceCorrection.ToolCaptionButtons = ToolStripCaptionButtons.None;

            // Tweaking Ribbon menu
            ribbonMenu.OptionsButton.Text = "Ustawienia";
            ribbonMenu.OptionsButton.Image = Resources.settings_24;
            // The options button gets its text, image and a Click handler each time Load runs.
            ribbonMenu.OptionsButton.Click += OptionsButton_Click;
            // The ribbon's built-in exit button is collapsed, so it takes no space in the menu.
            ribbonMenu.ExitButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;


            // Loading delay
            Thread.Sleep(5000);
            IsLoading = false;
            ResumeLayout();

            // maximilize window
            WindowState = FormWindowState.Maximized;
        }
    }
}
