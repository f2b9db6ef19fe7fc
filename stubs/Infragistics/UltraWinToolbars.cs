// Stand-in for the Infragistics toolbars (Infragistics.Win.UltraWinToolbars). The manager keeps
// the root tools (whose shared props hold caption and visibility) and draws each toolbar as a
// System.Windows.Forms ToolStrip in its top dock area: a toolbar of popup menus as a MenuStrip.
// A click on a tool raises ToolClick with the tool's key.
namespace Infragistics.Win.UltraWinToolbars
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public enum DockedPosition { Left, Right, Top, Bottom }

    public enum DropDownArrowStyle { Default, Standard, DoubleArrow }

    public enum StateButtonMenuDisplayStyle { Inherit }

    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private readonly List<ToolStrip> strips = new List<ToolStrip>();

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
            Toolbars = new List<UltraToolbar>();
            Tools = new ToolsCollection(this);
        }

        /// <summary>Raised with the key of the clicked tool.</summary>
        internal event Action<string> ToolClick;

        public List<UltraToolbar> Toolbars { get; private set; }
        public ToolsCollection Tools { get; private set; }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            Build();
        }

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            dockAreas.Add(area);
        }

        /// <summary>(Re)draws every toolbar that has tools into the top dock area.</summary>
        internal void Build()
        {
            // This stub draws every toolbar into the top dock area. Infragistics docks each
            // toolbar on the side that its own DockedPosition names.
            UltraToolbarsDockArea area = dockAreas.First(a => a.DockedPosition == DockedPosition.Top);
            foreach (ToolStrip old in strips) old.Dispose();
            strips.Clear();
            // Docked to the top, the strip added last is the topmost, so the rows go in backwards.
            foreach (UltraToolbar toolbar in Toolbars.Where(t => t.NonInheritedTools.Count > 0).OrderByDescending(t => t.DockedRow))
            {
                bool menu = toolbar.NonInheritedTools.All(t => Root(t) is PopupMenuTool);
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.Dock = DockStyle.Top;
                foreach (ToolBase tool in toolbar.NonInheritedTools) strip.Items.Add(CreateItem(tool, menu));
                strips.Add(strip);
                area.Controls.Add(strip);
            }
            area.Height = strips.Sum(s => s.PreferredSize.Height);
            Refresh();
        }

        /// <summary>Brings every drawn item in line with its tool's shared props.</summary>
        internal void Refresh()
        {
            foreach (ToolStrip strip in strips) Refresh(strip.Items);
        }

        private static void Refresh(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                SharedProps props = (SharedProps)item.Tag;
                item.Text = props.Caption ?? item.Name;
                item.Available = props.Visible;
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null) Refresh(dropDown.DropDownItems);
            }
        }

        /// <summary>A tool placed on a toolbar or menu shares the props of the root tool of its key.</summary>
        private ToolBase Root(ToolBase tool)
        {
            return Tools.Find(tool.Key) ?? tool;
        }

        private ToolStripItem CreateItem(ToolBase tool, bool inMenu)
        {
            ToolBase root = Root(tool);
            PopupMenuTool popup = root as PopupMenuTool;
            ToolStripItem item;
            if (inMenu) item = new ToolStripMenuItem();
            else if (popup != null) item = new ToolStripDropDownButton();
            else item = new ToolStripButton();
            item.Name = root.Key;
            item.Tag = root.SharedPropsInternal;
            if (popup != null)
            {
                foreach (ToolBase child in popup.Tools) ((ToolStripDropDownItem)item).DropDownItems.Add(CreateItem(child, true));
            }
            else
            {
                // A click reaches handlers only as the bare key, through an internal event.
                // Infragistics instead raises a public ToolClick event whose ToolClickEventArgs
                // carry the tool.
                item.Click += (sender, e) => { if (ToolClick != null) ToolClick(root.Key); };
            }
            return item;
        }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        private readonly UltraToolbarsManager manager;

        internal ToolsCollection(UltraToolbarsManager manager)
        {
            this.manager = manager;
        }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = Find(key);
                if (tool == null) throw new KeyNotFoundException("No tool " + key);
                return tool;
            }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools) Add(tool);
        }

        internal ToolBase Find(string key)
        {
            return this.FirstOrDefault(t => t.Key == key);
        }

        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            if (manager != null) item.SharedPropsInternal.Manager = manager;
        }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection(null);
            Settings = new ToolbarSettings();
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; private set; }
        public ToolbarSettings Settings { get; private set; }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                value.AddDockArea(this);
            }
        }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedPropsInternal = new SharedProps();
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }
        public SharedProps SharedPropsInternal { get; private set; }
        public InstanceProps InstanceProps { get; private set; }
        public string ForceApplyResources { get; set; }

        public SharedProps SharedProps
        {
            get { return SharedPropsInternal; }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// This stub ignores the option set key and draws the tool as a plain button. In
        /// Infragistics, state buttons that share an option set uncheck one another.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        /// <summary>
        /// In this stub the tool holds no control and is drawn as a plain button. In Infragistics a
        /// control container tool hosts a control on the toolbar.
        /// </summary>
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(null);
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; private set; }
    }

    /// <summary>What every placement of a tool shares; a change redraws the manager's items.</summary>
    public class SharedProps
    {
        private string caption;
        private bool visible = true;

        public SharedProps()
        {
            AppearancesLarge = new AppearancesHolder();
            AppearancesSmall = new AppearancesHolder();
        }

        internal UltraToolbarsManager Manager { get; set; }

        public AppearancesHolder AppearancesLarge { get; private set; }
        public AppearancesHolder AppearancesSmall { get; private set; }
        /// <summary>
        /// This stub keeps the shortcut but never handles it. In Infragistics, pressing the
        /// shortcut clicks the tool.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        private void Changed()
        {
            if (Manager != null) Manager.Refresh();
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class AppearancesHolder
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
    }
}
