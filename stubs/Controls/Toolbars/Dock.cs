// Stands in for the commercial control library's dock manager (UltraWinDock): only what the
// program's forms name. A tab-group dock area shows its panes' controls as pages of a TabControl in
// the docking area the designer placed them in; the rest is stored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock {
    /// <summary>
    /// At the first EndInit, moves each tab-group area's pane controls, with any DockableWindow
    /// around them, into pages of a fill-docked TabControl added to the docking area of the first
    /// pane with a parent; everything else is only stored.
    /// </summary>
    public enum DockedLocation { Floating, DockedLeft }
    public enum ChildPaneStyle { HorizontalSplit, TabGroup }

    public class PaneSettings { public DefaultableBoolean AllowClose { get; set; } }
    public class PaneGroupSettings { public TabSizing TabSizing { get; set; } }

    public abstract class DockablePaneBase {
        public Size Size { get; set; }
        public string Text { get; set; }
        public string TextTab { get; set; }
    }
    public class DockableControlPane : DockablePaneBase {
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public Size FlyoutSize { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }
    public class DockAreaPane : DockablePaneBase {
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public PaneGroupSettings GroupSettings { get; } = new PaneGroupSettings();
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
    }

    public class DockControlBase : Control { public UltraDockManager Owner { get; set; } }
    public class UnpinnedTabArea : DockControlBase { }
    /// <summary>The flyout of unpinned panes: none are unpinned here, so it stays hidden.</summary>
    public class AutoHideControl : DockControlBase { public AutoHideControl() { Visible = false; } }
    public class DockableWindow : DockControlBase { }
    public class WindowDockingArea : DockControlBase { }

    public class UltraDockManager : Component, ISupportInitialize, IPersistComponentSettings {
        bool built;
        public UltraDockManager(IContainer container) { if (container != null) container.Add(this); }
        public UIElementBorderStyle BorderStyleUnpinnedTabArea { get; set; }
        public bool CompressUnpinnedTabs { get; set; }
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public bool SaveSettings { get; set; }
        public string SettingsKey { get; set; }
        /// <summary>
        /// These calls are empty here, so no layout is loaded, saved or reset, unlike the library,
        /// which persists the layout under SettingsKey.
        /// </summary>
        public void LoadComponentSettings() { }
        public void SaveComponentSettings() { }
        public void ResetComponentSettings() { }

        public void BeginInit() { }
        public void EndInit() {
            if (built) return;
            built = true;
            foreach (var area in DockAreas.Where(a => a.ChildPaneStyle == ChildPaneStyle.TabGroup)) {
                var panes = area.Panes.OfType<DockableControlPane>().Where(p => p.Control != null).ToList();
                // The control's window, and the docking area holding that window.
                var host = panes.Select(p => p.Control.Parent is DockableWindow ? p.Control.Parent.Parent : p.Control.Parent)
                                .FirstOrDefault(h => h != null);
                if (host == null) continue;
                var tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (var p in panes) {
                    Control w = p.Control.Parent is DockableWindow ? p.Control.Parent : p.Control;
                    p.Control.Dock = DockStyle.Fill;
                    w.Dock = DockStyle.Fill;
                    var page = new TabPage(p.TextTab ?? p.Text);
                    page.Controls.Add(w);
                    tabs.TabPages.Add(page);
                }
                host.Controls.Add(tabs);
            }
        }
    }
}
