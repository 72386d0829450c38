// Stand-in for Telerik's element layer (RadElement, RadItem), shapes, themes, localization and the
// toggle state: the parts of Telerik.WinControls that the forms and their designer code use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }

    public enum DisplayStyle { None, Text, Image, ImageAndText }

    public enum RadAutoSizeMode { Auto, FitToAvailableSize, WrapAroundChildren }

    public enum RadDropDownStyle { DropDown, DropDownList }

    /// <summary>A light element: designer values are kept, a few map onto a WinForms part.</summary>
    public class RadElement
    {
        private readonly List<RadElement> children = new List<RadElement>();

        public Padding Padding { get; set; }

        public Padding Margin { get; set; }

        public bool AutoSize { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public RadAutoSizeMode AutoSizeMode { get; set; }

        public Rectangle ControlBounds { get; set; }

        public bool ApplyShapeToControl { get; set; }

        public bool StretchHorizontally { get; set; }

        public bool StretchVertically { get; set; }

        public int ZIndex { get; set; }

        public bool CanFocus { get; set; }

        public IList<RadElement> Children { get { return children; } }

        public Rectangle ControlBoundingRectangle
        {
            get { return HostControl == null ? ControlBounds : HostControl.Bounds; }
        }

        /// <summary>The WinForms control that shows this element, where it has one.</summary>
        internal virtual Control HostControl { get { return null; } }

        public RadElement GetChildAt(int index)
        {
            while (children.Count <= index)
                children.Add(new UI.SplitContainerElement());
            return children[index];
        }

        /// <summary>
        /// Does nothing in this stub, so MeasureOverride is never reached; Telerik's Measure runs
        /// the element's measure pass, which calls MeasureOverride and sets the desired size.
        /// </summary>
        public void Measure(SizeF availableSize)
        {
        }

        protected virtual SizeF MeasureOverride(SizeF availableSize)
        {
            return availableSize;
        }

        public bool Focus()
        {
            return HostControl != null && HostControl.Focus();
        }
    }

    /// <summary>The root element of a control.</summary>
    public class RootRadElement : RadElement
    {
    }

    /// <summary>An item of a ribbon, menu or status strip, shown by a ToolStripItem or a control.</summary>
    public class RadItem : RadElement
    {
        private readonly Control control;
        private ElementVisibility visibility;
        private string text = string.Empty;

        protected RadItem(ToolStripItem item)
        {
            ToolStripItem = item;
            if (item != null)
                item.Click += (s, e) => OnClick(e);
        }

        protected RadItem(Control control) : this((ToolStripItem)null)
        {
            this.control = control;
        }

        public event EventHandler Click;

        internal ToolStripItem ToolStripItem { get; private set; }

        internal override Control HostControl { get { return control; } }

        /// <summary>The item whose Items hold this one.</summary>
        internal RadItem ParentItem { get; set; }

        public string Name { get; set; }

        public virtual string Text
        {
            get { return ToolStripItem != null ? ToolStripItem.Text : control != null ? control.Text : text; }
            set
            {
                text = value;
                if (ToolStripItem != null) ToolStripItem.Text = value;
                if (control != null) control.Text = value;
            }
        }

        public ElementVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                // Hidden and Collapsed both hide the WinForms part here, so a Hidden item also
                // gives up its room; in Telerik, Hidden keeps the element's space in the layout
                // and only Collapsed removes it.
                if (ToolStripItem != null) ToolStripItem.Visible = value == ElementVisibility.Visible;
                if (control != null) control.Visible = value == ElementVisibility.Visible;
            }
        }

        public bool Enabled
        {
            get { return ToolStripItem != null ? ToolStripItem.Enabled : control == null || control.Enabled; }
            set
            {
                if (ToolStripItem != null) ToolStripItem.Enabled = value;
                if (control != null) control.Enabled = value;
            }
        }

        public Image Image
        {
            get { return ToolStripItem.Image; }
            set { ToolStripItem.Image = value; }
        }

        public string ToolTipText
        {
            get { return ToolStripItem.ToolTipText; }
            set { ToolStripItem.ToolTipText = value; }
        }

        public Font Font
        {
            get { return ToolStripItem.Font; }
            set { ToolStripItem.Font = value; }
        }

        /// <summary>Kept only: the stand-in shows an item's text beside its image, as the images are blank placeholders.</summary>
        public DisplayStyle DisplayStyle { get; set; }

        public ContentAlignment ImageAlignment
        {
            get { return ToolStripItem.ImageAlign; }
            set { ToolStripItem.ImageAlign = value; }
        }

        public TextImageRelation TextImageRelation
        {
            get { return ToolStripItem.TextImageRelation; }
            set { ToolStripItem.TextImageRelation = value; }
        }

        public ContentAlignment TextAlignment { get; set; }

        public string AccessibleName { get; set; }

        public string AccessibleDescription { get; set; }

        public Color BackColor { get; set; }

        public Orientation TextOrientation { get; set; }

        public bool TextWrap { get; set; }

        public ContentAlignment Alignment { get; set; }

        public Rectangle Bounds { get; set; }

        /// <summary>Clicks the item as a user does.</summary>
        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null) Click(this, e);
        }
    }

    public class RadItemCollection : Collection<RadItem>
    {
        private readonly RadItem owner;

        public RadItemCollection() { }

        internal RadItemCollection(RadItem owner)
        {
            this.owner = owner;
        }

        internal event Action Changed;

        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, RadItem item)
        {
            item.ParentItem = owner;
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }

        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged()
        {
            if (Changed != null) Changed();
        }
    }

    /// <summary>A form or control shape; the stand-in keeps rectangular windows.</summary>
    public class RoundRectShape : Component
    {
        public RoundRectShape() { }

        public RoundRectShape(IContainer container)
        {
            container.Add(this);
        }
    }

    public class LightVisualElement : RadElement
    {
        public ContentAlignment TextAlignment { get; set; }

        public Color ForeColor { get; set; }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>Themes are not drawn by the stand-in; the program creates them and applies none.</summary>
    public class Windows7Theme : Component { }

    public class Office2010BlackTheme : Component { }

    public class Office2010BlueTheme : Component { }

    public class Office2010SilverTheme : Component { }
}

namespace Telerik.WinControls.Localization
{
    /// <summary>Holds the provider whose strings the stand-in's controls show.</summary>
    public static class LocalizationProvider<T> where T : class, new()
    {
        private static T current;

        public static T CurrentProvider
        {
            get { return current ?? (current = new T()); }
            set { current = value; }
        }
    }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState)
        {
            ToggleState = toggleState;
        }

        public ToggleState ToggleState { get; private set; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class SplitContainerElement : RadElement
    {
        public int SplitterWidth { get; set; }
    }
}
