// Stand-in for DevExpress.XtraNavBar (navigation bar: group captions over flat link buttons).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class SkinNavigationPaneViewInfoRegistrator { }
}

namespace DevExpress.XtraNavBar
{
    public enum LinkSelectionModeType { None, OneInGroup, OneInControl }
    public enum NavBarDragDrop { Default, None, AllowDrag, AllowDrop }
    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }
    public enum NavBarImage { Default, Small, Large }

    public delegate void NavBarSelectedLinkChangedEventHandler(object sender, NavBarSelectedLinkChangedEventArgs e);

    public class NavBarSelectedLinkChangedEventArgs : EventArgs
    {
        public NavBarSelectedLinkChangedEventArgs(NavBarGroup group, NavBarItemLink link) { Group = group; Link = link; }
        public NavBarGroup Group { get; }
        public NavBarItemLink Link { get; }
    }

    public class ComponentCollectionItem : Component
    {
        public string Name { get; set; }
    }

    public class NavElementImageOptions
    {
        public int SmallImageIndex { get; set; } = -1;
    }

    public class NavBarItem : ComponentCollectionItem
    {
        public string Caption { get; set; }
        public string Hint { get; set; }
        public bool CanDrag { get; set; } = true;
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
    }

    public class NavLinkCollection
    {
        readonly NavBarGroup owner;
        readonly List<NavBarItemLink> links = new List<NavBarItemLink>();
        internal NavLinkCollection(NavBarGroup owner) { this.owner = owner; }
        public int Count => links.Count;
        public NavBarItemLink this[int index] => links[index];
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); links.Add(l); owner.NavBar?.Rebuild(); return l; }
        public void AddRange(NavBarItemLink[] range) { links.AddRange(range); owner.NavBar?.Rebuild(); }
        public int IndexOf(NavBarItemLink link) => links.IndexOf(link);
    }

    public class NavBarGroup : ComponentCollectionItem
    {
        int selectedLinkIndex = -1;
        internal NavBarControl NavBar;

        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }

        public string Caption { get; set; }
        public NavLinkCollection ItemLinks { get; }
        public NavBarDragDrop DragDropFlags { get; set; }
        /// <summary>
        /// Expanded, GroupStyle, ActiveGroup and View are never read, so Rebuild always lists every
        /// group's caption and links. In DevExpress, a collapsed group hides its links, and the
        /// navigation pane view shows only the active group's links.
        /// </summary>
        public bool Expanded { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public bool NavigationPaneVisible { get; set; } = true;
        public int TopVisibleLinkIndex { get; set; }

        // Setting it selects a link as a click does; SelectedLinkChanged is raised when the selection changes.
        public int SelectedLinkIndex
        {
            get => selectedLinkIndex;
            set
            {
                int i = value >= 0 && value < ItemLinks.Count ? value : -1;
                if (i == selectedLinkIndex) return;
                selectedLinkIndex = i;
                NavBar?.OnSelectedLinkChanged(this);
            }
        }

        public NavBarItemLink SelectedLink => selectedLinkIndex >= 0 ? ItemLinks[selectedLinkIndex] : null;
    }

    public class NavBarGroupCollection
    {
        readonly NavBarControl owner;
        readonly List<NavBarGroup> groups = new List<NavBarGroup>();
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public int Count => groups.Count;
        public NavBarGroup this[int index] => groups[index];
        public void Add(NavBarGroup group) { group.NavBar = owner; groups.Add(group); owner.Rebuild(); }
        public void AddRange(NavBarGroup[] range) { foreach (var g in range) Add(g); }
        internal IEnumerable<NavBarGroup> All => groups;
    }

    public class NavItemCollection
    {
        readonly List<NavBarItem> items = new List<NavBarItem>();
        public int Count => items.Count;
        public NavBarItem this[int index] => items[index];
        public void AddRange(NavBarItem[] range) { items.AddRange(range); }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        int iInit;
        readonly ToolTip toolTip = new ToolTip();
        readonly List<(NavBarGroup Group, int Index, Button Button)> linkButtons = new List<(NavBarGroup, int, Button)>();
        // The links scroll inside this panel (see FitLinks).
        readonly Panel pnlLinks = new Panel { AutoScroll = true, Dock = DockStyle.Top };

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Controls.Add(pnlLinks);
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public NavBarGroupCollection Groups { get; }
        public NavItemCollection Items { get; } = new NavItemCollection();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public NavBarGroup ActiveGroup { get; set; }
        public string ContentButtonHint { get; set; }
        /// <summary>
        /// Drag and drop flags are only stored, and links cannot be dragged in this stub.
        /// DevExpress supports dragging links between groups.
        /// </summary>
        public NavBarDragDrop DragDropFlags { get; set; }
        /// <summary>
        /// LinkSelectionMode is never read: each group keeps its own SelectedLinkIndex. Links in
        /// several groups can therefore show as selected at once, unlike OneInControl in
        /// DevExpress.
        /// </summary>
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public int NavigationPaneGroupClientHeight { get; set; }
        public bool NavigationPaneOverflowPanelUseSmallImages { get; set; }
        public bool SelectLinkOnPress { get; set; } = true;
        public bool ShowGroupHint { get; set; } = true;
        public ImageList SmallImages { get; set; }
        public SkinNavigationPaneViewInfoRegistrator View { get; set; }

        public event NavBarSelectedLinkChangedEventHandler SelectedLinkChanged;

        public void BeginInit() { iInit++; }
        public void EndInit() { if (iInit > 0) iInit--; Rebuild(); }

        internal void OnSelectedLinkChanged(NavBarGroup group)
        {
            ShowSelection();
            if (iInit == 0) SelectedLinkChanged?.Invoke(this, new NavBarSelectedLinkChangedEventArgs(group, group.SelectedLink));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null) Parent.Layout += (s, a) => { if (s == Parent) FitLinks(); };
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            FitLinks();
            base.OnLayout(e);
        }

        // The link area ends where a sibling in front of the bar (e.g. a button panel over its foot) begins,
        // so that every link can be scrolled into the part that is seen.
        void FitLinks()
        {
            int iHeight = ClientSize.Height;
            if (Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    if (c == this) break;
                    if (c.Visible && c.Top > Top && c.Bounds.IntersectsWith(Bounds)) iHeight = Math.Min(iHeight, c.Top - Top - (Height - ClientSize.Height) / 2);
                }
            iHeight = Math.Max(iHeight, 0);
            if (pnlLinks.Height != iHeight) pnlLinks.Height = iHeight;
        }

        // One caption per group, then one flat button per link, top to bottom.
        internal void Rebuild()
        {
            if (iInit > 0) return;
            pnlLinks.SuspendLayout();
            foreach (Control c in pnlLinks.Controls.Cast<Control>().ToList()) c.Dispose();
            pnlLinks.Controls.Clear();
            linkButtons.Clear();
            var ctls = new List<Control>();
            foreach (var g in Groups.All)
            {
                ctls.Add(new Label
                {
                    Text = g.Caption, Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.ControlDark, ForeColor = SystemColors.ControlLightLight, Padding = new System.Windows.Forms.Padding(4, 0, 0, 0)
                });
                for (int i = 0; i < g.ItemLinks.Count; i++)
                {
                    var item = g.ItemLinks[i].Item;
                    var b = new Button
                    {
                        Text = item.Caption, Name = item.Name, Dock = DockStyle.Top, Height = 30, FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText
                    };
                    b.FlatAppearance.BorderSize = 0;
                    if (SmallImages != null && item.ImageOptions.SmallImageIndex >= 0 && item.ImageOptions.SmallImageIndex < SmallImages.Images.Count)
                        b.Image = SmallImages.Images[item.ImageOptions.SmallImageIndex];
                    if (!string.IsNullOrEmpty(item.Hint)) toolTip.SetToolTip(b, item.Hint);
                    var grp = g;
                    int idx = i;
                    b.Click += (s, e) => grp.SelectedLinkIndex = idx;
                    linkButtons.Add((g, i, b));
                    ctls.Add(b);
                }
            }
            // Docked Top: the last added sits on top, so add in reverse order.
            for (int i = ctls.Count - 1; i >= 0; i--) pnlLinks.Controls.Add(ctls[i]);
            ShowSelection();
            pnlLinks.ResumeLayout();
        }

        void ShowSelection()
        {
            foreach (var (g, i, b) in linkButtons)
            {
                bool bSel = g.SelectedLinkIndex == i;
                b.BackColor = bSel ? SystemColors.Highlight : SystemColors.Window;
                b.ForeColor = bSel ? SystemColors.HighlightText : SystemColors.ControlText;
            }
        }
    }
}
