// Stand-in for DevExpress.XtraBars.Ribbon (ribbon = header ToolStrip with page tabs over a row of group ToolStrips).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonApplicationButtonImageOptions
    {
        readonly ToolStripItem button;
        internal RibbonApplicationButtonImageOptions(ToolStripItem button) { this.button = button; }
        public Image Image { get => button.Image; set => button.Image = value; }
    }

    public class RibbonBarItems : BarItemLinkCollection
    {
        public void AddRange(BarItem[] items) { foreach (var it in items) Add(it); }
    }

    public class RibbonRepositoryItems
    {
        readonly List<RepositoryItem> items = new List<RepositoryItem>();
        public int Count => items.Count;
        public void Add(RepositoryItem item) { items.Add(item); }
        public void AddRange(RepositoryItem[] range) { items.AddRange(range); }
    }

    public class RibbonPageCollection
    {
        readonly RibbonControl owner;
        readonly List<RibbonPage> pages = new List<RibbonPage>();
        internal RibbonPageCollection(RibbonControl owner) { this.owner = owner; }
        public int Count => pages.Count;
        public RibbonPage this[int index] => pages[index];
        public void Add(RibbonPage page) { pages.Add(page); owner.PageAdded(page); }
        public void AddRange(RibbonPage[] range) { foreach (var p in range) Add(p); }
        internal IEnumerable<RibbonPage> All => pages;
    }

    public class RibbonPageGroupCollection
    {
        readonly RibbonPage owner;
        readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        internal RibbonPageGroupCollection(RibbonPage owner) { this.owner = owner; }
        public int Count => groups.Count;
        public RibbonPageGroup this[int index] => groups[index];
        public void Add(RibbonPageGroup group) { groups.Add(group); owner.Panel.Controls.Add(group.Panel); }
        public void AddRange(RibbonPageGroup[] range) { foreach (var g in range) Add(g); }
        internal IEnumerable<RibbonPageGroup> All => groups;
    }

    public class RibbonPage : Component
    {
        bool visible = true;
        internal RibbonControl Ribbon;
        internal readonly ToolStripButton Tab = new ToolStripButton();
        internal readonly FlowLayoutPanel Panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Visible = false, Padding = new Padding(2), AutoScroll = true };

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
            Tab.Click += (s, e) => { if (Ribbon != null) Ribbon.SelectedPage = this; };
        }

        public string Name { get; set; }
        public string Text { get => Tab.Text; set => Tab.Text = value; }
        public RibbonPageGroupCollection Groups { get; }
        public bool Visible
        {
            get => visible;
            set { visible = value; Tab.Available = value; Ribbon?.PageVisibilityChanged(this); }
        }
    }

    // A group: its items in a ToolStrip of large buttons, its caption underneath.
    internal class RibbonGroupPanel : Panel
    {
        internal readonly ToolStrip Strip = new ToolStrip
        {
            GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false, Dock = DockStyle.None, AutoSize = false,
            ImageScalingSize = new Size(32, 32), RenderMode = ToolStripRenderMode.System
        };
        internal readonly Label Caption = new Label { TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };

        public RibbonGroupPanel()
        {
            AutoSize = true;
            Margin = new Padding(0, 0, 4, 0);
            Controls.Add(Strip);
            Controls.Add(Caption);
            Strip.ItemAdded += (s, e) => Relayout();
            Strip.ItemRemoved += (s, e) => Relayout();
        }

        internal void Relayout()
        {
            PerformLayout();
            Parent?.PerformLayout();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int w = Math.Max(StripWidth(), TextRenderer.MeasureText(Caption.Text ?? "", Caption.Font).Width + 8);
            return new Size(w + 6, 80);
        }

        // The strip's own AutoSize is not dependable under Mono, so its width is summed here.
        int StripWidth() => Strip.Items.Cast<ToolStripItem>().Where(i => i.Available).Sum(i => i.GetPreferredSize(Size.Empty).Width + i.Margin.Horizontal) + Strip.Padding.Horizontal + 4;

        protected override void OnLayout(LayoutEventArgs e)
        {
            Strip.SetBounds(3, 2, StripWidth(), Height - 22);
            Caption.SetBounds(0, Height - 18, Width, 18);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 4, Width - 1, Height - 4);
        }
    }

    public class RibbonPageGroup : Component
    {
        internal readonly RibbonGroupPanel Panel = new RibbonGroupPanel();

        public RibbonPageGroup()
        {
            // Every group item is added as a large button, so an item's RibbonStyle is ignored
            // here, while DevExpress sizes items by their RibbonItemStyles.
            ItemLinks.Added = (it, b) => BarItem.AddView(Panel.Strip.Items, it, b, ViewKind.Large);
        }

        public string Name { get; set; }
        public string Text { get => Panel.Caption.Text; set { Panel.Caption.Text = value; Panel.Parent?.PerformLayout(); } }
        /// <summary>
        /// AllowTextClipping and CaptionButtonVisible are stored and have no effect in this stub,
        /// unlike DevExpress, where they control clipped item captions and the group's caption
        /// button.
        /// </summary>
        public bool AllowTextClipping { get; set; } = true;
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        internal ToolStripDropDownItem Button;

        public ApplicationMenu() { ItemLinks.Added = (it, b) => { if (Button != null) BarItem.AddView(Button.DropDownItems, it, b, ViewKind.Menu); }; }
        public ApplicationMenu(IContainer container) : this() { container?.Add(this); }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        internal const int BodyHeight = 104;
        readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.System };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        readonly ToolStripDropDownButton appButton = new ToolStripDropDownButton("Menü") { ShowDropDownArrow = false };
        readonly ToolStripSeparator tabSeparator = new ToolStripSeparator();
        ApplicationMenu appMenu;
        RibbonPage selectedPage;
        string appButtonText;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            ApplicationButtonImageOptions = new RibbonApplicationButtonImageOptions(appButton);
            appButton.Font = new Font(header.Font, FontStyle.Bold);
            appButton.DropDown.Font = header.Font;
            header.Items.Add(appButton);
            header.Items.Add(tabSeparator);
            QuickToolbarItemLinks.Added = (it, b) => header.Items.Insert(header.Items.IndexOf(tabSeparator), it.CreateView(ViewKind.Header));
            PageHeaderItemLinks.Added = (it, b) =>
            {
                var v = it.CreateView(ViewKind.Header);
                v.Alignment = ToolStripItemAlignment.Right;
                header.Items.Add(v);
            };
            Controls.Add(body);
            Controls.Add(header);
            Dock = DockStyle.Top;
        }

        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RibbonRepositoryItems RepositoryItems { get; } = new RibbonRepositoryItems();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        /// <summary>
        /// ExpandCollapseItem and SearchEditItem exist only as hidden items, so this stub offers no
        /// minimize button or search box, which DevExpress ribbons can show.
        /// </summary>
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarItem SearchEditItem { get; } = new BarEditItem { Visibility = BarItemVisibility.Never };
        public RibbonApplicationButtonImageOptions ApplicationButtonImageOptions { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowMdiChildButtons { get; set; } = true;
        public int MaxItemId { get; set; }
        /// <summary>
        /// RibbonStyle, ShowToolbarCustomizeItem, AllowMdiChildButtons and TransparentEditorsMode
        /// are only stored; the ribbon looks the same for every value, unlike DevExpress.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DefaultBoolean TransparentEditorsMode { get; set; }

        public string ApplicationButtonText
        {
            get => appButtonText;
            set { appButtonText = value; appButton.Text = string.IsNullOrEmpty(value) ? "Menü" : value; }
        }

        public ApplicationMenu ApplicationButtonDropDownControl
        {
            get => appMenu;
            set
            {
                if (appMenu != null) appMenu.Button = null;
                appMenu = value;
                BarItem.ClearViews(appButton.DropDownItems);
                if (value == null) return;
                value.Button = appButton;
                value.ItemLinks.Fill(appButton.DropDownItems, ViewKind.Menu);
            }
        }

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set
            {
                if (value == null || value.Ribbon != this || !value.Visible) return;
                selectedPage = value;
                foreach (var p in Pages.All)
                {
                    p.Tab.Checked = p == value;
                    p.Panel.Visible = p == value;
                }
            }
        }

        /// <summary>
        /// ForceInitialize does nothing here; in DevExpress it makes the ribbon finish its
        /// initialization at once.
        /// </summary>
        public void ForceInitialize() { }
        public void BeginInit() { }
        public void EndInit() { }

        internal void PageAdded(RibbonPage page)
        {
            page.Ribbon = this;
            header.Items.Add(page.Tab);
            body.Controls.Add(page.Panel);
            if (selectedPage == null) SelectedPage = page;
        }

        internal void PageVisibilityChanged(RibbonPage page)
        {
            if (page.Visible && selectedPage == null) SelectedPage = page;
            if (!page.Visible && page == selectedPage)
            {
                selectedPage = null;
                page.Tab.Checked = false;
                page.Panel.Visible = false;
                SelectedPage = Pages.All.FirstOrDefault(p => p.Visible);
            }
        }

        // Every item the ribbon knows: registered in Items or linked anywhere in its pages and menus.
        internal IEnumerable<BarItem> AllItems()
        {
            var lists = new List<BarItemLinkCollection> { Items, QuickToolbarItemLinks, PageHeaderItemLinks };
            if (appMenu != null) lists.Add(appMenu.ItemLinks);
            lists.AddRange(Pages.All.SelectMany(p => p.Groups.All).Select(g => g.ItemLinks));
            var seen = new HashSet<BarItem>();
            var todo = new Stack<BarItem>(lists.SelectMany(l => l.Items));
            while (todo.Count > 0)
            {
                var it = todo.Pop();
                if (!seen.Add(it)) continue;
                if (it is BarSubItem sub) foreach (var c in sub.LinksPersistInfo.Items) todo.Push(c);
            }
            return seen;
        }

        internal bool ProcessShortcut(Keys keyData)
        {
            var it = AllItems().FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == keyData && i.Enabled && i.Visibility == BarItemVisibility.Always);
            if (it == null) return false;
            it.PerformClick();
            return true;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, header.PreferredSize.Height + BodyHeight, specified);
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        ToolStripStatusLabel spring;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            SizingGrip = false;
            RenderMode = ToolStripRenderMode.System;
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.White;
            ItemLinks.Added = (it, bBegin) =>
            {
                if (spring == null && it is BarStaticItem s && s.Alignment == BarItemLinkAlignment.Right)
                    Items.Add(spring = new ToolStripStatusLabel { Spring = true });
                var v = it.CreateView(ViewKind.Header);
                if (bBegin && v is ToolStripStatusLabel l) l.BorderSides = ToolStripStatusLabelBorderSides.Left;
                Items.Add(v);
            };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : XtraForm
    {
        RibbonControl ribbon;
        RibbonStatusBar statusBar;

        public RibbonControl Ribbon
        {
            get => ribbon;
            set { ribbon = value; if (value != null) { value.Dock = DockStyle.Top; if (!Controls.Contains(value)) Controls.Add(value); } }
        }

        public RibbonStatusBar StatusBar
        {
            get => statusBar;
            set { statusBar = value; if (value != null) { value.Dock = DockStyle.Bottom; if (!Controls.Contains(value)) Controls.Add(value); } }
        }

        // The MDI client area must dock last, so it fills the room between ribbon and status bar.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            var client = Controls.OfType<MdiClient>().FirstOrDefault();
            if (client != null && Controls.GetChildIndex(client) != 0) Controls.SetChildIndex(client, 0);
            base.OnLayout(levent);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ribbon != null && ribbon.ProcessShortcut(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
