// Stands in for the commercial control library's tab control, tabbed MDI manager and tab enums
// (UltraWinTabControl, UltraWinTabbedMdi, UltraWinTabs): only what the program's forms name, drawn
// with Windows Forms' TabControl and ToolStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs {
    public enum TabCloseButtonLocation { None, Tab }
    public enum TabCloseButtonVisibility { Default, Always }
    public enum TabSizing { Default, SizeToText }
}

namespace Infragistics.Win.UltraWinTabControl {
    public class UltraTabPageControl : Panel { }
    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab {
        bool visible = true;
        internal UltraTabControl Owner;
        internal TabPage Page;
        public string Key { get; set; }
        public string Text { get; set; }
        public UltraTabPageControl TabPage { get; set; }
        /// <summary>A hidden tab leaves the tab row; shown again it takes its place back.</summary>
        public bool Visible { get { return visible; } set { visible = value; if (Owner != null) Owner.ShowTabs(); } }
    }

    public class UltraTabsCollection : List<UltraTab> {
        public UltraTab this[string key] {
            get { var t = this.FirstOrDefault(x => x.Key == key); if (t == null) throw new KeyNotFoundException(key); return t; }
        }
    }

    /// <summary>At EndInit each tab's page control moves into a page of an inner TabControl; the
    /// shared controls follow the selected tab.</summary>
    public class UltraTabControl : Control, ISupportInitialize {
        /// <summary>
        /// Only tabs present at EndInit get an inner page, whereas the library's control also shows
        /// tabs added to Tabs later.
        /// </summary>
        readonly TabControl inner = new TabControl { Dock = DockStyle.Fill };
        public UltraTabsCollection Tabs { get; } = new UltraTabsCollection();
        public List<Control> SharedControls { get; } = new List<Control>();
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public void BeginInit() { }
        public void EndInit() {
            if (inner.Parent != null) return;
            foreach (var t in Tabs) {
                t.Owner = this;
                t.Page = new TabPage(t.Text);
                if (t.TabPage != null) { t.TabPage.Dock = DockStyle.Fill; t.Page.Controls.Add(t.TabPage); }
            }
            Controls.Add(inner);
            inner.BringToFront();
            inner.SelectedIndexChanged += (s, e) => MoveShared();
            ShowTabs();
        }

        internal void ShowTabs() {
            var selected = inner.SelectedTab;
            inner.TabPages.Clear();
            foreach (var t in Tabs) if (t.Visible) inner.TabPages.Add(t.Page);
            if (selected != null && inner.TabPages.Contains(selected)) inner.SelectedTab = selected;
            MoveShared();
        }

        void MoveShared() {
            var tab = Tabs.FirstOrDefault(t => t.Page == inner.SelectedTab);
            if (tab == null) return;
            Control host = (Control)tab.TabPage ?? tab.Page;
            foreach (var c in SharedControls) { host.Controls.Add(c); c.BringToFront(); }
        }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi {
    using Infragistics.Win.UltraWinTabs;

    public class MdiTabGroupSettings { public TabCloseButtonLocation CloseButtonLocation { get; set; } }
    public class MdiTabSettings {
        public TabCloseButtonVisibility CloseButtonVisibility { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
    }

    /// <summary>A tab row on the MDI parent: one tab per open child (click activates it) and a
    /// close button for the active one.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize {
        ToolStrip strip;
        public UltraTabbedMdiManager(IContainer container) { if (container != null) container.Add(this); }
        public Form MdiParent { get; set; }
        /// <summary>
        /// These settings are stored but never read here, so the close button always sits beside
        /// the active tab and no form icon is drawn, whatever CloseButtonLocation or
        /// DisplayFormIcon say; the library's manager applies them to its tabs.
        /// </summary>
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();

        public void BeginInit() { }
        public void EndInit() {
            if (MdiParent == null || strip != null) return;
            strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
            MdiParent.Controls.Add(strip);
            // Docked after the toolbars, before the MDI client fills what is left.
            strip.BringToFront();
            var client = MdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client != null) client.BringToFront();
            MdiParent.MdiChildActivate += (s, e) => Refresh();
        }

        void Refresh() {
            strip.Items.Clear();
            var active = MdiParent.ActiveMdiChild;
            foreach (var child in MdiParent.MdiChildren.Where(c => !c.IsDisposed && c.Visible)) {
                var f = child;
                var tab = new ToolStripButton(f.Text) { Checked = f == active };
                tab.Click += (s, e) => f.Activate();
                strip.Items.Add(tab);
                if (f == active) {
                    var close = new ToolStripButton("×") { ToolTipText = "Close" };
                    close.Click += (s, e) => f.Close();
                    strip.Items.Add(close);
                }
                f.FormClosed -= ChildClosed;
                f.FormClosed += ChildClosed;
            }
            strip.Visible = strip.Items.Count > 0;
        }
        void ChildClosed(object sender, FormClosedEventArgs e) {
            if (MdiParent.IsHandleCreated && !MdiParent.IsDisposed) MdiParent.BeginInvoke((Action)Refresh);
        }
    }
}
