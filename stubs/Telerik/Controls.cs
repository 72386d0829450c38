// Stand-in for Telerik's basic WinForms controls: each is the WinForms control that does the same
// work (RadLabel on Label, RadButton on Button, RadSpinEditor on NumericUpDown, RadDropDownList on
// ComboBox, RadListView on ListBox, ...). Designer-only properties keep their value.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public enum MaskType { None, Standard, Numeric, DateTime, IP, Regex, EMail }

    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        /// <summary>
        /// Only kept; RadForm applies the named theme.
        /// </summary>
        public string ThemeName { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ShapedForm : RadForm
    {
        /// <summary>
        /// Only kept, so the form stays rectangular, unlike a Telerik ShapedForm, which is cut to
        /// its Shape.
        /// </summary>
        public RoundRectShape Shape { get; set; }

        public bool AllowResize
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog; }
        }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            AutoSize = true;
        }

        public RootRadElement RootElement { get; } = new RootRadElement();

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public bool TextWrap { get; set; }

        /// <summary>Shows the text of simple HTML markup ("&lt;html&gt;&lt;p&gt;...") as plain lines.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = RadMessageBoxForm.PlainText(value); }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        /// <summary>
        /// Only kept; in Telerik it chooses whether the image, the text or both are shown.
        /// </summary>
        public DisplayStyle DisplayStyle { get; set; }

        public ContentAlignment ImageAlignment
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        public ElementVisibility Visibility
        {
            get { return Visible ? ElementVisibility.Visible : ElementVisibility.Collapsed; }
            // Hidden and Collapsed both hide the control, and Hidden reads back as Collapsed,
            // whereas Telerik keeps the space of a Hidden element.
            set { Visible = value == ElementVisibility.Visible; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Shows the text of simple HTML markup as plain text.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = RadMessageBoxForm.PlainText(value); }
        }

        public Padding HeaderMargin { get; set; }

        /// <summary>
        /// Header and footer images are only kept; Telerik's group box draws them.
        /// </summary>
        public int HeaderImageIndex { get; set; }

        public string HeaderImageKey { get; set; }

        public int FooterImageIndex { get; set; }

        public string FooterImageKey { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public bool IsChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public ToggleState ToggleState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null) ToggleStateChanged(this, new StateChangedEventArgs(ToggleState));
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null) ToggleStateChanged(this, new StateChangedEventArgs(Checked ? ToggleState.On : ToggleState.Off));
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A text box for numbers: Value is the number shown, formatted by a numeric Mask ("N2").</summary>
    public class RadMaskedEditBox : TextBox, ISupportInitialize
    {
        private object value;

        public event EventHandler ValueChanged;

        /// <summary>
        /// Only the Numeric type changes anything, and Mask serves only as its number format.
        /// Typing is not restricted, whereas RadMaskedEditBox limits input to its mask.
        /// </summary>
        public MaskType MaskType { get; set; }

        public string Mask { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                // The value that the box holds, written back while it is typed in, leaves the text as typed.
                if (Focused && Equals(Parse(Format(value)), this.value))
                    return;
                Text = Format(value);
                Commit();
            }
        }

        private string Format(object value)
        {
            return MaskType == MaskType.Numeric && value != null && !(value is string)
                ? Convert.ToDouble(value, CultureInfo.CurrentCulture).ToString(Mask, CultureInfo.CurrentCulture)
                : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private object Parse(string text)
        {
            double number;
            if (MaskType != MaskType.Numeric)
                return text;
            return double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number) ? number : 0.0;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Focused)
                Commit();
        }

        /// <summary>What was typed is shown formatted once the box is left.</summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Text = Format(value);
        }

        private void Commit()
        {
            object parsed = Parse(Text);
            if (Equals(parsed, value))
                return;
            value = parsed;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadSpinEditor : NumericUpDown
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        public bool ShowBorder
        {
            get { return BorderStyle != BorderStyle.None; }
            set { BorderStyle = value ? BorderStyle.Fixed3D : BorderStyle.None; }
        }

        public HorizontalAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }
    }

    /// <summary>An item of a drop-down list: its text and the value it stands for.</summary>
    public class RadListDataItem
    {
        public RadListDataItem() { }

        public RadListDataItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        public RadDropDownList()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new RadListDataItem SelectedItem
        {
            get { return base.SelectedItem as RadListDataItem; }
            set { base.SelectedItem = value; }
        }

        /// <summary>
        /// DropDownAnimationEnabled and ShowImageInEditorArea are only kept.
        /// </summary>
        public bool DropDownAnimationEnabled { get; set; }

        public bool ShowImageInEditorArea { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>An item of a RadListView: the object it shows.</summary>
    public class ListViewDataItem
    {
        public ListViewDataItem(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }

        public override string ToString()
        {
            return Convert.ToString(Value);
        }
    }

    public class ListViewDataItemCollection : Collection<ListViewDataItem>
    {
        private readonly ListBox.ObjectCollection shown;

        internal ListViewDataItemCollection(ListBox.ObjectCollection shown)
        {
            this.shown = shown;
        }

        public void Add(object value)
        {
            base.Add(value as ListViewDataItem ?? new ListViewDataItem(value));
        }

        protected override void InsertItem(int index, ListViewDataItem item) { base.InsertItem(index, item); shown.Insert(index, item); }

        protected override void RemoveItem(int index) { base.RemoveItem(index); shown.RemoveAt(index); }

        protected override void ClearItems() { base.ClearItems(); shown.Clear(); }
    }

    public class ListViewItemEventArgs : EventArgs
    {
        public ListViewItemEventArgs(ListViewDataItem item)
        {
            Item = item;
        }

        public ListViewDataItem Item { get; private set; }
    }

    public delegate void ListViewItemEventHandler(object sender, ListViewItemEventArgs e);

    public class RadListView : ListBox, ISupportInitialize
    {
        public RadListView()
        {
            Items = new ListViewDataItemCollection(base.Items);
            ListViewElement = new RadListViewElement(this);
            IntegralHeight = false;
        }

        public event EventHandler SelectedItemChanged;

        public event ListViewItemEventHandler ItemMouseDoubleClick;

        public new ListViewDataItemCollection Items { get; private set; }

        public new ListViewDataItem SelectedItem
        {
            get { return base.SelectedItem as ListViewDataItem; }
            set { base.SelectedItem = value; }
        }

        public RadListViewElement ListViewElement { get; private set; }

        public bool MultiSelect
        {
            get { return SelectionMode == SelectionMode.MultiExtended; }
            set { SelectionMode = value ? SelectionMode.MultiExtended : SelectionMode.One; }
        }

        /// <summary>
        /// Filtering, in-place editing, removing, column reordering and theming are only kept; the
        /// ListBox underneath offers none of them.
        /// </summary>
        public bool EnableFiltering { get; set; }

        public bool AllowEdit { get; set; }

        public bool AllowRemove { get; set; }

        public bool AllowColumnReorder { get; set; }

        public bool EnableTheming { get; set; }

        /// <summary>
        /// Only kept; items keep the ListBox item height.
        /// </summary>
        public Size ItemSize { get; set; }

        public Size GroupItemSize { get; set; }

        /// <summary>
        /// Here BeginEdit and EndEdit suspend and resume drawing, whereas RadListView.BeginEdit
        /// opens an editor on the current item.
        /// </summary>
        public void BeginEdit()
        {
            BeginUpdate();
        }

        public void EndEdit()
        {
            EndUpdate();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItemChanged != null) SelectedItemChanged(this, EventArgs.Empty);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int index = IndexFromPoint(e.Location);
            if (index >= 0 && ItemMouseDoubleClick != null)
                ItemMouseDoubleClick(this, new ListViewItemEventArgs(Items[index]));
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadListViewElement : RadElement
    {
        internal RadListViewElement(RadListView owner)
        {
            ViewElement = new ListViewViewElement(owner);
        }

        public ListViewViewElement ViewElement { get; private set; }
    }

    public class ListViewViewElement : RadElement
    {
        private readonly RadListView owner;

        internal ListViewViewElement(RadListView owner)
        {
            this.owner = owner;
        }

        /// <summary>The element that shows the item, placed where the item is drawn.</summary>
        public RadElement GetElement(ListViewDataItem item)
        {
            int index = owner.Items.IndexOf(item);
            if (index < 0)
                return null;
            Rectangle bounds = owner.GetItemRectangle(index);
            bounds.Offset(owner.Location);
            return new RadElement { ControlBounds = bounds };
        }
    }
}
