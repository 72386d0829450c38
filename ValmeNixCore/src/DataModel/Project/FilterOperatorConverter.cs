/*
 * Turns operator names back into Telerik FilterOperator values, and holds a serializable record of
 * one grid filter. GridFilterDescriptor keeps the operator as its name string.
 * ProjectBinarySerializer saves these records with a project and, on reading, passes the name
 * through GetFilterOperator to rebuild a live Telerik filter.
 */
using System;
using Telerik.WinControls.Data;

namespace ValmeNix.Core.DataModel.Project
{
    /// <summary>
    /// Klasa umozliwiajaca konwertoanie do enuma FilterOperator z Telerik'a
    /// </summary>
    public static class FilterOperatorConverter
    {
        /// <summary>
        /// Metoda umozliwiajaca konwertowanie operatora filtra do wlasciwego enuma
        /// </summary>
        /// <param name="op"></param>
        /// <returns></returns>
        public static Telerik.WinControls.Data.FilterOperator GetFilterOperator(string op)
        {
            // Matching is exact and case-sensitive on the enum member names, so a name produced by
            // FilterOperator.ToString maps back to the same value; for example, "IsLessThan"
            // returns FilterOperator.IsLessThan.
            switch (op)
            {
                case "Contains":
                    return Telerik.WinControls.Data.FilterOperator.Contains;

                case "EndsWith":
                    return Telerik.WinControls.Data.FilterOperator.EndsWith;

                case "IsContainedIn":
                    return Telerik.WinControls.Data.FilterOperator.IsContainedIn;

                case "IsEqualTo":
                    return Telerik.WinControls.Data.FilterOperator.IsEqualTo;

                case "IsGreaterThan":
                    return Telerik.WinControls.Data.FilterOperator.IsGreaterThan;

                case "IsGreaterThanOrEqualTo":
                    return Telerik.WinControls.Data.FilterOperator.IsGreaterThanOrEqualTo;

                case "IsLessThan":
                    return Telerik.WinControls.Data.FilterOperator.IsLessThan;

                case "IsLessThanOrEqualTo":
                    return Telerik.WinControls.Data.FilterOperator.IsLessThanOrEqualTo;

                case "IsLike":
                    return Telerik.WinControls.Data.FilterOperator.IsLike;

                case "IsNotContainedIn":
                    return Telerik.WinControls.Data.FilterOperator.IsNotContainedIn;

                case "IsNotEqualTo":
                    return Telerik.WinControls.Data.FilterOperator.IsNotEqualTo;

                case "IsNotLike":
                    return Telerik.WinControls.Data.FilterOperator.IsNotLike;

                case "IsNotNull":
                    return Telerik.WinControls.Data.FilterOperator.IsNotNull;

                case "IsNull":
                    return Telerik.WinControls.Data.FilterOperator.IsNull;

                case "None":
                    return Telerik.WinControls.Data.FilterOperator.None;

                case "NotContains":
                    return Telerik.WinControls.Data.FilterOperator.NotContains;

                case "StartsWith":
                    return Telerik.WinControls.Data.FilterOperator.StartsWith;

                // Any other text, including a null string or a differently cased name such as
                // "contains", falls through to None instead of throwing.
                default:
                    return Telerik.WinControls.Data.FilterOperator.None;
           }
        }
    }

    /// <summary>
    /// Klasa opisujaca filtr siatki danych
    /// </summary>
    [Serializable]
    public class GridFilterDescriptor
    {
        /// <summary>
        /// The record is filled only here and its setters are private, so it keeps the values it
        /// was given; the Serializable attribute lets it travel inside a serialized Project.
        /// </summary>
        public GridFilterDescriptor(string expression, bool isFilterEditor, Telerik.WinControls.Data.FilterOperator op, string propertyName, object value)
        {
            // Expression and IsFilterEditor are kept on the record, but
            // ProjectBinarySerializer.Read rebuilds filters only from the property name, operator
            // and value.
            Expresion = expression;
            IsFilterEditor = isFilterEditor;
            // Stored as the member name, not the enum value; GetFilterOperator does the reverse
            // lookup when the project is read.
            Operator = op.ToString();
            PropertyName = propertyName;
            Value = value;
        }

        /// <summary>
        /// Wyrazenie filtra
        /// </summary>
        public string Expresion { get; private set; }

        /// <summary>
        /// Flaga czy jest to edytor filtra
        /// </summary>
        public bool IsFilterEditor { get; private set; }

        /// <summary>
        /// Operator filtra
        /// </summary>
        public string Operator { get; private set; }

        /// <summary>
        /// Nazwa kolumny
        /// </summary>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Wartość filtra
        /// </summary>
        public object Value { get; private set; }
    }
}
