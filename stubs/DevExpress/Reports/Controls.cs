// Stand-in for DevExpress.XtraReports.UI report controls: labels, panels, pictures, tables, bands, bindings and styles.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public class XRList<T> : Collection<T>
    {
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
    }

    public class XRCollection<T> : XRList<T> where T : XRControl
    {
        readonly XRControl _owner;
        internal XRCollection(XRControl owner) { _owner = owner; }
        protected override void InsertItem(int index, T item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
        }
    }

    public class XRControlCollection : XRCollection<XRControl> { internal XRControlCollection(XRControl owner) : base(owner) { } }
    public class BandCollection : XRCollection<Band> { internal BandCollection(XRControl owner) : base(owner) { } }
    public class XRTableRowCollection : XRCollection<XRTableRow> { internal XRTableRowCollection(XRControl owner) : base(owner) { } }
    public class XRTableCellCollection : XRCollection<XRTableCell> { internal XRTableCellCollection(XRControl owner) : base(owner) { } }
    public class XRBindingCollection : XRList<XRBinding> { }
    public class ExpressionBindingCollection : XRList<ExpressionBinding> { }

    public class XRControlStyleSheet : XRList<XRControlStyle>
    {
        public XRControlStyle this[string name] => this.FirstOrDefault(s => s.Name == name);
    }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public PaddingInfo Padding { get; set; }
    }

    // True: the style's value wins over the control's own (as in DevExpress).
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    // dataMember "Table.Column": the table prefix is ignored when the row has no such column.
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            // dataSource is dropped, and the value is always read from the report's current row.
            // In DevExpress, an XRBinding keeps its own DataSource.
            PropertyName = propertyName; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public string DataMember { get; }
        public string FormatString { get; }
    }

    // Expression: "[Field]" gives the raw value; "'text' + [Field] + ..." gives the joined text.
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName; PropertyName = propertyName; Expression = expression;
        }
        /// <summary>
        /// EventName is never read, so every expression binding is applied at the same point in
        /// Prepare. DevExpress evaluates BeforePrint and PrintOnPage bindings at different stages.
        /// </summary>
        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class XRWatermark
    {
        public bool ShowBehind { get; set; }
    }

    // Position and size are in report units (XtraReport.Dpi); Font, ForeColor, Borders and TextAlignment are inherited from the parent unless set.
    public class XRControl : Component, ISupportInitialize
    {
        static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);
        Font _font;
        Color? _foreColor;
        BorderSide? _borders;
        TextAlignment? _textAlignment;

        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public float Dpi { get; set; }
        public string Text { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();
        public string StyleName { get; set; }
        public Font Font { get => _font ?? Parent?.Font ?? DefaultFont; set => _font = value; }
        public Color ForeColor { get => _foreColor ?? Parent?.ForeColor ?? Color.Black; set => _foreColor = value; }
        public Color BackColor { get; set; }
        public BorderSide Borders { get => _borders ?? Parent?.Borders ?? BorderSide.None; set => _borders = value; }
        public TextAlignment TextAlignment { get => _textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => _textAlignment = value; }
        public PaddingInfo Padding { get; set; }
        public event PrintEventHandler BeforePrint;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal XtraReport RootReport => this as XtraReport ?? Parent?.RootReport;
        XRControlStyle Style => string.IsNullOrEmpty(StyleName) ? null : RootReport?.StyleSheet[StyleName];
        /// <summary>
        /// Only a style's Font, ForeColor and BackColor take effect. Its Padding is never applied,
        /// and the UseBorders, UseBorderColor, UsePadding and UseTextAlignment switches are never
        /// read, while DevExpress styles also apply these.
        /// </summary>
        internal Font DrawFont => Style?.Font != null && StylePriority.UseFont ? Style.Font : Font;
        internal Color DrawForeColor => Style != null && !Style.ForeColor.IsEmpty && StylePriority.UseForeColor ? Style.ForeColor : ForeColor;
        internal Color DrawBackColor => Style != null && !Style.BackColor.IsEmpty && StylePriority.UseBackColor ? Style.BackColor : BackColor;

        internal virtual IEnumerable<XRControl> Children => Controls;

        internal virtual IEnumerable<(XRControl, RectangleF)> Layout(RectangleF r) =>
            Controls.Select(c => (c, new RectangleF(r.X + c.LocationFloat.X, r.Y + c.LocationFloat.Y, c.SizeF.Width, c.SizeF.Height)));

        // Raises BeforePrint (false when cancelled), then applies the bindings of this control and all below it.
        internal bool Prepare(XtraReport rep)
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            if (e.Cancel) return false;
            ApplyBindings(rep);
            return true;
        }

        void ApplyBindings(XtraReport rep)
        {
            foreach (XRBinding b in DataBindings) SetBoundValue(b.PropertyName, rep.GetCurrentColumnValue(b.DataMember), b.FormatString);
            foreach (ExpressionBinding b in ExpressionBindings) SetBoundValue(b.PropertyName, rep.Evaluate(b.Expression), null);
            foreach (XRControl c in Children) c.ApplyBindings(rep);
        }

        internal virtual void SetBoundValue(string property, object value, string format)
        {
            // Only Text is bound here, plus Image in XRPictureBox, and bindings to any other
            // property are skipped. DevExpress can also bind properties such as ForeColor or
            // Visible.
            if (property != "Text") return;
            Text = value == null || value is DBNull ? "" : format == null ? Convert.ToString(value) : string.Format(format, value);
        }

        internal virtual float GrowBy(XtraReport rep) => 0;

        internal virtual void PaintContent(XtraReport rep, RectangleF r) { }

        // Records background, content, children, then borders into the report's current page.
        internal void Paint(XtraReport rep, RectangleF r)
        {
            Color back = DrawBackColor;
            if (back.A > 0) rep.Draw(g => { using (var b = new SolidBrush(back)) g.FillRectangle(b, r); });
            PaintContent(rep, r);
            foreach (var (c, cr) in Layout(r).ToList()) c.Paint(rep, cr);
            BorderSide bs = Borders;
            float w = rep.Dpi / 96f;
            if (bs == BorderSide.None) return;
            rep.Draw(g =>
            {
                // Borders are always black, one 96-DPI pixel wide. DevExpress controls also take a
                // BorderColor and a BorderWidth, which this stub lacks.
                using (var p = new Pen(Color.Black, w))
                {
                    if ((bs & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                    if ((bs & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                    if ((bs & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    if ((bs & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                }
            });
        }
    }

    public class XRLabel : XRControl
    {
        static readonly Graphics Measurer = Graphics.FromImage(new Bitmap(1, 1));

        public float Angle { get; set; }
        public bool CanGrow { get; set; } = true;
        /// <summary>
        /// CanShrink is only stored, so a label never shrinks below its height. In DevExpress,
        /// CanShrink lets a label shrink to fit its text.
        /// </summary>
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }

        bool HasText => !string.IsNullOrEmpty(Text) && Controls.Count == 0;

        // Grows a label placed directly in a band to fit its text (no rotated text).
        internal override float GrowBy(XtraReport rep)
        {
            if (!CanGrow || !HasText || Angle != 0) return 0;
            RectangleF tr = rep.Inner(new RectangleF(PointF.Empty, SizeF), Padding);
            Font f = DrawFont;
            using (var font = new Font(f.FontFamily.Name, f.SizeInPoints * rep.Dpi / 72f, f.Style, GraphicsUnit.Pixel))
            using (var sf = XtraReport.MakeFormat(TextAlignment, WordWrap))
            {
                float grow = Measurer.MeasureString(Text, font, new SizeF(tr.Width, 1e6f), sf).Height - tr.Height;
                return grow > 1 ? grow : 0;
            }
        }

        internal override void PaintContent(XtraReport rep, RectangleF r)
        {
            if (!HasText) return;
            string s = Text;
            rep.PrintedTexts.Add(s);
            Font f = DrawFont;
            string family = f.FontFamily.Name;
            float em = f.SizeInPoints * rep.Dpi / 72f;
            FontStyle style = f.Style;
            Color fore = DrawForeColor;
            RectangleF tr = rep.Inner(r, Padding);
            TextAlignment align = TextAlignment;
            bool wrap = WordWrap;
            float angle = Angle;
            rep.Draw(g =>
            {
                using (var font = new Font(family, em, style, GraphicsUnit.Pixel))
                using (var b = new SolidBrush(fore))
                using (var sf = XtraReport.MakeFormat(align, wrap))
                {
                    var state = g.Save();
                    g.TranslateTransform(tr.X + tr.Width / 2, tr.Y + tr.Height / 2);
                    g.RotateTransform(-angle);
                    bool swap = Math.Abs(Math.Sin(angle * Math.PI / 180)) > 0.7;
                    float w = swap ? tr.Height : tr.Width, h = swap ? tr.Width : tr.Height;
                    g.DrawString(s, font, b, new RectangleF(-w / 2, -h / 2, w, h), sf);
                    g.Restore(state);
                }
            });
        }
    }

    public class XRPanel : XRControl
    {
        /// <summary>
        /// CanGrow is only stored, so a panel keeps its size. In DevExpress, a panel can grow with
        /// the controls inside it.
        /// </summary>
        public bool CanGrow { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void SetBoundValue(string property, object value, string format)
        {
            if (property != "Image") { base.SetBoundValue(property, value, format); return; }
            Image = value as Image;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { Image = Image.FromStream(new MemoryStream(bytes)); }
                catch (Exception) { Image = null; }
            }
        }

        internal override void PaintContent(XtraReport rep, RectangleF r)
        {
            Image img = Image;
            if (img == null) return;
            RectangleF ir = r;
            // Modes other than Normal and ZoomImage keep ir = r, so the image is stretched to the
            // box. That matches StretchImage, but DevExpress places Center, Squeeze, Tile and
            // AutoSize images differently.
            if (Sizing == ImageSizeMode.Normal)
            {
                float rx = img.HorizontalResolution > 0 ? img.HorizontalResolution : 96, ry = img.VerticalResolution > 0 ? img.VerticalResolution : 96;
                ir.Size = new SizeF(img.Width * rep.Dpi / rx, img.Height * rep.Dpi / ry);
            }
            else if (Sizing == ImageSizeMode.ZoomImage)
            {
                float k = Math.Min(r.Width / img.Width, r.Height / img.Height);
                ir = new RectangleF(r.X + (r.Width - img.Width * k) / 2, r.Y + (r.Height - img.Height * k) / 2, img.Width * k, img.Height * k);
            }
            rep.Draw(g =>
            {
                var state = g.Save();
                g.IntersectClip(r);
                g.DrawImage(img, ir);
                g.Restore(state);
            });
        }
    }

    // Rows share the table's height and cells the row's width in proportion to their Weight.
    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        internal override IEnumerable<XRControl> Children => Rows;
        internal override IEnumerable<(XRControl, RectangleF)> Layout(RectangleF r) => XtraReport.Split(Rows, x => x.Weight, r, false);
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1;
        internal override IEnumerable<XRControl> Children => Cells;
        internal override IEnumerable<(XRControl, RectangleF)> Layout(RectangleF r) => XtraReport.Split(Cells, x => x.Weight, r, true);
    }

    // A cell holding controls does not draw its own text.
    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    // The band's width comes from the page; HeightF is its minimum height (labels directly in it may grow).
    public class Band : XRControl
    {
        List<(XRControl, RectangleF)> _arranged = new List<(XRControl, RectangleF)>();

        // Growing labels push down the controls that start below them; returns the band height.
        internal float Arrange(XtraReport rep)
        {
            int n = Controls.Count;
            var rects = new RectangleF[n];
            var ends = new float[n];
            var done = new List<int>();
            float height = HeightF;
            foreach (int i in Enumerable.Range(0, n).OrderBy(i => Controls[i].LocationFloat.Y))
            {
                XRControl c = Controls[i];
                float shift = 0;
                foreach (int j in done)
                    if (Controls[j].LocationFloat.Y + Controls[j].SizeF.Height <= c.LocationFloat.Y) shift = Math.Max(shift, ends[j]);
                float grow = c.GrowBy(rep);
                ends[i] = shift + grow;
                rects[i] = new RectangleF(c.LocationFloat.X, c.LocationFloat.Y + shift, c.SizeF.Width, c.SizeF.Height + grow);
                height = Math.Max(height, rects[i].Bottom);
                done.Add(i);
            }
            _arranged = Enumerable.Range(0, n).Select(i => (Controls[i], rects[i])).ToList();
            return height;
        }

        internal override IEnumerable<(XRControl, RectangleF)> Layout(RectangleF r) =>
            _arranged.Select(t => (t.Item1, new RectangleF(r.X + t.Item2.X, r.Y + t.Item2.Y, t.Item2.Width, t.Item2.Height)));
    }

    public class DetailBand : Band
    {
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    public class TopMarginBand : Band { }

    public class BottomMarginBand : Band { }
}
