// Stand-in for Telerik's ribbon, menus and status strip. Items are shown by ToolStrip items: a
// RadButtonElement by a ToolStripButton, a RadMenuItem by a ToolStripMenuItem, a label by a status
// label; the ribbon is a tab control with a group box per RadRibbonBarGroup, under a bar holding the
// application menu and the quick-access items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Every container here (RadMenuItem, RadMenu, RadStatusStrip, RadRibbonBarGroup, RibbonTab,
    /// RadRibbonBar) keeps its items in a RadItemCollection and rebuilds its display on each
    /// Changed event. The handler clears the ToolStrip items or controls, then adds each item's
    /// ToolStripItem or HostControl again in collection order. The application menu is rebuilt the
    /// same way and always ends with a separator, the Options button and the Exit button. The
    /// quick-access handler keeps the bar's first item, the application menu. Radio elements in one
    /// ribbon group turn each other off before the new state and event are applied.
    /// </summary>
    public class RadButtonElement : RadItem
    {
        public RadButtonElement() : base(new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText }) { }
    }

    public class RadLabelElement : RadItem
    {
        public RadLabelElement() : base(new ToolStripStatusLabel()) { }
    }

    /// <summary>A radio item: turning it on turns off the radio items beside it, then raises its event.</summary>
    public class RadRadioButtonElement : RadItem
    {
        private ToggleState toggleState;

        public RadRadioButtonElement() : base(new ToolStripButton { TextImageRelation = TextImageRelation.ImageBeforeText }) { }

        public event StateChangedEventHandler ToggleStateChanged;

        public ToggleState ToggleState
        {
            get { return toggleState; }
            set
            {
                if (toggleState == value)
                    return;
                if (value == ToggleState.On && ParentItem is RadRibbonBarGroup)
                    foreach (RadRadioButtonElement other in ((RadRibbonBarGroup)ParentItem).Items.OfType<RadRadioButtonElement>().Where(r => r != this))
                        other.ToggleState = ToggleState.Off;
                toggleState = value;
                ((ToolStripButton)ToolStripItem).Checked = value == ToggleState.On;
                if (ToggleStateChanged != null) ToggleStateChanged(this, new StateChangedEventArgs(value));
            }
        }

        public bool IsChecked
        {
            get { return ToggleState == ToggleState.On; }
            set { ToggleState = value ? ToggleState.On : ToggleState.Off; }
        }

        protected override void OnClick(EventArgs e)
        {
            IsChecked = true;
            base.OnClick(e);
        }
    }

    public class RadMenuItem : RadItem
    {
        public RadMenuItem() : base(new ToolStripMenuItem())
        {
            Items = new RadItemCollection(this);
            Items.Changed += () => Show(((ToolStripMenuItem)ToolStripItem).DropDownItems, Items);
        }

        public RadItemCollection Items { get; private set; }

        internal static void Show(ToolStripItemCollection shown, RadItemCollection items)
        {
            shown.Clear();
            foreach (RadItem item in items)
                shown.Add(item.ToolStripItem);
        }
    }

    public class RadMenuButtonItem : RadItem
    {
        public RadMenuButtonItem() : base(new ToolStripButton())
        {
            ButtonElement = new RadButtonElement();
        }

        public RadButtonElement ButtonElement { get; private set; }
    }

    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public RadMenu()
        {
            Items = new RadItemCollection();
            Items.Changed += () => RadMenuItem.Show(base.Items, Items);
        }

        public new RadItemCollection Items { get; private set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        public RadStatusStrip()
        {
            Items = new RadItemCollection();
            Items.Changed += () => RadMenuItem.Show(base.Items, Items);
        }

        public new RadItemCollection Items { get; private set; }

        public void SetSpring(RadItem item, bool spring)
        {
            ToolStripStatusLabel label = item.ToolStripItem as ToolStripStatusLabel;
            if (label != null) label.Spring = spring;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A group of a ribbon tab: a group box with a tool strip of its items.</summary>
    public class RadRibbonBarGroup : RadItem
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.None, AutoSize = true, Location = new Point(4, 18), GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false };

        public RadRibbonBarGroup() : base(new GroupBox { AutoSize = true, AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink, Padding = new Padding(3, 3, 3, 3), MinimumSize = new Size(90, 0) })
        {
            HostControl.Controls.Add(strip);
            Items = new RadItemCollection(this);
            Items.Changed += () => RadMenuItem.Show(strip.Items, Items);
        }

        public RadItemCollection Items { get; private set; }

        public Orientation Orientation
        {
            get { return strip.LayoutStyle == ToolStripLayoutStyle.VerticalStackWithOverflow ? Orientation.Vertical : Orientation.Horizontal; }
            set { strip.LayoutStyle = value == Orientation.Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow; }
        }
    }

    /// <summary>A ribbon tab: a tab page with its groups side by side.</summary>
    public class RibbonTab : RadItem
    {
        private readonly FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public RibbonTab() : base(new TabPage())
        {
            HostControl.Controls.Add(groups);
            Items = new RadItemCollection(this);
            Items.Changed += () =>
            {
                groups.Controls.Clear();
                foreach (RadItem item in Items)
                    groups.Controls.Add(item.HostControl);
            };
        }

        public RadItemCollection Items { get; private set; }

        public bool IsSelected
        {
            get
            {
                TabControl tabs = HostControl.Parent as TabControl;
                return tabs != null && tabs.SelectedTab == HostControl;
            }
            set
            {
                TabControl tabs = HostControl.Parent as TabControl;
                if (value && tabs != null) tabs.SelectedTab = (TabPage)HostControl;
            }
        }

        public int NumberOfColors { get; set; }

        public double Opacity { get; set; }
    }

    public class RibbonBarLocalizationSettings
    {
        public string MaximizeRibbonItemText { get; set; }

        public string MinimizeRibbonItemText { get; set; }

        public string ShowQuickAccessMenuAboveItemText { get; set; }

        public string ShowQuickAccessMenuBelowItemText { get; set; }
    }

    /// <summary>
    /// The ribbon: a bar with the application menu (start menu items, Options, Exit) and the quick-access
    /// items, over a tab control with a page per command tab.
    /// </summary>
    public class RadRibbonBar : UserControl, ISupportInitialize
    {
        private readonly ToolStrip bar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripDropDownButton applicationMenu = new ToolStripDropDownButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public RadRibbonBar()
        {
            Dock = DockStyle.Top;
            Controls.Add(tabs);
            Controls.Add(bar);
            bar.Items.Add(applicationMenu);
            CommandTabs = new RadItemCollection();
            StartMenuItems = new RadItemCollection();
            QuickAccessToolBarItems = new RadItemCollection();
            OptionsButton = new RadButtonElement();
            ExitButton = new RadButtonElement();
            LocalizationSettings = new RibbonBarLocalizationSettings();
            CommandTabs.Changed += () =>
            {
                tabs.TabPages.Clear();
                foreach (RadItem tab in CommandTabs)
                    tabs.TabPages.Add((TabPage)tab.HostControl);
            };
            StartMenuItems.Changed += ShowApplicationMenu;
            QuickAccessToolBarItems.Changed += () =>
            {
                while (bar.Items.Count > 1)
                    bar.Items.RemoveAt(1);
                foreach (RadItem item in QuickAccessToolBarItems)
                    bar.Items.Add(item.ToolStripItem);
            };
            ShowApplicationMenu();
        }

        public RadItemCollection CommandTabs { get; private set; }

        public RadItemCollection StartMenuItems { get; private set; }

        public RadItemCollection QuickAccessToolBarItems { get; private set; }

        public RadButtonElement OptionsButton { get; private set; }

        public RadButtonElement ExitButton { get; private set; }

        public RibbonBarLocalizationSettings LocalizationSettings { get; private set; }

        public Image StartButtonImage
        {
            get { return applicationMenu.Image; }
            set { applicationMenu.Image = value; }
        }

        public override string Text
        {
            get { return applicationMenu.Text; }
            set { applicationMenu.Text = value; }
        }

        private void ShowApplicationMenu()
        {
            applicationMenu.DropDownItems.Clear();
            foreach (RadItem item in StartMenuItems)
                applicationMenu.DropDownItems.Add(item.ToolStripItem);
            applicationMenu.DropDownItems.Add(new ToolStripSeparator());
            applicationMenu.DropDownItems.Add(OptionsButton.ToolStripItem);
            applicationMenu.DropDownItems.Add(ExitButton.ToolStripItem);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
