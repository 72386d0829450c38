// Stand-in for the grid's cell editors and their elements. An editor's element is shown by a WinForms
// control laid over the cell: a TextBox for the text and masked editors, a ComboBox for the drop-down.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.UI.Data;

    /// <summary>The text box inside a text box element.</summary>
    public class RadTextBoxItem
    {
        private readonly TextBox textBox;

        internal RadTextBoxItem(TextBox textBox)
        {
            this.textBox = textBox;
        }

        public event KeyEventHandler KeyDown
        {
            add { textBox.KeyDown += value; }
            remove { textBox.KeyDown -= value; }
        }

        public void SelectAll()
        {
            textBox.SelectAll();
        }
    }

    public class RadTextBoxElement : RadItem
    {
        public RadTextBoxElement() : base(new TextBox { BorderStyle = BorderStyle.None })
        {
            TextBoxItem = new RadTextBoxItem((TextBox)HostControl);
        }

        public RadTextBoxItem TextBoxItem { get; private set; }
    }

    /// <summary>A numeric text box element: Value is the number typed.</summary>
    public class RadMaskedEditBoxElement : RadTextBoxElement
    {
        /// <summary>
        /// Mask and MaskType are only kept on the element: the shown control is a plain TextBox
        /// that accepts any typed text, unlike Telerik's masked edit box, which enforces the mask
        /// while the user types.
        /// </summary>
        public MaskType MaskType { get; set; }

        public string Mask { get; set; }

        public object Value
        {
            get
            {
                double number;
                if (MaskType != MaskType.Numeric || !double.TryParse(Text.Replace("%", "").Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                    return Text;
                return number;
            }
            set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
    }

    public class PopupEditorBaseElement : RadItem
    {
        protected PopupEditorBaseElement(Control control) : base(control) { }

        /// <summary>The list that drops down.</summary>
        public Control Popup { get { return HostControl; } }

        /// <summary>Drops the list down once the items that the editor's callers add are in.</summary>
        public virtual void ShowPopup()
        {
            ComboBox combo = (ComboBox)HostControl;
            if (combo.IsHandleCreated)
                combo.BeginInvoke(new Action(() => { if (combo.Parent != null) combo.DroppedDown = true; }));
        }
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly ComboBox.ObjectCollection shown;

        internal RadListDataItemCollection(ComboBox.ObjectCollection shown)
        {
            this.shown = shown;
        }

        protected override void InsertItem(int index, RadListDataItem item) { base.InsertItem(index, item); shown.Insert(index, item); }

        protected override void RemoveItem(int index) { base.RemoveItem(index); shown.RemoveAt(index); }

        protected override void ClearItems() { base.ClearItems(); shown.Clear(); }
    }

    public class RadDropDownListElement : PopupEditorBaseElement
    {
        public RadDropDownListElement() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            ComboBox combo = (ComboBox)HostControl;
            Items = new RadListDataItemCollection(combo.Items);
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, new PositionChangedEventArgs(combo.SelectedIndex));
            };
        }

        public event PositionChangedEventHandler SelectedIndexChanged;

        public RadListDataItemCollection Items { get; private set; }

        public RadListDataItem SelectedItem
        {
            get { return ((ComboBox)HostControl).SelectedItem as RadListDataItem; }
            set { ((ComboBox)HostControl).SelectedItem = value; }
        }

        public RadDropDownStyle DropDownStyle
        {
            get { return ((ComboBox)HostControl).DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { ((ComboBox)HostControl).DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }

    public class RadDropDownListEditorElement : RadDropDownListElement
    {
    }

    /// <summary>An editor of a grid cell; its element is created with it and shown over the cell while editing.</summary>
    public abstract class BaseGridEditor
    {
        protected BaseGridEditor()
        {
            EditorElement = CreateEditorElement();
        }

        public event EventHandler ValueChanged;

        public RadElement EditorElement { get; private set; }

        /// <summary>The cell being edited.</summary>
        public RadElement OwnerElement { get; internal set; }

        public abstract object Value { get; set; }

        protected abstract RadElement CreateEditorElement();

        public virtual void BeginEdit()
        {
            GridCellElement cell = (GridCellElement)OwnerElement;
            cell.GridControl.ShowEditor(EditorElement.HostControl, cell);
        }

        public virtual bool EndEdit()
        {
            Hide();
            return true;
        }

        internal void Hide()
        {
            Control control = EditorElement.HostControl;
            if (control is ComboBox)
                ((ComboBox)control).DroppedDown = false;
            if (control.Parent != null)
                control.Parent.Controls.Remove(control);
        }

        protected void OnValueChanged()
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }

    public class RadTextBoxEditor : BaseGridEditor
    {
        public override object Value
        {
            get { return ((RadItem)EditorElement).Text; }
            set { ((RadItem)EditorElement).Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        protected override RadElement CreateEditorElement()
        {
            return new RadTextBoxElement();
        }
    }

    /// <summary>Edits a mask box column's cell; under a percent ("P") mask the cell holds a fraction and the box shows it × 100.</summary>
    public class RadMaskedEditBoxEditor : BaseGridEditor
    {
        public RadMaskedEditBoxElement MaskTextBox { get { return (RadMaskedEditBoxElement)EditorElement; } }

        public override object Value
        {
            get
            {
                object value = MaskTextBox.Value;
                return Percent && value is double ? (double)value / 100 : value;
            }
            set { MaskTextBox.Value = Percent && value is double ? (double)value * 100 : value; }
        }

        private bool Percent
        {
            get
            {
                GridViewMaskBoxColumn column = ((GridCellElement)OwnerElement).ColumnInfo as GridViewMaskBoxColumn;
                return column != null && column.Mask != null && column.Mask.StartsWith("P");
            }
        }

        public override void BeginEdit()
        {
            GridViewMaskBoxColumn column = ((GridCellElement)OwnerElement).ColumnInfo as GridViewMaskBoxColumn;
            if (column != null)
            {
                MaskTextBox.MaskType = column.MaskType;
                MaskTextBox.Mask = column.Mask;
            }
            base.BeginEdit();
        }

        protected override RadElement CreateEditorElement()
        {
            return new RadMaskedEditBoxElement();
        }
    }

    public class RadDropDownListEditor : BaseGridEditor
    {
        public override object Value
        {
            get
            {
                RadListDataItem item = ((RadDropDownListElement)EditorElement).SelectedItem;
                return item == null ? null : item.Value;
            }
            set
            {
                foreach (RadListDataItem item in ((RadDropDownListElement)EditorElement).Items)
                    if (Equals(item.Value, value))
                        ((RadDropDownListElement)EditorElement).SelectedItem = item;
            }
        }

        protected override RadElement CreateEditorElement()
        {
            return new RadDropDownListEditorElement();
        }
    }
}
