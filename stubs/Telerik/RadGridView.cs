// Stand-in for Telerik's RadGridView control: the grid model of GridView.cs shown by a DataGridView in
// virtual mode, with a filtering row, summary rows, an add-new-row line, the formatting events raised as
// cells are painted, and cell editing through the editor types that the program swaps in.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.XmlSerialization;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Imitates Telerik's grid on top of a WinForms DataGridView in virtual mode. GridDisplay keeps
    /// a list of lines: an optional filtering row, the top summaries, the template's child rows,
    /// the bottom summaries and an optional new-row line. It fills each cell on demand through
    /// RadGridView.DataCell and SummaryCell, which raise the formatting events. Changes to the
    /// MasterTemplate's columns or content trigger a resync. The syncing flag stops the
    /// current-cell updates that GridDisplay and RadGridView.CurrentRow/CurrentColumn send each
    /// other from echoing back. Edits go through BeginEdit, which lets EditorRequired pick the
    /// editor type and creates it by reflection; the editor is hosted over the cell and committed
    /// by EndEdit on Enter or on leaving.
    /// </summary>
    public class GridVisualElement : LightVisualElement
    {
        public RadGridView GridControl { get; internal set; }
    }

    public class GridCellElement : GridVisualElement
    {
        internal GridCellElement(RadGridView grid, GridViewRowInfo row, GridViewDataColumn column)
        {
            GridControl = grid;
            RowInfo = row;
            ColumnInfo = column;
            TextAlignment = column.TextAlignment;
        }

        public GridViewRowInfo RowInfo { get; private set; }

        public GridViewDataColumn ColumnInfo { get; private set; }

        public string Text { get; set; }

        public virtual object Value
        {
            get { return RowInfo.GetValue(ColumnInfo); }
            set { RowInfo.SetValue(ColumnInfo, value); }
        }
    }

    public class GridDataCellElement : GridCellElement
    {
        internal GridDataCellElement(RadGridView grid, GridViewRowInfo row, GridViewDataColumn column) : base(grid, row, column) { }
    }

    public class GridSummaryCellElement : GridCellElement
    {
        private object value;

        internal GridSummaryCellElement(RadGridView grid, GridViewDataColumn column) : base(grid, null, column)
        {
            TextAlignment = ContentAlignment.MiddleLeft;
        }

        public override object Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }

    public class GridTableElement
    {
        private readonly DataGridView display;

        internal GridTableElement(DataGridView display)
        {
            this.display = display;
        }

        /// <summary>
        /// Read-only in this stub, taken from the DataGridView's row template, whereas Telerik's
        /// GridTableElement.RowHeight can also be set to change the row height.
        /// </summary>
        public int RowHeight { get { return display.RowTemplate.Height; } }

        /// <summary>
        /// Read-only here and 0 while column headers are hidden, whereas Telerik's
        /// TableHeaderHeight can be set.
        /// </summary>
        public int TableHeaderHeight { get { return display.ColumnHeadersVisible ? display.ColumnHeadersHeight : 0; } }
    }

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column, BaseGridEditor editor)
        {
            Row = row;
            Column = column;
            ActiveEditor = editor;
        }

        public GridViewRowInfo Row { get; private set; }

        public GridViewDataColumn Column { get; private set; }

        public BaseGridEditor ActiveEditor { get; private set; }

        public object Value { get { return Row.GetValue(Column); } }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class GridViewCellCancelEventArgs : CancelEventArgs
    {
        public GridViewCellCancelEventArgs(GridViewRowInfo row, GridViewDataColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridViewRowInfo Row { get; private set; }

        public GridViewDataColumn Column { get; private set; }
    }

    public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement)
        {
            CellElement = cellElement;
        }

        public GridCellElement CellElement { get; private set; }

        public GridViewDataColumn Column { get { return CellElement.ColumnInfo; } }

        public GridViewRowInfo Row { get { return CellElement.RowInfo; } }

        public int ColumnIndex { get { return Column.Index; } }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class EditorRequiredEventArgs : EventArgs
    {
        public EditorRequiredEventArgs(Type editorType)
        {
            EditorType = editorType;
        }

        public Type EditorType { get; set; }
    }

    public delegate void EditorRequiredEventHandler(object sender, EditorRequiredEventArgs e);

    public class GridViewDataErrorEventArgs : EventArgs
    {
        public GridViewDataErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    public delegate void GridViewDataErrorEventHandler(object sender, GridViewDataErrorEventArgs e);

    public class GroupSummaryEvaluationEventArgs : EventArgs
    {
        public GroupSummaryEvaluationEventArgs(GridViewSummaryItem summaryItem, object value, string formatString)
        {
            SummaryItem = summaryItem;
            Value = value;
            FormatString = formatString;
        }

        public GridViewSummaryItem SummaryItem { get; private set; }

        public object Value { get; set; }

        public string FormatString { get; set; }
    }

    public delegate void GroupSummaryEvaluationEventHandler(object sender, GroupSummaryEvaluationEventArgs e);

    public class RadGridView : UserControl, ISupportInitialize
    {
        private readonly GridDisplay display;
        private GridViewRowInfo currentRow;
        private GridViewDataColumn currentColumn;

        public RadGridView()
        {
            MasterTemplate = new MasterGridViewTemplate();
            XmlSerializationInfo = new ComponentXmlSerializationInfo();
            ShowColumnHeaders = true;
            display = new GridDisplay(this) { Dock = DockStyle.Fill };
            TableElement = new GridTableElement(display);
            Controls.Add(display);
            MasterTemplate.ColumnsChanged += display.SyncColumns;
            MasterTemplate.Changed += (s, e) => display.Sync();
            MasterTemplate.CellValueChanged += (row, column) =>
            {
                if (CellValueChanged != null) CellValueChanged(this, new GridViewCellEventArgs(row, column, null));
            };
        }

        public event CellFormattingEventHandler CellFormatting;

        public event CellFormattingEventHandler ViewCellFormatting;

        public event GridViewCellEventHandler CellValueChanged;

        public event GridViewCellCancelEventHandler CellBeginEdit;

        public event GridViewCellEventHandler CellEditorInitialized;

        public event GridViewCellEventHandler CellClick;

        public event EditorRequiredEventHandler EditorRequired;

        public event EventHandler ValueChanged;

        public event GridViewDataErrorEventHandler DataError;

        public event GroupSummaryEvaluationEventHandler GroupSummaryEvaluate;

        public MasterGridViewTemplate MasterTemplate { get; private set; }

        public ComponentXmlSerializationInfo XmlSerializationInfo { get; private set; }

        public GridTableElement TableElement { get; private set; }

        public RootRadElement RootElement { get; } = new RootRadElement();

        public GridViewColumnCollection Columns { get { return MasterTemplate.Columns; } }

        public GridViewRowCollection Rows { get { return MasterTemplate.Rows; } }

        public FilterDescriptorCollection FilterDescriptors { get { return MasterTemplate.FilterDescriptors; } }

        public GridViewSummaryRowCollection SummaryRowsTop { get { return MasterTemplate.SummaryRowsTop; } }

        public GridViewSummaryRowCollection SummaryRowsBottom { get { return MasterTemplate.SummaryRowsBottom; } }

        public IList<GridViewRowInfo> ChildRows { get { return MasterTemplate.ChildRows; } }

        public object DataSource
        {
            get { return MasterTemplate.DataSource; }
            set { MasterTemplate.DataSource = value; }
        }

        public int ColumnCount { get { return Columns.Count; } }

        public int RowCount { get { return Rows.Count; } }

        public bool AllowAddNewRow
        {
            get { return MasterTemplate.AllowAddNewRow; }
            set { MasterTemplate.AllowAddNewRow = value; display.Sync(); }
        }

        public bool AllowDeleteRow
        {
            get { return MasterTemplate.AllowDeleteRow; }
            set { MasterTemplate.AllowDeleteRow = value; }
        }

        public bool AllowEditRow
        {
            get { return MasterTemplate.AllowEditRow; }
            set { MasterTemplate.AllowEditRow = value; }
        }

        /// <summary>
        /// Only stored: the display makes every column NotSortable, so clicking a header never
        /// sorts, unlike Telerik's grid with sorting enabled.
        /// </summary>
        public bool EnableSorting
        {
            get { return MasterTemplate.EnableSorting; }
            set { MasterTemplate.EnableSorting = value; }
        }

        public bool EnableFiltering
        {
            get { return MasterTemplate.EnableFiltering; }
            set { MasterTemplate.EnableFiltering = value; display.Sync(); }
        }

        public bool ShowRowHeaderColumn
        {
            get { return MasterTemplate.ShowRowHeaderColumn; }
            set { MasterTemplate.ShowRowHeaderColumn = value; display.Sync(); }
        }

        /// <summary>
        /// Only stored; no column chooser is ever offered here, unlike Telerik's grid.
        /// </summary>
        public bool AllowColumnChooser
        {
            get { return MasterTemplate.AllowColumnChooser; }
            set { MasterTemplate.AllowColumnChooser = value; }
        }

        public bool ShowFilteringRow { get; set; } = true;

        public bool ShowColumnHeaders { get; set; }

        public bool ReadOnly { get; set; }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get; set; }

        /// <summary>
        /// Nothing in this stub reads this or the next six properties, so reordering, resizing,
        /// auto-sizing, grouping, the group panel and cell errors have no effect, whereas Telerik's
        /// grid acts on each of them.
        /// </summary>
        public bool AllowColumnReorder { get; set; }

        public bool AllowColumnResize { get; set; }

        public bool AllowRowResize { get; set; }

        public bool AllowAutoSizeColumns { get; set; }

        public bool EnableGrouping { get; set; }

        public bool ShowGroupPanel { get; set; }

        public bool ShowCellErrors { get; set; }

        public BaseGridEditor ActiveEditor { get; private set; }

        public GridViewRowInfo CurrentRow
        {
            get { return currentRow; }
            set { currentRow = value; display.ShowCurrent(); }
        }

        public GridViewDataColumn CurrentColumn
        {
            get { return currentColumn; }
            set { currentColumn = value; display.ShowCurrent(); }
        }

        public GridDataCellElement CurrentCell
        {
            get { return currentRow == null || currentColumn == null ? null : new GridDataCellElement(this, currentRow, currentColumn); }
        }

        /// <summary>
        /// Holds at most the current row in this stub, whereas Telerik keeps a selection of its own
        /// that can hold several rows when MultiSelect is on.
        /// </summary>
        public IList<GridViewRowInfo> SelectedRows
        {
            get { return currentRow == null ? new GridViewRowInfo[0] : new[] { currentRow }; }
        }

        public object Evaluate(string expression, IEnumerable<GridViewRowInfo> rows)
        {
            return MasterTemplate.Evaluate(expression, rows);
        }

        public void SaveLayout(string fileName)
        {
            MasterTemplate.SaveLayout(fileName);
        }

        public void LoadLayout(string fileName)
        {
            MasterTemplate.LoadLayout(fileName);
        }

        /// <summary>Sizes each column to its widest content.</summary>
        public void BestFitColumns()
        {
            display.BestFit();
        }

        /// <summary>Starts editing the current cell with the editor that EditorRequired settles on.</summary>
        public bool BeginEdit()
        {
            EndEdit();
            GridViewRowInfo row = currentRow;
            GridViewDataColumn column = currentColumn;
            if (row == null || column == null || ReadOnly || column.ReadOnly || !AllowEditRow || column is GridViewCheckBoxColumn)
                return false;
            GridViewCellCancelEventArgs begin = new GridViewCellCancelEventArgs(row, column);
            if (CellBeginEdit != null) CellBeginEdit(this, begin);
            if (begin.Cancel)
                return false;
            Type type = column is GridViewComboBoxColumn ? typeof(RadDropDownListEditor)
                : column is GridViewMaskBoxColumn ? typeof(RadMaskedEditBoxEditor) : typeof(RadTextBoxEditor);
            EditorRequiredEventArgs required = new EditorRequiredEventArgs(type);
            if (EditorRequired != null) EditorRequired(this, required);
            BaseGridEditor editor = (BaseGridEditor)Activator.CreateInstance(required.EditorType);
            editor.OwnerElement = new GridDataCellElement(this, row, column);
            editor.Value = row.GetValue(column);
            ActiveEditor = editor;
            editor.ValueChanged += EditorValueChanged;
            editor.BeginEdit();
            if (CellEditorInitialized != null) CellEditorInitialized(this, new GridViewCellEventArgs(row, column, editor));
            return true;
        }

        /// <summary>Ends editing and writes the editor's value to the cell.</summary>
        public bool EndEdit()
        {
            BaseGridEditor editor = ActiveEditor;
            if (editor == null)
                return false;
            ActiveEditor = null;
            GridCellElement cell = (GridCellElement)editor.OwnerElement;
            try
            {
                if (editor.EndEdit())
                    cell.RowInfo.SetValue(cell.ColumnInfo, editor.Value);
            }
            catch (Exception ex)
            {
                if (DataError != null)
                    DataError(this, new GridViewDataErrorEventArgs(ex));
                else
                    RadMessageBox.Show(ex.Message);
            }
            finally
            {
                editor.ValueChanged -= EditorValueChanged;
                editor.Hide();
                display.Focus();
            }
            return true;
        }

        internal void CancelEdit()
        {
            BaseGridEditor editor = ActiveEditor;
            ActiveEditor = null;
            if (editor != null)
            {
                editor.ValueChanged -= EditorValueChanged;
                editor.Hide();
            }
        }

        private void EditorValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        internal void ShowEditor(Control control, GridCellElement cell)
        {
            display.Host(control, cell.RowInfo, cell.ColumnInfo);
        }

        internal void SetCurrent(GridViewRowInfo row, GridViewDataColumn column)
        {
            currentRow = row;
            currentColumn = column;
        }

        internal void OnCellClick(GridViewRowInfo row, GridViewDataColumn column)
        {
            if (CellClick != null) CellClick(this, new GridViewCellEventArgs(row, column, null));
        }

        internal void OnDataError(Exception exception)
        {
            if (DataError != null) DataError(this, new GridViewDataErrorEventArgs(exception));
        }

        /// <summary>The text a data cell shows: its value in the column's format, then the formatting events.</summary>
        internal GridCellElement DataCell(GridViewRowInfo row, GridViewDataColumn column)
        {
            // A new element is built on every call, so formatting set by a handler never carries
            // over to another cell; Telerik recycles cell elements, so handlers there must reset
            // what they change.
            GridDataCellElement cell = new GridDataCellElement(this, row, column);
            cell.Text = Format(cell.Value, column.FormatString);
            if (CellFormatting != null) CellFormatting(this, new CellFormattingEventArgs(cell));
            if (ViewCellFormatting != null) ViewCellFormatting(this, new CellFormattingEventArgs(cell));
            return cell;
        }

        /// <summary>A summary cell: its items aggregated over the rows left by the filters, then ViewCellFormatting.</summary>
        internal GridCellElement SummaryCell(GridViewSummaryRowItem summaryRow, GridViewDataColumn column)
        {
            GridSummaryCellElement cell = new GridSummaryCellElement(this, column);
            List<string> parts = new List<string>();
            IList<GridViewRowInfo> rows = ChildRows;
            foreach (GridViewSummaryItem item in summaryRow.Where(i => (Columns[i.Name] != null ? i.Name : i.FieldName) == column.Name))
            {
                object value = GridViewTemplate.Aggregate(item.Aggregate, Columns[item.FieldName] ?? column, rows);
                GroupSummaryEvaluationEventArgs args = new GroupSummaryEvaluationEventArgs(item, value, item.FormatString);
                if (GroupSummaryEvaluate != null) GroupSummaryEvaluate(this, args);
                if (cell.Value == null) cell.Value = args.Value;
                parts.Add(args.Value == null ? string.Empty : Format(args.Value, args.FormatString));
            }
            cell.Text = string.Join(" ", parts);
            if (ViewCellFormatting != null) ViewCellFormatting(this, new CellFormattingEventArgs(cell));
            return cell;
        }

        internal static string Format(object value, string format)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            if (string.IsNullOrEmpty(format))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            return format.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, format, value) : string.Format(CultureInfo.CurrentCulture, "{0:" + format + "}", value);
        }

        /// <summary>Sets or clears the filter that the filtering row holds for a column.</summary>
        internal void SetFilter(GridViewDataColumn column, object text)
        {
            foreach (FilterDescriptor old in FilterDescriptors.Where(f => f.PropertyName == column.Name).ToList())
                FilterDescriptors.Remove(old);
            string typed = Convert.ToString(text, CultureInfo.CurrentCulture);
            if (string.IsNullOrWhiteSpace(typed))
                return;
            bool textColumn = column.DataType == null || column.DataType == typeof(string);
            object value = textColumn ? typed : Convert.ChangeType(typed, column.DataType, CultureInfo.CurrentCulture);
            FilterDescriptors.Add(new FilterDescriptor(column.Name, textColumn ? FilterOperator.Contains : FilterOperator.IsEqualTo, value) { IsFilterEditor = true });
        }

        /// <summary>
        /// Both do nothing in this stub, whereas Telerik's grid holds back its updates between
        /// BeginInit and EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The DataGridView that shows a RadGridView: filtering row, top summaries, rows, bottom summaries, new row.</summary>
    internal class GridDisplay : DataGridView
    {
        private enum Kind { Filter, SummaryTop, Data, SummaryBottom, NewRow }

        private readonly RadGridView grid;
        private readonly List<KeyValuePair<Kind, object>> lines = new List<KeyValuePair<Kind, object>>();
        private bool syncing;

        internal GridDisplay(RadGridView grid)
        {
            this.grid = grid;
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        private GridViewDataColumn Column(int index)
        {
            return index >= 0 && index < grid.Columns.Count ? grid.Columns[index] : null;
        }

        internal void SyncColumns()
        {
            syncing = true;
            Columns.Clear();
            foreach (GridViewDataColumn column in grid.Columns)
            {
                DataGridViewColumn shown = column is GridViewCheckBoxColumn ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                shown.SortMode = DataGridViewColumnSortMode.NotSortable;
                Columns.Add(shown);
            }
            syncing = false;
        }

        internal void Sync()
        {
            if (syncing)
                return;
            if (Columns.Count != grid.Columns.Count)
                SyncColumns();
            syncing = true;
            try
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    GridViewDataColumn column = grid.Columns[i];
                    Columns[i].HeaderText = column.HeaderText;
                    Columns[i].Visible = column.IsVisible;
                    Columns[i].AutoSizeMode = grid.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
                    if (grid.AutoSizeColumnsMode != GridViewAutoSizeColumnsMode.Fill)
                        Columns[i].Width = Math.Max(column.Width, 5);
                }
                ColumnHeadersVisible = grid.ShowColumnHeaders;
                RowHeadersVisible = grid.ShowRowHeaderColumn;

                lines.Clear();
                if (grid.EnableFiltering && grid.ShowFilteringRow && grid.Columns.Any(c => c.AllowFiltering))
                    lines.Add(new KeyValuePair<Kind, object>(Kind.Filter, null));
                lines.AddRange(grid.SummaryRowsTop.Select(s => new KeyValuePair<Kind, object>(Kind.SummaryTop, s)));
                lines.AddRange(grid.ChildRows.Select(r => new KeyValuePair<Kind, object>(Kind.Data, r)));
                lines.AddRange(grid.SummaryRowsBottom.Select(s => new KeyValuePair<Kind, object>(Kind.SummaryBottom, s)));
                if (grid.AllowAddNewRow && grid.AllowEditRow && !grid.ReadOnly)
                    lines.Add(new KeyValuePair<Kind, object>(Kind.NewRow, null));
                int count = Columns.Count == 0 ? 0 : lines.Count;
                if (RowCount != count)
                    RowCount = count;
            }
            finally
            {
                syncing = false;
            }
            ShowCurrent();
            Invalidate();
        }

        private int FirstVisibleColumn
        {
            get { return Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First(); }
        }

        private int LineOf(GridViewRowInfo row)
        {
            return lines.FindIndex(l => l.Key == Kind.Data && l.Value == row);
        }

        internal void ShowCurrent()
        {
            int line = LineOf(grid.CurrentRow);
            int column = grid.CurrentColumn == null ? -1 : grid.CurrentColumn.Index;
            if (line < 0 && !syncing)
                ClearSelection();
            if (line < 0 || syncing)
                return;
            syncing = true;
            try
            {
                if (column < 0 || !Columns[column].Visible)
                    column = FirstVisibleColumn;
                if (column >= 0 && line < RowCount && (CurrentCell == null || CurrentCell.RowIndex != line || CurrentCell.ColumnIndex != column))
                    CurrentCell = this[column, line];
            }
            catch (InvalidOperationException) { }
            finally
            {
                syncing = false;
            }
        }

        internal void BestFit()
        {
            if (Columns.Count != grid.Columns.Count)
                Sync();
            for (int i = 0; i < Columns.Count; i++)
            {
                int width = TextRenderer.MeasureText(grid.Columns[i].HeaderText ?? string.Empty, Font).Width;
                for (int line = 0; line < lines.Count; line++)
                    width = Math.Max(width, TextRenderer.MeasureText(Text(line, i) ?? string.Empty, Font).Width);
                grid.Columns[i].Width = width + 12;
            }
            Sync();
        }

        internal void Host(Control control, GridViewRowInfo row, GridViewDataColumn column)
        {
            int line = LineOf(row);
            Rectangle bounds = line < 0 ? Rectangle.Empty : GetCellDisplayRectangle(column.Index, line, false);
            control.Bounds = bounds;
            if (control.Tag == null)
            {
                control.Tag = grid;
                // Enter and Escape go to the editor, not to the grid's own row navigation.
                control.PreviewKeyDown += (s, e) => e.IsInputKey |= e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape;
                control.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) grid.EndEdit();
                    else if (e.KeyCode == Keys.Escape) grid.CancelEdit();
                };
                control.Leave += (s, e) => grid.EndEdit();
            }
            Controls.Add(control);
            control.BringToFront();
            control.Focus();
        }

        /// <summary>What a line shows in a column, after the grid's formatting.</summary>
        private string Text(int line, int columnIndex)
        {
            GridViewDataColumn column = Column(columnIndex);
            KeyValuePair<Kind, object> l = lines[line];
            switch (l.Key)
            {
                case Kind.Data: return grid.DataCell((GridViewRowInfo)l.Value, column).Text;
                case Kind.SummaryTop:
                case Kind.SummaryBottom: return grid.SummaryCell((GridViewSummaryRowItem)l.Value, column).Text;
                case Kind.Filter:
                    FilterDescriptor filter = grid.FilterDescriptors.FirstOrDefault(f => f.PropertyName == column.Name);
                    return filter == null ? string.Empty : RadGridView.Format(filter.Value, null);
                default:
                    return columnIndex == FirstVisibleColumn
                        ? LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString(RadGridStringId.AddNewRowString) : string.Empty;
            }
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            GridViewDataColumn column = Column(e.ColumnIndex);
            if (column == null || e.RowIndex >= lines.Count)
                return;
            KeyValuePair<Kind, object> line = lines[e.RowIndex];
            if (column is GridViewCheckBoxColumn)
                e.Value = line.Key == Kind.Data && Equals(((GridViewRowInfo)line.Value).GetValue(column), true);
            else
                e.Value = Text(e.RowIndex, e.ColumnIndex);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            Format(e);
            base.OnCellFormatting(e);
        }

        private void Format(DataGridViewCellFormattingEventArgs e)
        {
            GridViewDataColumn column = Column(e.ColumnIndex);
            if (column == null || e.RowIndex < 0 || e.RowIndex >= lines.Count || column is GridViewCheckBoxColumn)
                return;
            KeyValuePair<Kind, object> line = lines[e.RowIndex];
            GridCellElement cell = null;
            if (line.Key == Kind.Data)
                cell = grid.DataCell((GridViewRowInfo)line.Value, column);
            else if (line.Key == Kind.SummaryTop || line.Key == Kind.SummaryBottom)
            {
                cell = grid.SummaryCell((GridViewSummaryRowItem)line.Value, column);
                e.CellStyle.BackColor = SystemColors.Control;
            }
            else if (line.Key == Kind.NewRow)
                e.CellStyle.ForeColor = SystemColors.GrayText;
            else
                e.CellStyle.BackColor = column.AllowFiltering ? Color.LightYellow : SystemColors.Control;
            if (cell == null)
                return;
            e.Value = cell.Text;
            e.FormattingApplied = true;
            // Only ForeColor and TextAlignment reach the displayed cell; BackColor, Font and other
            // settings that formatting handlers make on the element are dropped, unlike Telerik,
            // which paints them.
            if (cell.ForeColor != Color.Empty)
                e.CellStyle.ForeColor = cell.ForeColor;
            e.CellStyle.Alignment = (DataGridViewContentAlignment)Enum.Parse(typeof(DataGridViewContentAlignment), cell.TextAlignment.ToString());
        }

        protected override void OnCellToolTipTextNeeded(DataGridViewCellToolTipTextNeededEventArgs e)
        {
            base.OnCellToolTipTextNeeded(e);
            if (e.RowIndex >= 0 && e.RowIndex < lines.Count && lines[e.RowIndex].Key == Kind.Filter)
                e.ToolTipText = LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString(RadGridStringId.FilterRowString);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            GridViewDataColumn column = Column(e.ColumnIndex);
            Kind kind = lines[e.RowIndex].Key;
            bool filter = kind == Kind.Filter && column.AllowFiltering;
            bool check = kind == Kind.Data && column is GridViewCheckBoxColumn && !column.ReadOnly && !grid.ReadOnly && grid.AllowEditRow;
            e.Cancel = !filter && !check;
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            GridViewDataColumn column = Column(e.ColumnIndex);
            KeyValuePair<Kind, object> line = lines[e.RowIndex];
            try
            {
                if (line.Key == Kind.Filter)
                    BeginInvokeIfCreated(() => grid.SetFilter(column, e.Value));
                else if (line.Key == Kind.Data)
                    ((GridViewRowInfo)line.Value).SetValue(column, e.Value);
            }
            catch (Exception ex)
            {
                grid.OnDataError(ex);
            }
        }

        private void BeginInvokeIfCreated(Action action)
        {
            if (IsHandleCreated) BeginInvoke(action);
            else action();
        }

        /// <summary>A tick reaches the grid at once (Mono reports no dirty cell for it).</summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (IsCurrentCellInEditMode && CurrentCell is DataGridViewCheckBoxCell)
                CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncing || grid.ActiveEditor != null || CurrentCell == null || CurrentCell.RowIndex >= lines.Count)
                return;
            KeyValuePair<Kind, object> line = lines[CurrentCell.RowIndex];
            if (line.Key == Kind.Data)
                grid.SetCurrent((GridViewRowInfo)line.Value, Column(CurrentCell.ColumnIndex));
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            GridViewRowInfo before = grid.CurrentRow;
            GridViewDataColumn beforeColumn = grid.CurrentColumn;
            base.OnCellClick(e);
            if (e.RowIndex < 0 || e.RowIndex >= lines.Count || e.ColumnIndex < 0)
                return;
            KeyValuePair<Kind, object> line = lines[e.RowIndex];
            if (line.Key == Kind.NewRow)
            {
                GridViewRowInfo row = grid.Rows.AddNew();
                grid.CurrentRow = row;
                return;
            }
            if (line.Key != Kind.Data)
                return;
            GridViewDataColumn column = Column(e.ColumnIndex);
            grid.SetCurrent((GridViewRowInfo)line.Value, column);
            grid.OnCellClick((GridViewRowInfo)line.Value, column);
            if (grid.ActiveEditor == null && before == line.Value && beforeColumn == column)
                grid.BeginEdit();
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && e.RowIndex < lines.Count && lines[e.RowIndex].Key == Kind.Data && grid.ActiveEditor == null)
                grid.BeginEdit();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool onData = CurrentCell != null && CurrentCell.RowIndex < lines.Count && lines[CurrentCell.RowIndex].Key == Kind.Data;
            if (onData && e.KeyCode == Keys.F2 && grid.BeginEdit())
                e.Handled = true;
            else if (onData && e.KeyCode == Keys.Delete && grid.AllowDeleteRow && grid.AllowEditRow && !grid.ReadOnly && grid.CurrentRow != null)
            {
                grid.Rows.Remove(grid.CurrentRow);
                grid.CurrentRow = null;
                e.Handled = true;
            }
            if (!e.Handled)
                base.OnKeyDown(e);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (!syncing && e.Column.Index < grid.Columns.Count && grid.AutoSizeColumnsMode != GridViewAutoSizeColumnsMode.Fill)
                grid.Columns[e.Column.Index].Width = e.Column.Width;
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            grid.OnDataError(e.Exception);
        }
    }
}
