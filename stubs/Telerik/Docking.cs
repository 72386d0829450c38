// Stand-in for Telerik's split panels and docking: a RadSplitContainer lays its SplitPanels out side by
// side by their relative sizes; the dock's document tab strip is a TabControl whose pages are the tool
// windows, and hiding a tool window takes its tab away until it is shown again.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class SplitPanelSizeInfo
    {
        public Docking.SplitPanelSizeMode SizeMode { get; set; }

        public SizeF AutoSizeScale { get; set; }

        public Size SplitterCorrection { get; set; }
    }

    public class SplitPanel : Panel, ISupportInitialize
    {
        public SplitPanel()
        {
            SizeInfo = new SplitPanelSizeInfo();
        }

        public RootRadElement RootElement { get; } = new RootRadElement();

        public SplitPanelSizeInfo SizeInfo { get; private set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Lays out its split panels along Orientation, each taking 1/n of the room plus its AutoSizeScale.</summary>
    public class RadSplitContainer : SplitPanel
    {
        private Orientation orientation = Orientation.Vertical;
        private int splitterWidth = 4;

        /// <summary>Vertical puts the panels side by side, Horizontal one above another.</summary>
        public Orientation Orientation
        {
            get { return orientation; }
            set { orientation = value; PerformLayout(); }
        }

        public int SplitterWidth
        {
            get { return splitterWidth; }
            set { splitterWidth = value; PerformLayout(); }
        }

        public bool IsCleanUpTarget { get; set; }

        public new RadElement GetChildAt(int index)
        {
            return RootElement.GetChildAt(index);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Control[] panels = Controls.Cast<Control>().ToArray();
            if (panels.Length == 0)
                return;
            Rectangle room = DisplayRectangle;
            bool across = orientation == Orientation.Vertical;
            int total = (across ? room.Width : room.Height) - splitterWidth * (panels.Length - 1);
            int position = across ? room.Left : room.Top;
            for (int i = 0; i < panels.Length; i++)
            {
                SizeF scale = panels[i] is SplitPanel ? ((SplitPanel)panels[i]).SizeInfo.AutoSizeScale : SizeF.Empty;
                int size = i == panels.Length - 1
                    ? (across ? room.Right : room.Bottom) - position
                    : Math.Max(0, (int)(total * (1.0 / panels.Length + (across ? scale.Width : scale.Height))));
                panels[i].Bounds = across ? new Rectangle(position, room.Top, size, room.Height) : new Rectangle(room.Left, position, room.Width, size);
                position += size + splitterWidth;
            }
        }
    }
}

namespace Telerik.WinControls.UI.Docking
{
    public enum SplitPanelSizeMode { Auto, Absolute, Relative, Fill }

    public enum DockState { Docked, TabbedDocument, AutoHide, Hidden, Floating }

    public enum DockWindowInsertOrder { Default, ToFront, ToBack }

    public enum DockTransactionType { DockStateChanged, Close, Redock, AutoHide, Float }

    public enum ToolStripCaptionButtons { None = 0, Close = 1, AutoHide = 2, SystemMenu = 4, All = 7 }

    public class DocumentContainer : RadSplitContainer
    {
    }

    /// <summary>The tab strip of the dock's documents: its tab pages are tool windows.</summary>
    public class DocumentTabStrip : TabControl, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();

        public bool CanUpdateChildIndex { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A dock window shown as a tab; Hide takes the tab away and Show puts it back in its place.</summary>
    public class ToolWindow : TabPage
    {
        private TabControl strip;
        private int index;

        public string Caption { get; set; }

        public DockState PreviousDockState { get; set; }

        public ToolStripCaptionButtons ToolCaptionButtons { get; set; }

        public new void Show()
        {
            if (strip == null || Parent == strip)
                return;
            TabPage selected = strip.SelectedTab;
            strip.TabPages.Insert(Math.Min(index, strip.TabPages.Count), this);
            // Mono keeps the selected index across the insert; selecting the old page first makes the change seen.
            strip.SelectedTab = selected;
            strip.SelectedTab = this;
        }

        public new void Hide()
        {
            strip = Parent as TabControl ?? strip;
            if (strip == null || Parent != strip)
                return;
            index = strip.TabPages.IndexOf(this);
            strip.TabPages.Remove(this);
        }

        public new bool Focus()
        {
            TabControl tabs = Parent as TabControl;
            if (tabs != null) tabs.SelectedTab = this;
            return base.Focus();
        }
    }

    public class DocumentManager
    {
        public DockWindowInsertOrder DocumentInsertOrder { get; set; }
    }

    public class DockWindowCancelEventArgs : CancelEventArgs
    {
        public DockWindowCancelEventArgs(ToolWindow dockWindow)
        {
            DockWindow = dockWindow;
        }

        public ToolWindow DockWindow { get; private set; }
    }

    public class DockStateChangingEventArgs : DockWindowCancelEventArgs
    {
        public DockStateChangingEventArgs(ToolWindow dockWindow, DockState newDockState) : base(dockWindow)
        {
            NewDockState = newDockState;
        }

        public DockState NewDockState { get; private set; }
    }

    public class DockTransaction
    {
        public DockTransactionType TransactionType { get; set; }

        public ToolWindow[] AssociatedWindows { get; set; }
    }

    public class RadDockTransactionCancelEventArgs : CancelEventArgs
    {
        public DockTransaction Transaction { get; set; }
    }

    public delegate void DockStateChangingEventHandler(object sender, DockStateChangingEventArgs e);

    public delegate void RadDockTransactionCancelEventHandler(object sender, RadDockTransactionCancelEventArgs e);

    /// <summary>
    /// The dock: its document container holds the tab strip of tool windows. The windows can only be
    /// shown and hidden by the program; with no floating or auto-hide in the stand-in, the dock-state
    /// events have nothing that raises them.
    /// </summary>
    public class RadDock : RadSplitContainer
    {
        public RadDock()
        {
            DocumentManager = new DocumentManager();
        }

        public event DockStateChangingEventHandler DockStateChanging;

        public event RadDockTransactionCancelEventHandler TransactionCommitting;

        public DocumentManager DocumentManager { get; private set; }

        public bool ShowDocumentCloseButton { get; set; }

        public DocumentContainer MainDocumentContainer { get; set; }

        public ToolWindow ActiveWindow { get; set; }
    }
}
