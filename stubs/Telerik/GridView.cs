// Stand-in for Telerik's RadGridView data side: columns, rows and cells over a bound DataTable or list,
// filters, and the layout file (columns and filters) that SaveLayout writes and LoadLayout reads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    public class GridViewDataColumn
    {
        public GridViewDataColumn() : this(null) { }

        public GridViewDataColumn(string fieldName)
        {
            FieldName = fieldName;
            Name = fieldName;
            HeaderText = fieldName;
            Width = 100;
            IsVisible = true;
            AllowFiltering = true;
            AllowResize = true;
            TextAlignment = ContentAlignment.MiddleLeft;
        }

        public string Name { get; set; }

        public string FieldName { get; set; }

        public string HeaderText { get; set; }

        public int Width { get; set; }

        public bool IsVisible { get; set; }

        public bool ReadOnly { get; set; }

        public bool AllowFiltering { get; set; }

        public Type DataType { get; set; }

        public string FormatString { get; set; }

        public string DataEditFormatString { get; set; }

        public ContentAlignment TextAlignment { get; set; }

        public ContentAlignment HeaderTextAlignment { get; set; }

        public bool WrapText { get; set; }

        public bool AllowResize { get; set; }

        public bool AutoEllipsis { get; set; }

        public bool EnableExpressionEditor { get; set; }

        public bool IsPinned { get; set; }

        public PinnedColumnPosition PinPosition { get; set; }

        internal GridViewTemplate OwnerTemplate { get; set; }

        public int Index { get { return OwnerTemplate == null ? -1 : OwnerTemplate.Columns.IndexOf(this); } }
    }

    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly GridViewTemplate owner;

        internal GridViewColumnCollection(GridViewTemplate owner)
        {
            this.owner = owner;
        }

        public GridViewDataColumn this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name); }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (GridViewDataColumn column in columns)
                Add(column);
        }

        public void Move(int oldIndex, int newIndex)
        {
            GridViewDataColumn column = this[oldIndex];
            base.RemoveItem(oldIndex);
            base.InsertItem(newIndex, column);
            owner.OnChanged();
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            if (string.IsNullOrEmpty(item.Name))
                item.Name = item.FieldName;
            item.OwnerTemplate = owner;
            base.InsertItem(index, item);
            owner.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.OnColumnsChanged();
        }
    }

    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column)
        {
            RowInfo = row;
            ColumnInfo = column;
        }

        public GridViewRowInfo RowInfo { get; private set; }

        public GridViewDataColumn ColumnInfo { get; private set; }

        public object Value
        {
            get { return RowInfo.GetValue(ColumnInfo); }
            set { RowInfo.SetValue(ColumnInfo, value); }
        }
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row)
        {
            this.row = row;
        }

        public GridViewCellInfo this[int index]
        {
            get { return new GridViewCellInfo(row, row.ViewTemplate.Columns[index]); }
        }

        public GridViewCellInfo this[string name]
        {
            get
            {
                GridViewDataColumn column = row.ViewTemplate.Columns[name];
                if (column == null)
                    throw new ArgumentException("No column named " + name);
                return new GridViewCellInfo(row, column);
            }
        }

        public int Count { get { return row.ViewTemplate.Columns.Count; } }
    }

    public class GridViewRowInfo
    {
        private readonly Dictionary<GridViewDataColumn, object> values = new Dictionary<GridViewDataColumn, object>();

        public GridViewRowInfo(GridViewTemplate template)
        {
            ViewTemplate = template;
            IsVisible = true;
        }

        internal GridViewRowInfo(GridViewTemplate template, object dataBoundItem) : this(template)
        {
            DataBoundItem = dataBoundItem;
        }

        internal GridViewTemplate ViewTemplate { get; private set; }

        internal object DataBoundItem { get; private set; }

        public object Tag { get; set; }

        public bool IsVisible { get; set; }

        public bool IsSelected { get; set; }

        public int Index { get { return ViewTemplate.Rows.IndexOf(this); } }

        public GridViewCellInfoCollection Cells { get { return new GridViewCellInfoCollection(this); } }

        internal object GetValue(GridViewDataColumn column)
        {
            DataRow dataRow = DataBoundItem as DataRow;
            if (dataRow != null && dataRow.Table.Columns.Contains(column.FieldName ?? ""))
                return dataRow.RowState == DataRowState.Detached || dataRow.RowState == DataRowState.Deleted ? null : dataRow[column.FieldName];
            PropertyDescriptor property = Property(column);
            if (property != null)
                return property.GetValue(DataBoundItem);
            object value;
            return values.TryGetValue(column, out value) ? value : null;
        }

        internal void SetValue(GridViewDataColumn column, object value)
        {
            DataRow dataRow = DataBoundItem as DataRow;
            PropertyDescriptor property = Property(column);
            object old = GetValue(column);
            if (dataRow != null && dataRow.Table.Columns.Contains(column.FieldName ?? ""))
                value = value == null ? DBNull.Value : ChangeType(value, dataRow.Table.Columns[column.FieldName].DataType);
            else if (property != null)
                value = ChangeType(value, property.PropertyType);
            else if (column.DataType != null)
                value = ChangeType(value, column.DataType);
            if (Equals(old, value))
                return;
            if (dataRow != null && dataRow.Table.Columns.Contains(column.FieldName ?? ""))
                dataRow[column.FieldName] = value;
            else if (property != null)
                property.SetValue(DataBoundItem, value);
            else
                values[column] = value;
            ViewTemplate.OnCellValueChanged(this, column);
        }

        private PropertyDescriptor Property(GridViewDataColumn column)
        {
            if (DataBoundItem == null || DataBoundItem is DataRow || column.FieldName == null)
                return null;
            return TypeDescriptor.GetProperties(DataBoundItem)[column.FieldName];
        }

        private static object ChangeType(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string && ((string)value).Length == 0 && target != typeof(string))
                return target.IsValueType ? Activator.CreateInstance(target) : null;
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }
    }

    public class GridViewRowCollection : Collection<GridViewRowInfo>
    {
        private readonly GridViewTemplate owner;

        internal GridViewRowCollection(GridViewTemplate owner)
        {
            this.owner = owner;
        }

        public new void Add(GridViewRowInfo row)
        {
            base.Add(row);
        }

        public GridViewRowInfo NewRow()
        {
            return new GridViewRowInfo(owner);
        }

        public GridViewRowInfo AddNew()
        {
            GridViewRowInfo row = owner.CreateDataRow();
            Add(row);
            return row;
        }

        public int Add(params object[] values)
        {
            GridViewRowInfo row = owner.CreateDataRow();
            Add(row);
            for (int i = 0; i < values.Length && i < owner.Columns.Count; i++)
                row.Cells[i].Value = values[i];
            return row.Index;
        }

        public void Move(int oldIndex, int newIndex)
        {
            GridViewRowInfo row = this[oldIndex];
            base.RemoveItem(oldIndex);
            base.InsertItem(newIndex, row);
            owner.OnChanged();
        }

        internal void Load(IEnumerable<GridViewRowInfo> rows)
        {
            base.ClearItems();
            foreach (GridViewRowInfo row in rows)
                base.InsertItem(Count, row);
        }

        protected override void InsertItem(int index, GridViewRowInfo item)
        {
            base.InsertItem(index, item);
            owner.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            GridViewRowInfo row = this[index];
            base.RemoveItem(index);
            owner.OnRowRemoved(row);
        }

        protected override void ClearItems()
        {
            foreach (GridViewRowInfo row in this.ToList())
                Remove(row);
        }
    }

    public class GridViewTemplate
    {
        private object dataSource;

        public GridViewTemplate()
        {
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            FilterDescriptors = new FilterDescriptorCollection();
            FilterDescriptors.Changed += (s, e) => OnChanged();
            SummaryRowsTop = new GridViewSummaryRowCollection(this);
            SummaryRowsBottom = new GridViewSummaryRowCollection(this);
            AllowAddNewRow = AllowDeleteRow = AllowEditRow = EnableSorting = ShowRowHeaderColumn = true;
        }

        public GridViewSummaryRowCollection SummaryRowsTop { get; private set; }

        public GridViewSummaryRowCollection SummaryRowsBottom { get; private set; }

        public bool AllowAddNewRow { get; set; }

        public bool AllowDeleteRow { get; set; }

        public bool AllowEditRow { get; set; }

        public bool EnableSorting { get; set; }

        public bool EnableFiltering { get; set; }

        public bool ShowRowHeaderColumn { get; set; }

        public bool AllowColumnChooser { get; set; }

        public bool AllowCellContextMenu { get; set; }

        public bool AllowDragToGroup { get; set; }

        public SystemRowPosition AddNewRowPosition { get; set; }

        public event EventHandler Changed;

        internal event Action<GridViewRowInfo, GridViewDataColumn> CellValueChanged;

        public GridViewColumnCollection Columns { get; private set; }

        public GridViewRowCollection Rows { get; private set; }

        public FilterDescriptorCollection FilterDescriptors { get; private set; }

        /// <summary>The rows left by the filters, in order.</summary>
        public IList<GridViewRowInfo> ChildRows
        {
            // Only the filter descriptors and each row's IsVisible decide which rows stay here,
            // and rows keep their order in Rows. Telerik's ChildRows also follows sorting and
            // grouping; this stub applies neither.
            get { return Rows.Where(PassesFilters).ToList(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                DataTable oldTable = Table;
                if (oldTable != null)
                    oldTable.RowDeleted -= TableRowDeleted;
                dataSource = value;
                if (Table != null)
                    Table.RowDeleted += TableRowDeleted;
                if (value != null)
                    GenerateColumns();
                Rows.Load(Items().Select(item => new GridViewRowInfo(this, item)).ToList());
                OnChanged();
            }
        }

        private DataTable Table
        {
            get
            {
                if (dataSource is DataTable) return (DataTable)dataSource;
                if (dataSource is DataView) return ((DataView)dataSource).Table;
                return null;
            }
        }

        private IList List
        {
            get { return dataSource as IList; }
        }

        private IEnumerable<object> Items()
        {
            if (Table != null) return Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
            if (List != null) return List.Cast<object>();
            return Enumerable.Empty<object>();
        }

        private void GenerateColumns()
        {
            if (Table != null)
            {
                foreach (DataColumn c in Table.Columns)
                    if (!Columns.Any(x => x.FieldName == c.ColumnName))
                        Columns.Add(new GridViewTextBoxColumn(c.ColumnName) { DataType = c.DataType });
                return;
            }
            PropertyDescriptorCollection properties = ItemProperties();
            if (properties == null)
                return;
            foreach (PropertyDescriptor p in properties)
                if (!Columns.Any(x => x.FieldName == p.Name))
                    Columns.Add(new GridViewTextBoxColumn(p.Name) { DataType = p.PropertyType });
        }

        private PropertyDescriptorCollection ItemProperties()
        {
            ITypedList typed = dataSource as ITypedList;
            if (typed != null)
                return typed.GetItemProperties(null);
            IList list = List;
            if (list == null)
                return null;
            Type itemType = ItemType(list);
            if (itemType != null)
                return TypeDescriptor.GetProperties(itemType);
            return list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
        }

        internal GridViewRowInfo CreateDataRow()
        {
            if (Table != null)
            {
                DataRow dataRow = Table.NewRow();
                Table.Rows.Add(dataRow);
                return new GridViewRowInfo(this, dataRow);
            }
            IList list = List;
            if (list != null)
            {
                IBindingList bindingList = list as IBindingList;
                object item = bindingList != null ? bindingList.AddNew() : Activator.CreateInstance(ItemType(list));
                if (bindingList == null)
                    list.Add(item);
                return new GridViewRowInfo(this, item);
            }
            return new GridViewRowInfo(this);
        }

        private static Type ItemType(IList list)
        {
            return list.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
        }

        internal void OnRowRemoved(GridViewRowInfo row)
        {
            DataRow dataRow = row.DataBoundItem as DataRow;
            if (dataRow != null && dataRow.RowState != DataRowState.Deleted && dataRow.RowState != DataRowState.Detached)
            {
                Table.RowDeleted -= TableRowDeleted;
                dataRow.Delete();
                Table.RowDeleted += TableRowDeleted;
            }
            else if (row.DataBoundItem != null && List != null)
                List.Remove(row.DataBoundItem);
            OnChanged();
        }

        private void TableRowDeleted(object sender, DataRowChangeEventArgs e)
        {
            GridViewRowInfo row = Rows.FirstOrDefault(r => r.DataBoundItem == e.Row);
            if (row != null)
                Rows.Remove(row);
        }

        internal bool PassesFilters(GridViewRowInfo row)
        {
            foreach (FilterDescriptor filter in FilterDescriptors)
            {
                GridViewDataColumn column = Columns[filter.PropertyName] ?? Columns.FirstOrDefault(c => c.FieldName == filter.PropertyName);
                if (column != null && !filter.Matches(row.GetValue(column)))
                    return false;
            }
            return row.IsVisible;
        }

        internal event Action ColumnsChanged;

        internal void OnColumnsChanged()
        {
            if (ColumnsChanged != null)
                ColumnsChanged();
            OnChanged();
        }

        internal void OnCellValueChanged(GridViewRowInfo row, GridViewDataColumn column)
        {
            if (CellValueChanged != null)
                CellValueChanged(row, column);
            OnChanged();
        }

        internal void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        /// <summary>Aggregates a column over rows: "Min(col)", "Max(col)", "Avg(col)", "Sum(col)" or "Count(col)".</summary>
        public object Evaluate(string expression, IEnumerable<GridViewRowInfo> rows)
        {
            // Only a single aggregate over a bare column name is read, as in "Sum(Price)".
            // Telerik's Evaluate parses full expressions such as "Sum(Price * Quantity)".
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(expression, @"^\s*(\w+)\((.+)\)\s*$");
            GridViewDataColumn column = Columns[m.Groups[2].Value.Trim()];
            return Aggregate((GridAggregateFunction)Enum.Parse(typeof(GridAggregateFunction), m.Groups[1].Value, true), column, rows);
        }

        internal static object Aggregate(GridAggregateFunction function, GridViewDataColumn column, IEnumerable<GridViewRowInfo> rows)
        {
            List<object> values = rows.Select(r => r.GetValue(column)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (function)
            {
                case GridAggregateFunction.Count: return values.Count;
                case GridAggregateFunction.Sum: return values.Sum(v => Number(v));
                case GridAggregateFunction.Avg: return values.Count == 0 ? null : (object)values.Average(v => Number(v));
                case GridAggregateFunction.Min: return values.Count == 0 ? null : values.Min();
                case GridAggregateFunction.Max: return values.Count == 0 ? null : values.Max();
                case GridAggregateFunction.First: return values.FirstOrDefault();
                case GridAggregateFunction.Last: return values.LastOrDefault();
                default: return null;
            }
        }

        private static double Number(object value)
        {
            return Convert.ToDouble(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Writes the columns (name, width, visibility, filtering, order) and the filters to an XML file.</summary>
        public void SaveLayout(string fileName)
        {
            // The XML keeps only each column's name, width, visibility and filtering flag, the
            // column order, and the filters. Telerik's SaveLayout serializes many more grid and
            // column properties in its own schema, so layout files from the real grid and from
            // this stub cannot be read by each other.
            new XDocument(new XElement("RadGridView",
                new XElement("Columns", Columns.Select(c => new XElement("Column",
                    new XAttribute("Name", c.Name ?? ""), new XAttribute("Width", c.Width), new XAttribute("IsVisible", c.IsVisible),
                    new XAttribute("AllowFiltering", c.AllowFiltering)))),
                new XElement("FilterDescriptors", FilterDescriptors.Select(f => new XElement("FilterDescriptor",
                    new XAttribute("PropertyName", f.PropertyName ?? ""), new XAttribute("Operator", f.Operator),
                    new XAttribute("IsFilterEditor", f.IsFilterEditor),
                    f.Value == null ? null : new XAttribute("ValueType", f.Value.GetType().FullName),
                    f.Value == null ? null : new XAttribute("Value", Convert.ToString(f.Value, CultureInfo.InvariantCulture))))))).Save(fileName);
        }

        /// <summary>Reads a file that SaveLayout wrote and applies it to the columns that the grid has.</summary>
        public void LoadLayout(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            int index = 0;
            foreach (XElement c in root.Element("Columns").Elements("Column"))
            {
                GridViewDataColumn column = Columns[(string)c.Attribute("Name")];
                if (column == null)
                    continue;
                column.Width = (int)c.Attribute("Width");
                column.IsVisible = (bool)c.Attribute("IsVisible");
                column.AllowFiltering = (bool)c.Attribute("AllowFiltering");
                if (column.Index != index)
                    Columns.Move(column.Index, index);
                index++;
            }
            FilterDescriptors.Clear();
            foreach (XElement f in root.Element("FilterDescriptors").Elements("FilterDescriptor"))
            {
                string type = (string)f.Attribute("ValueType");
                object value = type == null ? null : Convert.ChangeType((string)f.Attribute("Value"), Type.GetType(type), CultureInfo.InvariantCulture);
                FilterDescriptors.Add(new FilterDescriptor((string)f.Attribute("PropertyName"),
                    (FilterOperator)Enum.Parse(typeof(FilterOperator), (string)f.Attribute("Operator")), value)
                    { IsFilterEditor = (bool)f.Attribute("IsFilterEditor") });
            }
            OnChanged();
        }
    }

    public class MasterGridViewTemplate : GridViewTemplate, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public enum PinnedColumnPosition { Left, Right }

    public enum SystemRowPosition { Top, Bottom }

    public enum GridViewAutoSizeColumnsMode { None, Fill }

    public enum GridAggregateFunction { None, Count, Sum, Min, Max, Avg, First, Last }

    public class GridViewSummaryItem
    {
        private string fieldName;

        /// <summary>The column under which the summary is shown.</summary>
        public string Name { get; set; }

        /// <summary>The field that is aggregated; the column's own where none is set.</summary>
        public string FieldName
        {
            get { return fieldName ?? Name; }
            set { fieldName = value; }
        }

        public GridAggregateFunction Aggregate { get; set; }

        public string FormatString { get; set; }
    }

    public class GridViewSummaryRowItem : Collection<GridViewSummaryItem>
    {
    }

    public class GridViewSummaryRowCollection : Collection<GridViewSummaryRowItem>
    {
        private readonly GridViewTemplate owner;

        internal GridViewSummaryRowCollection(GridViewTemplate owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, GridViewSummaryRowItem item) { base.InsertItem(index, item); owner.OnChanged(); }

        protected override void ClearItems() { base.ClearItems(); owner.OnChanged(); }
    }

    public class GridViewComboBoxColumn : GridViewDataColumn
    {
        public RadDropDownStyle DropDownStyle { get; set; }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn()
        {
            DataType = typeof(bool);
        }
    }

    public class GridViewDecimalColumn : GridViewDataColumn
    {
        public int DecimalPlaces { get; set; }

        public decimal Step { get; set; }

        public bool ThousandsSeparator { get; set; }
    }

    public class GridViewMaskBoxColumn : GridViewDataColumn
    {
        public MaskType MaskType { get; set; }

        public string Mask { get; set; }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() { }

        public GridViewTextBoxColumn(string fieldName) : base(fieldName) { }
    }
}
