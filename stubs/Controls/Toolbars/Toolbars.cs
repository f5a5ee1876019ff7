// Stands in for the commercial control library's toolbars manager and ribbon (UltraWinToolbars):
// only what the program's forms name, drawn with Windows Forms' MenuStrip (application menu and
// tab-item toolbar), TabControl + ToolStrip (ribbon tabs and groups) and ContextMenuStrip (popup menus).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars {
    /// <summary>
    /// Holds the ribbon and tool objects the forms set up, then turns them into controls at the
    /// first EndInit. That call attaches each registered context menu and, if the ribbon is
    /// visible, builds it on the top dock area, creating one in DockWithinContainer when none
    /// registered itself. The ribbon is a MenuStrip with an application-menu item and right-aligned
    /// tab-item tools, over a TabControl with a GroupBox-wrapped ToolStrip per group. Each placed
    /// tool is tied through Root to the manager's tool of the same key, whose SharedProps and combo
    /// state all its items show. Clicks raise the manager's ToolClick, and combo choices raise that
    /// shared tool's ToolValueChanged.
    /// </summary>
    public enum DockedPosition { Left, Right, Top, Bottom }
    public enum RibbonToolSize { Default, Large }
    public enum RuntimeCustomizationOptions { None }
    public enum ToolDisplayStyle { Default, ImageAndText }

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public class ToolEventArgs : EventArgs {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
    public class ToolClickEventArgs : ToolEventArgs { public ToolClickEventArgs(ToolBase tool) : base(tool) { } }

    public class ToolAppearances { public Appearance Appearance { get; set; } }
    public class InstanceProps {
        public bool IsFirstInGroup { get; set; }
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
    }

    /// <summary>Properties shared by every instance of a tool key; Enabled and Visible apply at
    /// once to every item shown for it.</summary>
    public class SharedProps {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        bool enabled = true, visible = true;
        public bool Enabled { get { return enabled; } set { enabled = value; foreach (var i in Items) i.Enabled = value; } }
        public bool Visible { get { return visible; } set { visible = value; foreach (var i in Items) i.Visible = value; } }
        public string Caption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public ToolAppearances AppearancesLarge { get; } = new ToolAppearances();
        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();
    }

    public class ToolsCollection : List<ToolBase> {
        public ToolBase this[string key] {
            get { var t = Find(key); if (t == null) throw new KeyNotFoundException(key); return t; }
        }
        internal ToolBase Find(string key) { return this.FirstOrDefault(t => t.Key == key); }
    }

    public abstract class ToolBase {
        readonly SharedProps own = new SharedProps();
        /// <summary>The manager's tool of the same key, which holds the shared state.</summary>
        internal ToolBase Root;
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get { return Root != null && Root != this ? Root.SharedProps : own; } }
        public SharedProps SharedPropsInternal { get { return SharedProps; } }
        public InstanceProps InstanceProps { get; } = new InstanceProps();

        internal virtual ToolStripItem CreateItem(UltraToolbarsManager m, bool menu, bool large) {
            ToolStripItem it = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            Show(it, large);
            it.Click += (s, e) => m.OnToolClick(this);
            return it;
        }

        protected void Show(ToolStripItem it, bool large) {
            var sp = SharedProps;
            if (!(it is ToolStripControlHost)) it.Text = sp.Caption ?? Key;
            var a = (large ? sp.AppearancesLarge : sp.AppearancesSmall).Appearance
                ?? (large ? sp.AppearancesSmall : sp.AppearancesLarge).Appearance;
            if (a != null && a.Image is Image) it.Image = (Image)a.Image;
            if (large) { it.TextImageRelation = TextImageRelation.ImageAboveText; it.ImageScaling = ToolStripItemImageScaling.SizeToFit; }
            it.Enabled = sp.Enabled;
            it.Visible = sp.Visible;
            sp.Items.Add(it);
        }
    }

    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }
    public class PopupControlContainerTool : ToolBase { public PopupControlContainerTool(string key) : base(key) { } }

    /// <summary>A menu of tools: a drop-down on a toolbar, or a control's context menu.</summary>
    public class PopupMenuTool : ToolBase {
        public PopupMenuTool(string key) : base(key) { }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        internal override ToolStripItem CreateItem(UltraToolbarsManager m, bool menu, bool large) {
            ToolStripDropDownItem it = menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Show(it, large);
            m.AddTools(it.DropDownItems, Tools, true, false);
            return it;
        }
    }

    /// <summary>Lists the MDI children of the manager's form; choosing one activates it.</summary>
    public class MdiWindowListTool : ToolBase {
        public MdiWindowListTool(string key) : base(key) { }
        internal override ToolStripItem CreateItem(UltraToolbarsManager m, bool menu, bool large) {
            ToolStripDropDownItem it = menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Show(it, large);
            it.DropDownItems.Add("");
            it.DropDownOpening += (s, e) => {
                it.DropDownItems.Clear();
                var form = m.DockWithinContainer as Form;
                if (form == null) return;
                foreach (var child in form.MdiChildren.Where(c => !c.IsDisposed && c.Visible)) {
                    var ci = new ToolStripMenuItem(child.Text) { Checked = child == form.ActiveMdiChild };
                    ci.Click += (s2, e2) => child.Activate();
                    it.DropDownItems.Add(ci);
                }
            };
            return it;
        }
    }

    public class TextBoxTool : ToolBase {
        public TextBoxTool(string key) : base(key) { }
        /// <summary>
        /// Always empty here, unlike the library's TextBoxTool, whose Text is what was typed into
        /// it; only ComboBoxTool gives another value.
        /// </summary>
        public virtual string Text { get { return ""; } }
    }

    /// <summary>A drop-down list of a ValueList; Value is the chosen item's DataValue. Every
    /// instance shows the state of the manager's tool of the same key.</summary>
    public class ComboBoxTool : TextBoxTool {
        ValueList valueList; object value; int index = -1; bool showing;
        public ComboBoxTool(string key) : base(key) { }
        ComboBoxTool R { get { return Root as ComboBoxTool ?? this; } }
        public event ToolEventHandler ToolValueChanged;

        public ValueList ValueList {
            get { return R.valueList; }
            set { var r = R; r.valueList = value; r.index = -1; r.Fill(); r.Select(r.IndexOf(r.value), r.value, false); }
        }
        public object Value { get { return R.value; } set { var r = R; r.Select(r.IndexOf(value), value, true); } }
        public override string Text { get { var i = R.Item(R.index); return i != null ? i.DisplayText : base.Text; } }
        void SelectIndex(int i) { var r = R; r.Select(i, r.Item(i) == null ? null : r.Item(i).DataValue, true); }

        ValueListItem Item(int i) { return valueList != null && i >= 0 && i < valueList.ValueListItems.Count ? valueList.ValueListItems[i] : null; }
        int IndexOf(object v) { return valueList == null || v == null ? -1 : valueList.ValueListItems.ToList().FindIndex(x => Equals(x.DataValue, v)); }
        IEnumerable<ToolStripComboBox> Boxes { get { return SharedProps.Items.OfType<ToolStripComboBox>(); } }

        void Fill() {
            foreach (var b in Boxes) {
                b.Items.Clear();
                if (valueList != null) foreach (var i in valueList.ValueListItems) b.Items.Add(i.DisplayText ?? Convert.ToString(i.DataValue));
            }
        }
        void Select(int i, object v, bool raise) {
            bool changed = i != index || !Equals(v, value);
            index = i; value = v;
            showing = true;
            try { foreach (var b in Boxes) b.SelectedIndex = i < b.Items.Count ? i : -1; } finally { showing = false; }
            if (raise && changed && ToolValueChanged != null) ToolValueChanged(this, new ToolEventArgs(this));
        }

        internal override ToolStripItem CreateItem(UltraToolbarsManager m, bool menu, bool large) {
            var b = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, ToolTipText = SharedProps.Caption };
            Show(b, false);
            b.Image = null;
            if (valueList != null) foreach (var i in valueList.ValueListItems) b.Items.Add(i.DisplayText ?? Convert.ToString(i.DataValue));
            b.SelectedIndex = index < b.Items.Count ? index : -1;
            b.SelectedIndexChanged += (s, e) => { if (!showing) SelectIndex(b.SelectedIndex); };
            return b;
        }
    }

    public class ToolAreaTools { public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(); }
    public class ApplicationMenu {
        public ToolAreaTools ToolAreaLeft { get; } = new ToolAreaTools();
        public ToolAreaTools ToolAreaRight { get; } = new ToolAreaTools();
    }
    public class QuickAccessToolbarSettings { public DefaultableBoolean UseLargeImages { get; set; } }
    /// <summary>
    /// Its settings are only stored: BuildRibbon draws no quick access toolbar, which the library
    /// shows beside the ribbon.
    /// </summary>
    public class QuickAccessToolbar {
        public QuickAccessToolbarSettings Settings { get; } = new QuickAccessToolbarSettings();
        public bool Visible { get; set; } = true;
    }
    public class RibbonGroup {
        public RibbonGroup(string key) { Key = key; }
        public string Key { get; }
        public string Caption { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }
    public class RibbonTab {
        public RibbonTab(string key) { Key = key; }
        public string Key { get; }
        public string Caption { get; set; }
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }
    public class Ribbon {
        public ApplicationMenu ApplicationMenu { get; } = new ApplicationMenu();
        public Image ApplicationMenuButtonImage { get; set; }
        public List<RibbonTab> NonInheritedRibbonTabs { get; } = new List<RibbonTab>();
        public QuickAccessToolbar QuickAccessToolbar { get; } = new QuickAccessToolbar();
        public ToolAreaTools TabItemToolbar { get; } = new ToolAreaTools();
        public bool Visible { get; set; }
    }

    /// <summary>A docked edge of the form; the top one holds the ribbon.</summary>
    public class UltraToolbarsDockArea : Control {
        DockedPosition position; UltraToolbarsManager manager;
        public DockedPosition DockedPosition {
            get { return position; }
            set {
                position = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right
                     : value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom;
            }
        }
        public UltraToolbarsManager ToolbarsManager {
            get { return manager; }
            set { manager = value; if (value != null) value.Areas.Add(this); }
        }
        public int InitialResizeAreaExtent { get; set; }
    }

    /// <summary>Builds, at EndInit, the ribbon on the top dock area of its form: a menu strip with
    /// the application menu and the tab-item toolbar, then a tab per ribbon tab with a box per
    /// group. Every shown tool raises ToolClick with its key.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize {
        internal readonly List<UltraToolbarsDockArea> Areas = new List<UltraToolbarsDockArea>();
        readonly Dictionary<Control, string> contextMenus = new Dictionary<Control, string>();
        bool built;

        public UltraToolbarsManager(IContainer container) { if (container != null) container.Add(this); }

        public ToolsCollection Tools { get; } = new ToolsCollection();
        public Ribbon Ribbon { get; } = new Ribbon();
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        /// <summary>
        /// This and the display settings down to UseLargeImagesOnMenu are only stored. Nothing here
        /// reads them, so they change neither the ribbon nor the menus, while the library applies
        /// them to what it draws.
        /// </summary>
        public bool Office2007UICompatibility { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public bool ShowShortcutsInToolTips { get; set; }
        public bool UseLargeImagesOnMenu { get; set; }
        public event ToolClickEventHandler ToolClick;

        internal void OnToolClick(ToolBase tool) { if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool)); }

        /// <summary>Shows the PopupMenuTool of that key as the control's context menu.</summary>
        public void SetContextMenuUltra(Control control, string key) {
            contextMenus[control] = key;
            if (built) ApplyContextMenu(control, key);
        }

        public void BeginInit() { }
        public void EndInit() {
            if (built) return;
            built = true;
            foreach (var kv in contextMenus) ApplyContextMenu(kv.Key, kv.Value);
            if (!Ribbon.Visible) return;
            var top = Areas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (top == null) {
                if (DockWithinContainer == null) return;
                top = new UltraToolbarsDockArea { DockedPosition = DockedPosition.Top, ToolbarsManager = this };
                DockWithinContainer.Controls.Add(top);
            }
            BuildRibbon(top);
        }

        internal void AddTools(ToolStripItemCollection items, IEnumerable<ToolBase> tools, bool menu, bool ribbon) {
            foreach (var t in tools) {
                var root = Tools.Find(t.Key) ?? t;
                t.Root = root;
                if (t.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                if (!menu && root is TextBoxTool) {
                    var label = new ToolStripLabel(root.SharedProps.Caption);
                    root.SharedProps.Items.Add(label);
                    items.Add(label);
                }
                var it = root.CreateItem(this, menu, ribbon && t.InstanceProps.PreferredSizeOnRibbon == RibbonToolSize.Large);
                if (!menu) it.AutoToolTip = false;
                items.Add(it);
            }
        }

        void ApplyContextMenu(Control control, string key) {
            var popup = Tools.Find(key) as PopupMenuTool;
            if (popup == null) return;
            var cms = new ContextMenuStrip();
            AddTools(cms.Items, popup.Tools, true, false);
            SetMenu(control, cms);
        }
        static void SetMenu(Control c, ContextMenuStrip cms) {
            if (c.ContextMenuStrip == null || c.ContextMenuStrip.Tag == (object)"toolbars") c.ContextMenuStrip = cms;
            cms.Tag = "toolbars";
            foreach (Control child in c.Controls) SetMenu(child, cms);
        }

        void BuildRibbon(UltraToolbarsDockArea top) {
            var menu = new MenuStrip { Dock = DockStyle.Top, BackColor = top.BackColor };
            var am = Ribbon.ApplicationMenu;
            if (am.ToolAreaLeft.NonInheritedTools.Count + am.ToolAreaRight.NonInheritedTools.Count > 0) {
                var app = new ToolStripMenuItem("Menu", Ribbon.ApplicationMenuButtonImage);
                AddTools(app.DropDownItems, am.ToolAreaLeft.NonInheritedTools, true, false);
                if (am.ToolAreaRight.NonInheritedTools.Count > 0) app.DropDownItems.Add(new ToolStripSeparator());
                AddTools(app.DropDownItems, am.ToolAreaRight.NonInheritedTools, true, false);
                menu.Items.Add(app);
            }
            int n = menu.Items.Count;
            AddTools(menu.Items, Ribbon.TabItemToolbar.NonInheritedTools, false, false);
            for (int i = n; i < menu.Items.Count; i++) menu.Items[i].Alignment = ToolStripItemAlignment.Right;

            var tabs = new TabControl { Dock = DockStyle.Top, Height = 134 };
            foreach (var tab in Ribbon.NonInheritedRibbonTabs) {
                var page = new TabPage((tab.Caption ?? tab.Key).Replace("&", "")) { BackColor = top.BackColor };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var g in tab.Groups) {
                    var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden,
                                                ImageScalingSize = new Size(32, 32), BackColor = top.BackColor,
                                                RenderMode = ToolStripRenderMode.System };
                    AddTools(strip.Items, g.Tools, false, true);
                    // Mono draws a hosted combo as tall as a stretched strip; flow layout keeps its height.
                    if (strip.Items.OfType<ToolStripControlHost>().Any()) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                    var box = new GroupBox { Text = g.Caption ?? g.Key, Height = 84 };
                    box.Controls.Add(strip);
                    box.Width = Math.Max(strip.PreferredSize.Width + 8, TextRenderer.MeasureText(box.Text, box.Font).Width + 16);
                    flow.Controls.Add(box);
                }
                page.Controls.Add(flow);
                tabs.TabPages.Add(page);
            }
            top.Controls.Add(tabs);
            if (menu.Items.Count > 0) top.Controls.Add(menu);
            top.Height = (menu.Items.Count > 0 ? menu.PreferredSize.Height : 0) + tabs.Height;
        }
    }
}
