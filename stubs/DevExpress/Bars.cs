// Stand-in for DevExpress XtraBars: bar items, the ribbon (one tab per page, a tool strip of its
// groups' items) and the tab pane, on System.Windows.Forms: see README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>A ribbon command; every link shown in the ribbon follows Caption, Enabled and Visibility.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        string caption; bool enabled = true; BarItemVisibility visibility;
        public string Caption { get => caption; set { caption = value; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>
        /// Ignored here: every link is drawn the same way, with its image above its text, unlike
        /// DevExpress, which lays out the link large or small, with or without text, according to
        /// this style.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// Stored only: no tooltip appears in this stub, unlike DevExpress, which shows the
        /// SuperToolTip when the pointer rests on the item.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public BarItemPaintStyle PaintStyle { get; set; }
        public event ItemClickEventHandler ItemClick;
        public BarItemLinkAlignment Alignment { get; set; }

        internal virtual ToolStripItem NewLink() => new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.None };
        internal ToolStripItem CreateLink()
        {
            var b = NewLink();
            if (b == null) return null;
            b.Image = ImageOptions.LargeImage ?? ImageOptions.Image;
            b.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
            shown.Add(b);
            Update();
            return b;
        }
        internal void ClearLinks() { shown.Clear(); }
        void Update()
        {
            foreach (var t in shown)
            {
                t.Text = caption;
                t.Enabled = enabled;
                t.Visible = visibility != BarItemVisibility.Never;
            }
        }
    }
    public class BarEditItem : BarItem
    {
        public int EditWidth { get; set; }
        /// <summary>
        /// Returns no link, so a BarEditItem never appears on the ribbon in this stub, unlike
        /// DevExpress, which shows its editor inside the ribbon group.
        /// </summary>
        internal override ToolStripItem NewLink() => null;
    }
    public class BarItemImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
    public class BarButtonItem : BarItem { }
    public class BarStaticItem : BarItem { internal override ToolStripItem NewLink() => new ToolStripLabel(); }
    public class BarItemLinkCollection
    {
        internal readonly List<BarItem> Items = new List<BarItem>();
        public void Add(BarItem item) { Items.Add(item); }
    }
    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public enum BarItemLinkAlignment { Left, Right, Far }
    public enum BarItemPaintStyle { CaptionGlyph }
    public enum BarItemVisibility { Always, Never }
}
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm { public RibbonControl Ribbon { get; set; } }

    /// <summary>Docks at the top of its form: one tab per page, and on it a tool strip holding the
    /// items of the page's visible groups (a separator between groups). Built at EndInit and when first shown.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool minimized;
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 90;
            Controls.Add(tabs);
        }
        void Build()
        {
            foreach (var p in Pages) foreach (var g in p.Groups) foreach (var i in g.ItemLinks.Items) i.ClearLinks();
            tabs.TabPages.Clear();
            foreach (var page in Pages)
            {
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
                // Group captions are never drawn here, and groups show only as separators between
                // their items, unlike DevExpress, which labels each group beneath its items.
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (var item in group.ItemLinks.Items)
                    {
                        var link = item.CreateLink();
                        if (link != null) strip.Items.Add(link);
                    }
                }
                var tab = new TabPage(page.Text);
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            SendToBack();
        }
        protected override void OnCreateControl() { base.OnCreateControl(); Build(); }
        public bool AllowKeyTips { get; set; }
        public DevExpress.XtraBars.BarItemImageOptions ApplicationButtonImageOptions { get; } = new DevExpress.XtraBars.BarItemImageOptions();
        public bool AutoHideEmptyItems { get; set; }
        public bool AutoSizeItems { get; set; }
        public VertAlignment ButtonGroupsVertAlign { get; set; }
        public VertAlignment ItemsVertAlign { get; set; }
        public DevExpress.XtraBars.BarItem ExpandCollapseItem { get; } = new DevExpress.XtraBars.BarItem();
        public DevExpress.XtraBars.BarEditItem SearchEditItem { get; } = new DevExpress.XtraBars.BarEditItem();
        public DxCollection<DevExpress.XtraBars.BarItem> Items { get; } = new DxCollection<DevExpress.XtraBars.BarItem>();
        public int MaxItemId { get; set; }
        /// <summary>Minimized shows the page tabs only.</summary>
        public bool Minimized
        {
            get => minimized;
            set { if (minimized == value) return; minimized = value; Height = value ? 26 : 90; MinimizedChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler MinimizedChanged;
        public DxCollection<RibbonPage> Pages { get; } = new DxCollection<RibbonPage>();
        /// <summary>
        /// Links added here are only stored and never displayed in this stub, unlike DevExpress,
        /// which shows them in the Quick Access Toolbar.
        /// </summary>
        public DevExpress.XtraBars.BarItemLinkCollection QuickToolbarItemLinks { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public DefaultBoolean TransparentEditorsMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { if (Created) Build(); }
    }
    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } }
    public class RibbonPage : Component
    {
        public DxCollection<RibbonPageGroup> Groups { get; } = new DxCollection<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }
    public class RibbonPageGroup : Component
    {
        public DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get; } = new DevExpress.XtraBars.BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }
    [Flags] public enum RibbonItemStyles { Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Office2010, Office2013 }
    public enum ShowPageHeadersMode { Hide, ShowOnMultiplePages }
}
namespace DevExpress.XtraBars.Navigation
{
    /// <summary>Pages (its child controls) fill the pane below a strip of page buttons; one shows at a time.</summary>
    public class TabPane : Control, ISupportInitialize
    {
        readonly DevExpress.Utils.PageHost host;
        public TabPane() { host = new DevExpress.Utils.PageHost(this, c => (c as NavigationPageBase)?.Caption); }
        public DxCollection<NavigationPageBase> Pages { get; } = new DxCollection<NavigationPageBase>();
        public Size RegularSize { get; set; }
        public NavigationPageBase SelectedPage { get => (NavigationPageBase)host.Selected; set => host.Select(value); }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); host?.Added(e.Control); }
        internal void Retitle() { host?.Retitle(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class NavigationPageBase : Control
    {
        string caption;
        public string Caption { get => caption; set { caption = value; (Parent as TabPane)?.Retitle(); } }
    }
    public class TabNavigationPage : NavigationPageBase { }
}
namespace DevExpress.Utils
{
    /// <summary>Shared by TabPane and XtraTabControl: a button strip on top, the selected page child fills the rest.</summary>
    internal class PageHost
    {
        readonly Control owner;
        readonly Func<Control, string> title;
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false };
        readonly List<Control> pages = new List<Control>();
        public Control Selected { get; private set; }
        public PageHost(Control owner, Func<Control, string> title)
        {
            this.owner = owner; this.title = title;
            owner.Controls.Add(strip);
        }
        public void Added(Control c)
        {
            if (c == strip || pages.Contains(c)) return;
            pages.Add(c);
            c.TabIndex = pages.Count - 1; // the pages are numbered among themselves, not after the strip
            c.Dock = DockStyle.Fill;
            var b = new RadioButton { Appearance = Appearance.Button, AutoSize = true, Text = title(c) ?? c.Text };
            b.Click += (s, e) => Select(c);
            c.TextChanged += (s, e) => Retitle();
            strip.Controls.Add(b);
            strip.SendToBack();
            c.Visible = Selected == null || Selected == c;
            if (Selected == null) Select(c);
        }
        public void Retitle()
        {
            for (int i = 0; i < pages.Count; i++) strip.Controls[i].Text = title(pages[i]) ?? pages[i].Text;
        }
        public void Select(Control c)
        {
            if (c == null) return;
            if (!pages.Contains(c)) owner.Controls.Add(c);
            Selected = c;
            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].Visible = pages[i] == c;
                ((RadioButton)strip.Controls[i]).Checked = pages[i] == c;
            }
        }
    }
}
