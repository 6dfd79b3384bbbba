// Stand-in for DevExpress.XtraLayout (LayoutControl placing captioned controls at their items' designer positions).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class LayoutItemImageOptions { public int ImageToTextDistance { get; set; } }
    public class OptionsItemText { public int TextToControlDistance { get; set; } }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility;
        internal LayoutControlGroup Parent;
        internal LayoutControl Owner;

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public virtual bool TextVisible { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }

        public LayoutVisibility Visibility
        {
            get => visibility;
            set { visibility = value; LayoutControl?.PerformLayout(); }
        }

        /// <summary>
        /// Anything other than Never counts as shown, so OnlyInCustomization items also appear at
        /// run time here. In DevExpress, such items are shown only while the layout is being
        /// customized.
        /// </summary>
        internal bool IsShown => visibility != LayoutVisibility.Never;
        internal LayoutControl LayoutControl => Owner ?? Parent?.LayoutControl;

        public void BeginInit() { }
        public void EndInit() { LayoutControl?.PerformLayout(); }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlItem : BaseLayoutItem
    {
        int? textToControlDistance;
        internal Label CaptionLabel;
        internal bool? AppliedVisible;
        internal int DesignHeight;

        public LayoutControlItem() { TextVisible = true; }

        public Control Control { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
        /// <summary>
        /// ShowInCustomizationForm, AllowHotTrack, ImageOptions and CustomizationFormText are only
        /// stored. This stub has no customization form and no hot-tracking, while DevExpress offers
        /// both.
        /// </summary>
        public bool ShowInCustomizationForm { get; set; } = true;
        public object Tag { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Locations TextLocation { get; set; }
        public bool TrimClientAreaToControl { get; set; } = true;
        public int TextToControlDistance { get => textToControlDistance ?? 12; set => textToControlDistance = value; }

        internal bool ShowsText => TextVisible && !string.IsNullOrEmpty(Text);
        internal bool TextOnTop => TextLocation == Locations.Top;
    }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;
        internal readonly List<BaseLayoutItem> Items = new List<BaseLayoutItem>();
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }
        public int Count => Items.Count;
        public BaseLayoutItem this[int index] => Items[index];
        public void Add(BaseLayoutItem item) { item.Parent = owner; Items.Add(item); owner.LayoutControl?.PerformLayout(); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var it in items) Add(it); }
        public IEnumerator<BaseLayoutItem> GetEnumerator() => Items.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); TextVisible = true; }

        public LayoutGroupItemCollection Items { get; }
        public bool AllowCustomizeChildren { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    public class HiddenItemsCollection
    {
        readonly LayoutControl owner;
        internal readonly List<BaseLayoutItem> Items = new List<BaseLayoutItem>();
        internal HiddenItemsCollection(LayoutControl owner) { this.owner = owner; }
        public int Count => Items.Count;
        public void AddRange(BaseLayoutItem[] items) { Items.AddRange(items); owner.PerformLayout(); }
    }

    // Places the items by their designer rectangles; when the control is larger or smaller, the rows and
    // columns of stretchable items take up the difference, and the space of hidden items is given away.
    public class LayoutControl : Panel, ISupportInitialize
    {
        const int RootIndent = 10;
        LayoutControlGroup root;
        bool bInLayout;
        readonly List<(LayoutControlGroup Group, Rectangle Bounds)> borders = new List<(LayoutControlGroup, Rectangle)>();

        public LayoutControl()
        {
            HiddenItems = new HiddenItemsCollection(this);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, EnableIndentsWithoutBorders = DefaultBoolean.True, TextVisible = false };
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public HiddenItemsCollection HiddenItems { get; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get => root;
            set { if (root != null) root.Owner = null; root = value; if (value != null) value.Owner = this; PerformLayout(); }
        }

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        class Span { public int A, B; public bool Shown, Fixed; }

        class Entry
        {
            public BaseLayoutItem Item;
            public Rectangle R;
            public bool Shown, FixedW, FixedH;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (bInLayout || root == null || Width <= 0 || Height <= 0) return;
            bInLayout = true;
            SuspendLayout();
            try { DoLayout(); }
            finally { ResumeLayout(false); bInLayout = false; }
            Invalidate();
        }

        void DoLayout()
        {
            var entries = new List<Entry>();
            var xs = new List<Span>();
            var ys = new List<Span>();
            var groups = new List<(LayoutControlGroup, Rectangle, bool)>();
            var design = root.Size.IsEmpty ? ClientSize : root.Size;
            Collect(root, new Rectangle(Point.Empty, design), true, true, entries, xs, ys, groups);
            var mapX = Axis(xs, design.Width, ClientSize.Width);
            var mapY = Axis(ys, design.Height, ClientSize.Height);
            Rectangle Map(Rectangle r) => Rectangle.FromLTRB(mapX(r.Left), mapY(r.Top), mapX(r.Right), mapY(r.Bottom));

            foreach (var e in entries)
            {
                if (!(e.Item is LayoutControlItem it) || it.Control == null) continue;
                Show(it, e.Shown);
                if (!e.Shown) continue;
                if (it.DesignHeight == 0) it.DesignHeight = it.Control.Height;
                var r = Map(e.R);
                var pad = it.Padding;
                var sp = it.Spacing;
                var inner = Rectangle.FromLTRB(r.Left + pad.Left + sp.Left, r.Top + pad.Top + sp.Top, r.Right - pad.Right - sp.Right, r.Bottom - pad.Bottom - sp.Bottom);
                var design0 = Rectangle.FromLTRB(e.R.Left + pad.Left + sp.Left, e.R.Top + pad.Top + sp.Top, e.R.Right - pad.Right - sp.Right, e.R.Bottom - pad.Bottom - sp.Bottom);
                var ctl = inner;
                if (it.ShowsText)
                {
                    var label = Caption(it);
                    var sz = TextExtent(it, label);
                    if (it.TextOnTop)
                    {
                        label.SetBounds(inner.Left, inner.Top, inner.Width, sz.Height);
                        ctl = Rectangle.FromLTRB(inner.Left, inner.Top + sz.Height + it.TextToControlDistance, inner.Right, inner.Bottom);
                        design0.Height -= sz.Height + it.TextToControlDistance;
                    }
                    else
                    {
                        label.SetBounds(inner.Left, inner.Top, sz.Width, Math.Min(inner.Height, Math.Max(sz.Height, 20)));
                        ctl = Rectangle.FromLTRB(inner.Left + sz.Width + it.TextToControlDistance, inner.Top, inner.Right, inner.Bottom);
                        design0.Width -= sz.Width + it.TextToControlDistance;
                    }
                }
                // A fixed-size control keeps its designer size at the top left of a grown cell.
                if (e.FixedW && ctl.Width > design0.Width) ctl.Width = Math.Max(design0.Width, 0);
                if (e.FixedH && ctl.Height > design0.Height) ctl.Height = Math.Max(design0.Height, 0);
                // Single-line editors and check boxes keep their own height, as their AutoHeight does.
                if ((it.Control is TextEdit && !(it.Control is MemoEdit) || it.Control is CheckEdit) && it.DesignHeight > 0) ctl.Height = Math.Min(ctl.Height, it.DesignHeight);
                if (it.Control.Parent != this) Controls.Add(it.Control);
                it.Control.SetBounds(ctl.X, ctl.Y, Math.Max(ctl.Width, 0), Math.Max(ctl.Height, 0));
            }
            foreach (var h in HiddenItems.Items.OfType<LayoutControlItem>()) Show(h, false);

            borders.Clear();
            foreach (var (g, r, bShown) in groups)
                if (bShown && g.GroupBordersVisible) borders.Add((g, Map(r)));
        }

        void Show(LayoutControlItem it, bool bShown)
        {
            if (it.CaptionLabel != null) it.CaptionLabel.Visible = bShown && it.ShowsText;
            if (it.AppliedVisible == bShown || it.Control == null) return;
            it.AppliedVisible = bShown;
            it.Control.Visible = bShown;
        }

        Label Caption(LayoutControlItem it)
        {
            if (it.CaptionLabel == null)
            {
                it.CaptionLabel = new Label { AutoSize = false, BackColor = Color.Transparent, Name = "lbl" + it.Name };
                Controls.Add(it.CaptionLabel);
            }
            var l = it.CaptionLabel;
            l.Text = it.Text;
            l.TextAlign = it.TextOnTop ? ContentAlignment.BottomLeft : ContentAlignment.MiddleLeft;
            var ap = it.AppearanceItemCaption;
            l.Font = ap.Font ?? Font;
            l.ForeColor = ap.ForeColor.IsEmpty ? ForeColor : ap.ForeColor;
            return l;
        }

        static Size TextExtent(LayoutControlItem it, Label l)
        {
            var m = TextRenderer.MeasureText(it.Text ?? "", l.Font);
            // TextAlignMode is never read, so a nonzero TextSize always wins over the measured
            // text. In DevExpress, TextAlignMode decides whether the item's own TextSize or an
            // automatic text width is used.
            return new Size(it.TextSize.Width > 0 ? it.TextSize.Width : m.Width + 2, it.TextSize.Height > 0 ? it.TextSize.Height : m.Height + 2);
        }

        // Flattens the tree into absolute designer rectangles and records the spans of each axis.
        void Collect(LayoutControlGroup g, Rectangle gr, bool bShown, bool bRoot, List<Entry> entries, List<Span> xs, List<Span> ys, List<(LayoutControlGroup, Rectangle, bool)> groups)
        {
            int l = 0, t = 0, r = 0, b = 0;
            if (bRoot) { if (g.GroupBordersVisible || g.EnableIndentsWithoutBorders == DefaultBoolean.True) l = t = r = b = RootIndent; }
            else if (g.GroupBordersVisible) { l = r = b = 12; t = g.TextVisible ? 33 : 12; }
            else if (g.EnableIndentsWithoutBorders == DefaultBoolean.True) l = t = r = b = RootIndent;
            if (!bRoot) groups.Add((g, gr, bShown));
            if (l > 0) { xs.Add(new Span { A = gr.Left, B = gr.Left + l, Shown = bShown, Fixed = true }); xs.Add(new Span { A = gr.Right - r, B = gr.Right, Shown = bShown, Fixed = true }); }
            if (t > 0) { ys.Add(new Span { A = gr.Top, B = gr.Top + t, Shown = bShown, Fixed = true }); ys.Add(new Span { A = gr.Bottom - b, B = gr.Bottom, Shown = bShown, Fixed = true }); }
            int iNextY = 0;
            int iInnerW = gr.Width > l + r ? gr.Width - l - r : 300;
            foreach (var it in g.Items.Items)
            {
                var loc = it.Location;
                var size = it.Size;
                if (size.IsEmpty)
                {
                    // An item without designer geometry goes below the previous one, full width.
                    var lit = it as LayoutControlItem;
                    int h = (lit?.Control?.Height ?? 20) + 4 + (lit != null && lit.ShowsText && lit.TextOnTop ? 20 : 0);
                    loc = new Point(0, iNextY);
                    size = new Size(iInnerW, h);
                }
                iNextY = Math.Max(iNextY, loc.Y + size.Height);
                var rect = new Rectangle(gr.Left + l + loc.X, gr.Top + t + loc.Y, size.Width, size.Height);
                bool bItemShown = bShown && it.IsShown;
                if (it is LayoutControlGroup sub)
                {
                    Collect(sub, rect, bItemShown, false, entries, xs, ys, groups);
                    continue;
                }
                var e = new Entry { Item = it, R = rect, Shown = bItemShown };
                bool bCustom = it.SizeConstraintsType == SizeConstraintsType.Custom;
                // Only whether MaxSize is nonzero matters: the control is then held at its
                // designer size (see DoLayout), and MinSize is never read. In DevExpress, Custom
                // constraints let the item resize between MinSize and MaxSize.
                e.FixedW = bCustom && it.MaxSize.Width > 0;
                e.FixedH = bCustom && it.MaxSize.Height > 0;
                if (it is LayoutControlItem ci && ci.Control != null && !e.FixedH)
                {
                    // Single-line editors keep their height.
                    int hCtl = size.Height - it.Padding.Top - it.Padding.Bottom - it.Spacing.Top - it.Spacing.Bottom;
                    if (ci.ShowsText && ci.TextOnTop) hCtl -= (ci.TextSize.Height > 0 ? ci.TextSize.Height : 16) + ci.TextToControlDistance;
                    e.FixedH = hCtl <= 28;
                }
                entries.Add(e);
                xs.Add(new Span { A = rect.Left, B = rect.Right, Shown = bItemShown, Fixed = e.FixedW });
                ys.Add(new Span { A = rect.Top, B = rect.Bottom, Shown = bItemShown, Fixed = e.FixedH });
            }
        }

        // Maps designer coordinates of one axis to actual ones: intervals covered only by hidden items
        // shrink to nothing, intervals covered by a stretchable shown item share the extra room.
        static Func<int, int> Axis(List<Span> spans, int iDesign, int iActual)
        {
            var pts = spans.SelectMany(s => new[] { s.A, s.B }).Concat(new[] { 0, iDesign }).Distinct().OrderBy(p => p).ToList();
            int n = pts.Count - 1;
            var len = new double[n];
            var grow = new bool[n];
            for (int i = 0; i < n; i++)
            {
                int a = pts[i], b = pts[i + 1];
                var cover = spans.Where(s => s.A <= a && s.B >= b).ToList();
                bool bShown = cover.Any(s => s.Shown);
                len[i] = !bShown && cover.Count > 0 ? 0 : b - a;
                grow[i] = cover.Any(s => s.Shown && !s.Fixed);
            }
            double dGrow = Enumerable.Range(0, n).Where(i => grow[i]).Sum(i => len[i]);
            double dDelta = iActual - len.Sum();
            if (dGrow > 0)
                for (int i = 0; i < n; i++)
                    if (grow[i]) len[i] = Math.Max(0, len[i] + dDelta * len[i] / dGrow);
            var map = new Dictionary<int, int>();
            double pos = 0;
            for (int i = 0; i <= n; i++)
            {
                map[pts[i]] = (int)Math.Round(pos);
                if (i < n) pos += len[i];
            }
            return v => map.TryGetValue(v, out int m) ? m : v;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var (g, r) in borders)
            {
                var rc = new Rectangle(r.X + 2, r.Y + 2, r.Width - 5, r.Height - 5);
                if (g.TextVisible && !string.IsNullOrEmpty(g.Text))
                {
                    using (var f = new Font(Font, FontStyle.Bold)) TextRenderer.DrawText(e.Graphics, g.Text, f, new Point(rc.X + 6, rc.Y + 6), ForeColor);
                    e.Graphics.DrawLine(SystemPens.ControlDark, rc.X + 4, rc.Y + 24, rc.Right - 4, rc.Y + 24);
                }
                e.Graphics.DrawRectangle(SystemPens.ControlDark, rc);
            }
        }
    }
}
