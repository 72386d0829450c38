/*
 * Reads a whole Excel workbook into memory and turns one sheet into a DataTable of transactions.
 * Open loads every sheet and lists the sheets. The caller then sets the sheet, the header row and
 * the price column, may read the headers, and calls StartImport, which fills Dt and
 * PriceColumnName. Rows needs Open to have run and SetSheet to have been given a number from
 * Open's result. Close or Dispose drops the sheets, and Open must then run again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ExcelDataReader;
using ValmeNix.Core.Logging;

namespace ExcelImporter
{
    /// <summary>
    /// Czyta arkusz skoroszytu MS Excel (.xls, .xlsx) do tabeli transakcji. Arkusze, wiersze i kolumny są
    /// numerowane od 1, jak w programie MS Excel.
    /// </summary>
    public class Importer : IDisposable
    {
        private readonly string ckColumnName;
        private readonly string idColumnName;
        /// <summary>
        /// Every sheet of the last opened workbook in file order, as its name and its rows of cell
        /// values; null before Open and after Close.
        /// </summary>
        private List<KeyValuePair<string, List<object[]>>> sheets;
        /// <summary>
        /// These numbers start at 0, which names no sheet; Rows would then index -1 and throw.
        /// </summary>
        private int sheetIndex;
        private int headerRowIndex;
        private int priceColumnIndex;

        /// <summary>
        /// Trzy pierwsze parametry to ustawienia działającego programu MS Excel (widoczność, odświeżanie ekranu,
        /// komunikaty); czytnik pliku ich nie ma.
        /// </summary>
        public Importer(bool applicationVisible, bool screenUpdating, bool displayAlerts, string ckColumnName, string idColumnName)
        {
            this.ckColumnName = ckColumnName;
            this.idColumnName = idColumnName;
        }

        /// <summary>Wywoływane po każdym wczytanym wierszu: (wiersze wczytane, wszystkie wiersze)</summary>
        public event Action<int, int> RowRead;

        public DataTable Dt { get; private set; }

        public string PriceColumnName { get; private set; }

        /// <summary>Otwiera skoroszyt i zwraca jego arkusze (nazwa, numer)</summary>
        public Dictionary<string, int> Open(string path)
        {
            Logger.GetLogger().Debug("Importer - opening " + path);
            sheets = new List<KeyValuePair<string, List<object[]>>>();
            // FileShare.ReadWrite lets the workbook be read while another program still has it
            // open.
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        // FieldCount is per sheet, so all rows of one sheet have the same length.
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = reader.GetValue(i);
                        rows.Add(row);
                    }
                    sheets.Add(new KeyValuePair<string, List<object[]>>(reader.Name, rows));
                } while (reader.NextResult());
            }
            // Sheet numbers are positions plus one, e.g. the third sheet maps to 3.
            Dictionary<string, int> result = new Dictionary<string, int>();
            for (int i = 0; i < sheets.Count; i++)
                result[sheets[i].Key] = i + 1;
            return result;
        }

        public void SetSheet(int index)
        {
            sheetIndex = index;
        }

        public void SetHeaderRowIndex(int row)
        {
            headerRowIndex = row;
        }

        public void SetPriceColumnIndex(int index)
        {
            priceColumnIndex = index;
        }

        private List<object[]> Rows
        {
            get { return sheets[sheetIndex - 1].Value; }
        }

        /// <summary>
        /// Columns past the end of the row read as null; columns are 1-based, so 0 is out of range.
        /// </summary>
        private static object Cell(object[] row, int column)
        {
            return column <= row.Length ? row[column - 1] : null;
        }

        private static bool IsNumber(object value)
        {
            return value is double || value is int || value is long || value is decimal || value is float;
        }

        private static bool IsEmpty(object value)
        {
            // Zero and false are values, not empty.
            return value == null || value is DBNull || value is string && string.IsNullOrWhiteSpace((string)value);
        }

        /// <summary>Zwraca niepuste nagłówki wiersza (tekst, numer kolumny)</summary>
        public List<KeyValuePair<string, int>> GetColumnHeaders(int row)
        {
            List<KeyValuePair<string, int>> headers = new List<KeyValuePair<string, int>>();
            // A row outside the sheet gives no headers. StartImport with such a header row keeps
            // no rows and builds a table with only the id and CK columns.
            if (row < 1 || row > Rows.Count)
                return headers;
            object[] cells = Rows[row - 1];
            for (int column = 1; column <= cells.Length; column++)
                if (!IsEmpty(cells[column - 1]))
                    headers.Add(new KeyValuePair<string, int>(Convert.ToString(cells[column - 1]).Trim(), column));
            return headers;
        }

        /// <summary>
        /// Wczytuje wiersze pod wierszem nagłówka do Dt: kolumna numeru transakcji, kolumna CK z zerami, potem
        /// kolumna na każdy nagłówek; liczby jako double, daty jako DateTime, cena zawsze jako double.
        /// </summary>
        public void StartImport()
        {
            Logger.GetLogger().Debug("Importer - StartImport");
            List<KeyValuePair<string, int>> headers = GetColumnHeaders(headerRowIndex);
            // Below the header, a row is kept only if some header column holds a value. Columns
            // without a header are never read, and the sheet's row numbers are dropped.
            List<object[]> rows = Rows.Skip(headerRowIndex).Where(r => headers.Any(h => !IsEmpty(Cell(r, h.Value)))).ToList();

            DataTable dt = new DataTable();
            dt.Columns.Add(idColumnName, typeof(int));
            dt.Columns.Add(ckColumnName, typeof(double));
            foreach (KeyValuePair<string, int> header in headers)
            {
                List<object> values = rows.Select(r => Cell(r, header.Value)).Where(v => !IsEmpty(v)).ToList();
                Type type = typeof(string);
                // The type is chosen from the column's non-empty cells. The price column is always
                // double. Otherwise all numbers give double, all DateTime values give DateTime,
                // and a mix or an empty column gives string. For example, 120000 and "brak" give
                // string.
                if (header.Value == priceColumnIndex || values.Count > 0 && values.All(IsNumber))
                    type = typeof(double);
                else if (values.Count > 0 && values.All(v => v is DateTime))
                    type = typeof(DateTime);
                string name = header.Key;
                // Two "Cena" headers become "Cena" and "Cena 2"; a header equal to the id or CK
                // name is renamed the same way.
                for (int i = 2; dt.Columns.Contains(name); i++)
                    name = header.Key + " " + i;
                dt.Columns.Add(name, type);
                // If the price column has no header, PriceColumnName keeps its earlier value.
                if (header.Value == priceColumnIndex)
                    PriceColumnName = name;
            }

            for (int r = 0; r < rows.Count; r++)
            {
                DataRow dataRow = dt.NewRow();
                // Ids count kept rows from 1, and every CK starts at 0; empty cells stay DBNull.
                dataRow[0] = r + 1;
                dataRow[1] = 0.0;
                for (int h = 0; h < headers.Count; h++)
                {
                    object value = Cell(rows[r], headers[h].Value);
                    // Data columns start at index 2 in header order, so h + 2 is the column of
                    // header h.
                    Type type = dt.Columns[h + 2].DataType;
                    double number;
                    if (IsEmpty(value))
                        continue;
                    if (type == typeof(string))
                        dataRow[h + 2] = Convert.ToString(value);
                    else if (type == typeof(DateTime))
                        dataRow[h + 2] = value;
                    else if (IsNumber(value))
                        dataRow[h + 2] = Convert.ToDouble(value);
                    else if (double.TryParse(Convert.ToString(value), out number))
                        dataRow[h + 2] = number;
                }
                dt.Rows.Add(dataRow);
                // E.g. (3, 250) after the third of 250 kept rows.
                if (RowRead != null)
                    RowRead(r + 1, rows.Count);
            }
            // Dt changes only after every row is in, so an exception leaves the previous table.
            Dt = dt;
        }

        public void Close()
        {
            sheets = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
