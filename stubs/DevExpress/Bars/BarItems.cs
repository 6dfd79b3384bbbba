// Stand-in for DevExpress.XtraBars (bar items shown as ToolStrip buttons, labels and drop-down menus).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarItemImageOptions
    {
        readonly BarItem owner;
        Image image, largeImage;
        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }
        public Image Image { get => image; set { image = value; owner.Sync(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; owner.Sync(); } }
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    // Where a view (ToolStripItem) of a bar item sits: in a menu, as a large ribbon button, in a header or status strip.
    internal enum ViewKind { Menu, Large, Header }

    internal class ViewTag
    {
        public BarItem Item;
        public ViewKind Kind;
    }

    // An ordered list of item links; the owner turns each added link into a view.
    public class BarItemLinkCollection
    {
        internal readonly List<(BarItem Item, bool BeginGroup)> Links = new List<(BarItem, bool)>();
        internal Action<BarItem, bool> Added;
        public int Count => Links.Count;
        public BarItem this[int index] => Links[index].Item;
        public void Add(BarItem item) { Add(item, false); }
        public void Add(BarItem item, bool beginGroup)
        {
            Links.Add((item, beginGroup));
            if (!item.Containers.Contains(this)) item.Containers.Add(this);
            Added?.Invoke(item, beginGroup);
        }
        internal IEnumerable<BarItem> Items => Links.Select(l => l.Item);

        // Adds views of all links to a ToolStrip item list.
        internal void Fill(ToolStripItemCollection target, ViewKind kind)
        {
            foreach (var l in Links) BarItem.AddView(target, l.Item, l.BeginGroup, kind);
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : BarItemLinkCollection
    {
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i.Item, i.BeginGroup); }
    }

    public class BarItem : Component
    {
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        internal readonly List<BarItemLinkCollection> Containers = new List<BarItemLinkCollection>();

        public BarItem() { ImageOptions = new BarItemImageOptions(this); }

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
        public BarItemImageOptions ImageOptions { get; }
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;

        public event ItemClickEventHandler ItemClick;

        // Does what a user's click on the item does.
        public void PerformClick() { OnClick(); }
        internal virtual void OnClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal virtual ToolStripItem NewView(ViewKind kind)
        {
            return kind == ViewKind.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
        }

        internal ToolStripItem CreateView(ViewKind kind)
        {
            var v = NewView(kind);
            v.Tag = new ViewTag { Item = this, Kind = kind };
            if (kind == ViewKind.Large) v.TextImageRelation = TextImageRelation.ImageAboveText;
            if (!(v is ToolStripDropDownButton) && !(v is ToolStripLabel)) v.Click += (s, e) => { if (!(v is ToolStripMenuItem m) || !m.HasDropDownItems) PerformClick(); };
            Views.Add(v);
            SyncView(v);
            return v;
        }

        internal static void AddView(ToolStripItemCollection target, BarItem item, bool beginGroup, ViewKind kind)
        {
            if (beginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
            target.Add(item.CreateView(kind));
        }

        // Drops the views in a ToolStrip item list (recursively) before it is refilled.
        internal static void ClearViews(ToolStripItemCollection items)
        {
            foreach (ToolStripItem v in items.Cast<ToolStripItem>().ToList())
            {
                if (v.Tag is ViewTag t) t.Item.Views.Remove(v);
                if (v is ToolStripDropDownItem d) ClearViews(d.DropDownItems);
                v.Dispose();
            }
            items.Clear();
        }

        internal void Sync() { foreach (var v in Views.ToList()) SyncView(v); }

        internal virtual void SyncView(ToolStripItem v)
        {
            var kind = ((ViewTag)v.Tag).Kind;
            v.Text = Caption ?? "";
            v.Enabled = Enabled;
            // Only Always makes a view available here, so OnlyInRuntime items stay hidden, whereas
            // DevExpress shows them at runtime.
            v.Available = Visibility == BarItemVisibility.Always;
            var img = kind == ViewKind.Large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage;
            v.Image = img;
            string szTip = SuperTip?.ToString();
            // A SuperTip is reduced to its item texts joined by line breaks and shown as a plain
            // ToolTip, whereas DevExpress draws the titles, images and separators of a super tip.
            v.ToolTipText = string.IsNullOrEmpty(szTip) ? Caption : szTip;
            if (v is ToolStripMenuItem m && ItemShortcut != null) m.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key);
            (v.Owner?.Parent as RibbonGroupPanel)?.Relayout();
        }

        // Items linked next to this one; GroupIndex radio groups are looked for among them.
        internal IEnumerable<BarItem> Siblings() => Containers.SelectMany(c => c.Items).Distinct();
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        BarButtonStyle buttonStyle;

        public BarButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; Sync(); } }
        public int GroupIndex { get; set; }

        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                if (down && GroupIndex != 0)
                    foreach (var b in Siblings().OfType<BarButtonItem>())
                        if (b != this && b.GroupIndex == GroupIndex) b.Down = false;
                Sync();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler DownChanged;

        internal override void OnClick()
        {
            // A check button toggles; in a radio group (GroupIndex) a pressed button stays pressed.
            if (ButtonStyle == BarButtonStyle.Check && !(GroupIndex != 0 && Down)) Down = !Down;
            base.OnClick();
        }

        internal override void SyncView(ToolStripItem v)
        {
            base.SyncView(v);
            bool bChecked = ButtonStyle == BarButtonStyle.Check && Down;
            if (v is ToolStripButton b) b.Checked = bChecked;
            if (v is ToolStripMenuItem m) m.Checked = bChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem()
        {
            ItemAppearance.Normal.Changed += (s, e) => Sync();
        }

        public BarItemLinkAlignment Alignment { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();

        internal override ToolStripItem NewView(ViewKind kind) => new ToolStripStatusLabel();

        internal override void SyncView(ToolStripItem v)
        {
            base.SyncView(v);
            var c = ItemAppearance.Normal.ForeColor;
            if (!c.IsEmpty) v.ForeColor = c;
        }
    }

    /// <summary>
    /// Edit and EditValue are only stored: the item gets a plain button or menu entry with no
    /// in-place editor, unlike DevExpress, which hosts the repository editor in the bar.
    /// </summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public object EditValue { get; set; }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo.Added = (it, b) => Refill();
        }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public string ShortcutKeyDisplayString { get; set; }

        public event EventHandler CloseUp;

        internal override ToolStripItem NewView(ViewKind kind)
        {
            ToolStripDropDownItem v = kind == ViewKind.Menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            v.DropDownClosed += (s, e) =>
            {
                // Raised after the clicked entry has done its work.
                if (v.DropDown.IsHandleCreated) v.DropDown.BeginInvoke(new Action(RaiseCloseUp)); else RaiseCloseUp();
            };
            return v;
        }

        void RaiseCloseUp() { CloseUp?.Invoke(this, EventArgs.Empty); }

        void Refill()
        {
            foreach (var v in Views.OfType<ToolStripDropDownItem>())
            {
                ClearViews(v.DropDownItems);
                LinksPersistInfo.Fill(v.DropDownItems, ViewKind.Menu);
            }
        }

        internal override void SyncView(ToolStripItem v)
        {
            base.SyncView(v);
            var d = (ToolStripDropDownItem)v;
            if (d.DropDownItems.Count == 0) LinksPersistInfo.Fill(d.DropDownItems, ViewKind.Menu);
        }
    }

    // A drop-down listing skin names; choosing one sets UserLookAndFeel.Default.SkinName.
    public class SkinDropDownButtonItem : BarButtonItem
    {
        /// <summary>
        /// The drop-down lists this fixed set of names, whereas DevExpress lists the skins
        /// registered at runtime.
        /// </summary>
        internal static readonly string[] SkinNames = { "DevExpress Style", "DevExpress Dark Style", "Office 2019 Colorful", "Dark Side", "Coffee", "Caramel", "Black", "Blue", "Lilian", "Money Twins", "The Asphalt World", "Valentine" };

        public SkinDropDownButtonItem() { Caption = "Skin"; }

        internal override ToolStripItem NewView(ViewKind kind)
        {
            ToolStripDropDownItem v = kind == ViewKind.Menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            foreach (var szSkin in SkinNames)
            {
                var m = new ToolStripMenuItem(szSkin);
                m.Click += (s, e) => UserLookAndFeel.Default.SkinName = szSkin;
                v.DropDownItems.Add(m);
            }
            v.DropDownOpening += (s, e) =>
            {
                foreach (ToolStripMenuItem m in v.DropDownItems) m.Checked = m.Text == UserLookAndFeel.Default.SkinName;
            };
            return v;
        }
    }
}
