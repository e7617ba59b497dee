// Stand-in for the Infragistics toolbars manager (Infragistics.Win.UltraWinToolbars). It lays its
// toolbars out in the top dock area of the form: a toolbar of menus as a menu bar, any other as a tool
// strip. Each tool takes its caption, enabled and visible state from the root tool of the same key
// (manager.Tools), and a click raises ToolClick with that tool. Images are not drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    // Values as in DockStyle, so that a position is also the dock area's docking.
    public enum DockedPosition { Top = 1, Bottom = 2, Left = 3, Right = 4 }

    public enum DropDownArrowStyle { None, Segmented }

    public enum StateButtonMenuDisplayStyle { DisplayCheckmark }

    public enum ToolDisplayStyle { TextOnlyAlways }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is ignored and the tool keeps no checked state, so it is drawn as a
        /// plain button or menu item; the Infragistics state button toggles its checked state on
        /// each click.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        /// <summary>
        /// Holds no control, so it is shown as an ordinary button with its caption; the
        /// Infragistics tool hosts a control inside the toolbar.
        /// </summary>
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        // Set on the manager's own tools and on the menus among them: a change there is shown at once.
        internal UltraToolbarsManager Manager;

        public ToolBase this[string key] => this.FirstOrDefault(t => t.Key == key);

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools) Add(tool);
        }

        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            if (Manager == null) return;
            PopupMenuTool menu = item as PopupMenuTool;
            if (menu != null) menu.Tools.Manager = Manager;
            Manager.LayOut();
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition position;
        private UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set { position = value; Dock = (DockStyle)value; }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager = value; manager.DockAreas.Add(this); }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private bool initialized;

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
            Tools = new ToolsCollection { Manager = this };
        }

        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ToolsCollection Tools { get; }
        internal List<UltraToolbarsDockArea> DockAreas { get; } = new List<UltraToolbarsDockArea>();

        public event EventHandler<ToolClickEventArgs> ToolClick;

        public void BeginInit() { }

        public void EndInit()
        {
            initialized = true;
            LayOut();
        }

        // Builds the toolbars anew in the top dock area, the first row on top.
        internal void LayOut()
        {
            // Only the top dock area is filled and any other dock area stays empty, while
            // Infragistics places each toolbar in the dock area of its docked position.
            UltraToolbarsDockArea area = DockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (!initialized || area == null) return;
            area.SuspendLayout();
            foreach (Control old in area.Controls.Cast<Control>().ToList()) old.Dispose();
            area.Controls.Clear();
            int height = 0;
            foreach (UltraToolbar toolbar in Toolbars.Where(t => t.NonInheritedTools.Count > 0)
                .OrderByDescending(t => t.DockedRow).ThenByDescending(t => t.DockedColumn))
            {
                bool menuBar = toolbar.NonInheritedTools.All(t => t is PopupMenuTool);
                ToolStrip strip = menuBar ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.Dock = DockStyle.Top;
                foreach (ToolBase tool in toolbar.NonInheritedTools) AddItem(strip.Items, tool, menuBar);
                area.Controls.Add(strip);
                height += strip.Height;
            }
            area.Height = height;
            area.ResumeLayout();
        }

        private void AddItem(ToolStripItemCollection items, ToolBase tool, bool inMenu)
        {
            ToolBase root = Tools[tool.Key] ?? tool;
            if (tool.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
            ToolStripItem item;
            PopupMenuTool menu = root as PopupMenuTool;
            if (menu != null)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                foreach (ToolBase child in menu.Tools) AddItem(menuItem.DropDownItems, child, true);
                item = menuItem;
            }
            else
            {
                item = inMenu ? new ToolStripMenuItem { ShortcutKeys = (Keys)root.SharedPropsInternal.Shortcut } : (ToolStripItem)new ToolStripButton();
                item.Click += (sender, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(root));
            }
            item.Name = tool.Key;
            item.Text = root.SharedPropsInternal.Caption ?? tool.SharedPropsInternal.Caption ?? tool.Key;
            // Caption, enabled and visible state are copied when the items are built, so a later
            // change to the shared properties is not shown until LayOut runs again; in
            // Infragistics such a change shows at once on every instance of the tool.
            item.Enabled = root.SharedPropsInternal.Enabled;
            item.Visible = root.SharedPropsInternal.Visible;
            items.Add(item);
        }
    }
}
