// Stand-in for Telerik.WinControls.Data: the filter, sort and group descriptors of a grid.
using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Telerik.WinControls.Data
{
    public enum FilterOperator
    {
        None, IsLike, IsNotLike, IsLessThan, IsLessThanOrEqualTo, IsEqualTo, IsNotEqualTo, IsGreaterThanOrEqualTo,
        IsGreaterThan, StartsWith, EndsWith, Contains, NotContains, IsNull, IsNotNull, IsContainedIn, IsNotContainedIn
    }

    public class FilterDescriptor
    {
        public FilterDescriptor(string propertyName, FilterOperator filterOperator, object value)
        {
            PropertyName = propertyName;
            Operator = filterOperator;
            Value = value;
        }

        public string PropertyName { get; set; }

        public FilterOperator Operator { get; set; }

        public object Value { get; set; }

        public bool IsFilterEditor { get; set; }

        /// <summary>The filter as an expression over the column, e.g. "[CK] = 0".</summary>
        public string Expression
        {
            get
            {
                string value = Convert.ToString(Value, CultureInfo.InvariantCulture);
                switch (Operator)
                {
                    case FilterOperator.IsEqualTo: return string.Format("[{0}] = {1}", PropertyName, value);
                    case FilterOperator.IsNotEqualTo: return string.Format("[{0}] <> {1}", PropertyName, value);
                    case FilterOperator.IsLessThan: return string.Format("[{0}] < {1}", PropertyName, value);
                    case FilterOperator.IsLessThanOrEqualTo: return string.Format("[{0}] <= {1}", PropertyName, value);
                    case FilterOperator.IsGreaterThan: return string.Format("[{0}] > {1}", PropertyName, value);
                    case FilterOperator.IsGreaterThanOrEqualTo: return string.Format("[{0}] >= {1}", PropertyName, value);
                    case FilterOperator.IsNull: return string.Format("[{0}] IS NULL", PropertyName);
                    case FilterOperator.IsNotNull: return string.Format("NOT ([{0}] IS NULL)", PropertyName);
                    case FilterOperator.None: return string.Empty;
                    // Any other operator writes its enum name before the quoted value, as "[Name]
                    // Contains 'ab'", not the LIKE form of Telerik's filter expression.
                    default: return string.Format("[{0}] {1} '{2}'", PropertyName, Operator, value);
                }
            }
        }

        /// <summary>True where a row whose cell holds this value passes the filter.</summary>
        internal bool Matches(object cell)
        {
            if (Operator == FilterOperator.None || Value == null && Operator != FilterOperator.IsNull && Operator != FilterOperator.IsNotNull)
                return true;
            bool isNull = cell == null || cell is DBNull;
            if (Operator == FilterOperator.IsNull) return isNull;
            if (Operator == FilterOperator.IsNotNull) return !isNull;
            if (isNull) return false;
            string text = Convert.ToString(cell, CultureInfo.CurrentCulture), wanted = Convert.ToString(Value, CultureInfo.CurrentCulture);
            switch (Operator)
            {
                case FilterOperator.StartsWith: return text.StartsWith(wanted, StringComparison.CurrentCultureIgnoreCase);
                case FilterOperator.EndsWith: return text.EndsWith(wanted, StringComparison.CurrentCultureIgnoreCase);
                // IsLike and IsContainedIn match a plain case-insensitive substring here, so
                // wildcard characters in Value are searched for literally, unlike Telerik's
                // IsLike, which reads the value as a LIKE pattern.
                case FilterOperator.Contains: case FilterOperator.IsLike: case FilterOperator.IsContainedIn:
                    return text.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterOperator.NotContains: case FilterOperator.IsNotLike: case FilterOperator.IsNotContainedIn:
                    return text.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) < 0;
            }
            int order = Compare(cell, Value);
            switch (Operator)
            {
                case FilterOperator.IsEqualTo: return order == 0;
                case FilterOperator.IsNotEqualTo: return order != 0;
                case FilterOperator.IsLessThan: return order < 0;
                case FilterOperator.IsLessThanOrEqualTo: return order <= 0;
                case FilterOperator.IsGreaterThan: return order > 0;
                default: return order >= 0;
            }
        }

        private static int Compare(object cell, object value)
        {
            try
            {
                if (cell is DateTime)
                    return ((DateTime)cell).CompareTo(Convert.ToDateTime(value, CultureInfo.CurrentCulture));
                if (cell is IConvertible && !(cell is string))
                    return Convert.ToDouble(cell, CultureInfo.CurrentCulture).CompareTo(Convert.ToDouble(value, CultureInfo.CurrentCulture));
            }
            catch (FormatException) { }
            return string.Compare(Convert.ToString(cell, CultureInfo.CurrentCulture), Convert.ToString(value, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }
    }

    public class FilterDescriptorCollection : Collection<FilterDescriptor>
    {
        public event EventHandler Changed;

        protected override void InsertItem(int index, FilterDescriptor item) { base.InsertItem(index, item); OnChanged(); }

        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }

        protected override void SetItem(int index, FilterDescriptor item) { base.SetItem(index, item); OnChanged(); }

        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Has no members in this stub, unlike Telerik's SortDescriptor, which carries a PropertyName
    /// and a ListSortDirection.
    /// </summary>
    public class SortDescriptor
    {
    }

    public class GroupDescriptor
    {
    }
}
