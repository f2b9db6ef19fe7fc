// Stand-in for the Infragistics dock manager (Infragistics.Win.UltraWinDock). The designer code
// already places each docked control inside its WindowDockingArea and DockableWindow, so those
// are plain panels; the manager and its panes keep their settings as data.
namespace Infragistics.Win.UltraWinDock
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public enum DockedLocation { DockedTop, DockedBottom }

    public enum ChildPaneStyle { Default, TabGroup }

    public enum DockAreaLayoutStyle { Default, FillContainer }

    public enum Location { Top, Bottom }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
            DockAreas = new List<DockAreaPane>();
            DefaultGroupSettings = new GroupSettings();
            DefaultPaneSettings = new PaneSettings();
        }

        public UltraDockManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public List<DockAreaPane> DockAreas { get; private set; }
        public GroupSettings DefaultGroupSettings { get; private set; }
        public PaneSettings DefaultPaneSettings { get; private set; }
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool UseDefaultContextMenus { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// This stub ignores both arguments. In Infragistics the location sets the side the area
        /// docks to, and the id identifies the pane.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
            Panes = new List<DockablePaneBase>();
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; private set; }
        public Size UnfilledSize { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// This stub ignores all five arguments. Infragistics uses them to place the pane under its
        /// floating and docked parents.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        private Control control;

        /// <summary>The docked control, which fills its pane.</summary>
        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                value.Dock = DockStyle.Fill;
            }
        }

        public Rectangle OriginalControlBounds { get; set; }
    }

    /// <summary>The controls a dock manager places on its host.</summary>
    public class DockControlBase : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : DockControlBase { }

    public class DockableWindow : DockControlBase
    {
        public DockableWindow()
        {
            Dock = DockStyle.Fill;
        }
    }

    public class UnpinnedTabArea : DockControlBase { }

    /// <summary>Shows unpinned panes; none are unpinned here, so it stays hidden.</summary>
    public class AutoHideControl : DockControlBase
    {
        public AutoHideControl()
        {
            Visible = false;
        }
    }
}
