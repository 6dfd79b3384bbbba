// Stand-in for DevExpress.XtraReports.UI.XtraReport: lays the bands out on pages, shows a preview and prints (or writes PNG files).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Band
    {
        // Test hook: called with the preview window once it is shown (e.g. f => f.Close()).
        public static Action<Form> PreviewShown;

        readonly List<List<Action<Graphics>>> _pages = new List<List<Action<Graphics>>>();
        List<Action<Graphics>> _page;
        List<Bitmap> _bitmaps;
        object _row;
        ReportUnit _reportUnit;
        int _pageWidth, _pageHeight;

        public XtraReport()
        {
            Bands = new BandCollection(this);
            Dpi = 100;
        }

        public BandCollection Bands { get; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public XRWatermark Watermark { get; } = new XRWatermark();
        // DataSet (table DataMember, else the first table with rows), DataTable, DataView or IList.
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public ReportUnit ReportUnit
        {
            get => _reportUnit;
            set { _reportUnit = value; Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254 : 100; }
        }
        public int PageWidth { get => PaperKind == PaperKind.Custom && _pageWidth > 0 ? _pageWidth : PaperSize(!Landscape); set => _pageWidth = value; }
        public int PageHeight { get => PaperKind == PaperKind.Custom && _pageHeight > 0 ? _pageHeight : PaperSize(Landscape); set => _pageHeight = value; }

        // Rendered result for tests: every text drawn (in order) and the pages as 100-dpi bitmaps.
        public List<string> PrintedTexts { get; } = new List<string>();
        public IList<Bitmap> Pages => (_bitmaps ?? (_bitmaps = Enumerable.Range(0, _pages.Count).Select(i => RenderPage(i, 100)).ToList())).AsReadOnly();

        int PaperSize(bool width)
        {
            SizeF mm = PaperKind == PaperKind.A3 ? new SizeF(297, 420) : PaperKind == PaperKind.A5 ? new SizeF(148, 210)
                : PaperKind == PaperKind.Letter ? new SizeF(215.9f, 279.4f) : PaperKind == PaperKind.Legal ? new SizeF(215.9f, 355.6f) : new SizeF(210, 297);
            return (int)Math.Round((width ? mm.Width : mm.Height) * Dpi / 25.4f);
        }

        public object GetCurrentColumnValue(string columnName)
        {
            if (_row == null || string.IsNullOrEmpty(columnName)) return null;
            if (TryField(_row, columnName, out object v)) return v;
            int dot = columnName.LastIndexOf('.');
            return dot >= 0 && TryField(_row, columnName.Substring(dot + 1), out v) ? v : null;
        }

        static bool TryField(object row, string name, out object value)
        {
            value = null;
            if (row is DataRowView view) row = view.Row;
            if (row is DataRow dr)
            {
                if (!dr.Table.Columns.Contains(name)) return false;
                value = dr[name];
                return true;
            }
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(name, true);
            if (p == null) return false;
            value = p.GetValue(row);
            return true;
        }

        internal object Evaluate(string expression)
        {
            var parts = Regex.Matches(expression ?? "", @"\[([^\]]+)\]|'((?:[^']|'')*)'").Cast<Match>()
                .Select(m => m.Groups[1].Success ? GetCurrentColumnValue(m.Groups[1].Value) : m.Groups[2].Value.Replace("''", "'")).ToList();
            return parts.Count == 1 ? parts[0] : string.Concat(parts.Select(p => p is DBNull ? "" : Convert.ToString(p)));
        }

        // null: no data source (the detail band prints once); otherwise the rows to print.
        IList DataRows()
        {
            object src = DataSource;
            if (src == null) return null;
            if (src is DataSet ds)
            {
                DataTable t = !string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : null;
                if (t == null || t.Rows.Count == 0) t = ds.Tables.Cast<DataTable>().FirstOrDefault(x => x.Rows.Count > 0) ?? t;
                src = t;
            }
            if (src is IListSource ls) src = ls.GetList();
            return src as IList ?? (src is IEnumerable e && !(src is string) ? e.Cast<object>().ToList() : new List<object>());
        }

        public void CreateDocument() => CreateDocument(false);

        public void CreateDocument(bool buildPagesInBackground)
        {
            ClearPages();
            IList rows = DataRows();
            DetailBand detail = Bands.OfType<DetailBand>().FirstOrDefault();
            float top = Margins.Top, end = PageHeight - Margins.Bottom, y = top;
            _row = rows != null && rows.Count > 0 ? rows[0] : null;
            StartPage();
            int n = detail == null ? 0 : rows?.Count ?? 1;
            for (int i = 0; i < n; i++)
            {
                _row = rows?[i];
                if (!detail.Prepare(this)) continue;
                float h = detail.Arrange(this);
                if (y + h > end && y > top)
                {
                    EndPage();
                    StartPage();
                    y = top;
                }
                detail.Paint(this, new RectangleF(Margins.Left, y, BodyWidth, h));
                y += h;
            }
            EndPage();
        }

        float BodyWidth => PageWidth - Margins.Left - Margins.Right;

        void StartPage()
        {
            _page = new List<Action<Graphics>>();
            _pages.Add(_page);
            PrintMargin(Bands.OfType<TopMarginBand>().FirstOrDefault(), 0, Margins.Top);
        }

        void EndPage() => PrintMargin(Bands.OfType<BottomMarginBand>().FirstOrDefault(), PageHeight - Margins.Bottom, Margins.Bottom);

        void PrintMargin(Band band, float y, float height)
        {
            if (band == null || !band.Prepare(this)) return;
            band.Arrange(this);
            band.Paint(this, new RectangleF(Margins.Left, y, BodyWidth, height));
        }

        void ClearPages()
        {
            _pages.Clear();
            PrintedTexts.Clear();
            _bitmaps?.ForEach(b => b.Dispose());
            _bitmaps = null;
        }

        internal void Draw(Action<Graphics> action) => _page.Add(action);

        internal RectangleF Inner(RectangleF r, XtraPrinting.PaddingInfo p)
        {
            float k = p.Dpi > 0 ? Dpi / p.Dpi : 1;
            return new RectangleF(r.X + p.Left * k, r.Y + p.Top * k, Math.Max(0, r.Width - (p.Left + p.Right) * k), Math.Max(0, r.Height - (p.Top + p.Bottom) * k));
        }

        internal static StringFormat MakeFormat(XtraPrinting.TextAlignment align, bool wrap)
        {
            string a = align.ToString();
            var sf = new StringFormat();
            sf.LineAlignment = a.StartsWith("Top") ? StringAlignment.Near : a.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Far;
            sf.Alignment = a.EndsWith("Center") ? StringAlignment.Center : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
            if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        internal static IEnumerable<(XRControl, RectangleF)> Split<T>(IList<T> items, Func<T, double> weight, RectangleF r, bool across) where T : XRControl
        {
            double sum = items.Sum(weight);
            float pos = across ? r.X : r.Y;
            foreach (T item in items)
            {
                float len = sum > 0 ? (float)((across ? r.Width : r.Height) * weight(item) / sum) : 0;
                yield return (item, across ? new RectangleF(pos, r.Y, len, r.Height) : new RectangleF(r.X, pos, r.Width, len));
                pos += len;
            }
        }

        // Draws page i with g in pixel units, scaled from report units by sx/sy.
        internal void DrawPage(Graphics g, int i, float sx, float sy)
        {
            g.ScaleTransform(sx, sy);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            foreach (Action<Graphics> action in _pages[i]) action(g);
        }

        Bitmap RenderPage(int i, float res)
        {
            var bmp = new Bitmap((int)Math.Ceiling(PageWidth * res / Dpi), (int)Math.Ceiling(PageHeight * res / Dpi));
            bmp.SetResolution(res, res);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                DrawPage(g, i, res / Dpi, res / Dpi);
            }
            return bmp;
        }

        public void ShowPreviewDialog()
        {
            if (_pages.Count == 0) CreateDocument();
            using (var form = new Form { Text = "Vorschau", Width = 900, Height = 800, StartPosition = FormStartPosition.CenterScreen })
            {
                var view = new PreviewView(this) { Dock = DockStyle.Fill };
                var bar = new ToolStrip();
                bar.Items.Add("Drucken …", null, (s, e) => PrintDialog());
                bar.Items.Add("Schließen", null, (s, e) => form.Close());
                bar.Items.Add(new ToolStripLabel(_pages.Count + " Seite(n)"));
                form.Controls.Add(view);
                form.Controls.Add(bar);
                form.Shown += (s, e) => { view.Focus(); PreviewShown?.Invoke(form); };
                form.ShowDialog();
            }
        }

        public bool? PrintDialog() => Print(true);

        public void Print() => Print(false);

        // Without an installed printer (or when printing fails) the pages go to PNG files, see SavePages.
        bool? Print(bool ask)
        {
            if (_pages.Count == 0) CreateDocument();
            try
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    using (PrintDocument doc = CreatePrintDocument())
                    {
                        if (ask)
                            using (var dlg = new System.Windows.Forms.PrintDialog { Document = doc, UseEXDialog = true })
                                if (dlg.ShowDialog() != DialogResult.OK) return false;
                        doc.Print();
                        return true;
                    }
                }
            }
            catch (Exception) { }
            SavePages();
            return true;
        }

        PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument { DocumentName = GetType().Name };
            doc.DefaultPageSettings.Landscape = Landscape;
            PaperSize size = doc.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(p => p.Kind == PaperKind);
            if (size != null) doc.DefaultPageSettings.PaperSize = size;
            int page = 0;
            doc.BeginPrint += (s, e) => page = 0;
            doc.PrintPage += (s, e) =>
            {
                Graphics g = e.Graphics;
                g.PageUnit = GraphicsUnit.Pixel;
                g.TranslateTransform(-e.PageSettings.HardMarginX * g.DpiX / 100, -e.PageSettings.HardMarginY * g.DpiY / 100);
                DrawPage(g, page, g.DpiX / Dpi, g.DpiY / Dpi);
                e.HasMorePages = ++page < _pages.Count;
            };
            return doc;
        }

        // Folder: VIDEOLA_PRINT_DIR, else ~/Videola-Druck; files <class>_<yyyyMMdd_HHmmss>_<page>.png at 150 dpi.
        void SavePages()
        {
            string dir = Environment.GetEnvironmentVariable("VIDEOLA_PRINT_DIR");
            if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Videola-Druck");
            Directory.CreateDirectory(dir);
            string stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            for (int i = 0; i < _pages.Count; i++)
                using (Bitmap bmp = RenderPage(i, 150))
                    bmp.Save(Path.Combine(dir, $"{GetType().Name}_{stamp}_{i + 1}.png"), ImageFormat.Png);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClearPages();
            base.Dispose(disposing);
        }

        // Scrollable page list painted straight from the recorded pages at 100 dpi.
        class PreviewView : Panel
        {
            const int Gap = 12;
            readonly XtraReport _report;
            readonly int _width, _height;

            public PreviewView(XtraReport report)
            {
                _report = report;
                _width = (int)(report.PageWidth * 100 / report.Dpi);
                _height = (int)(report.PageHeight * 100 / report.Dpi);
                DoubleBuffered = true;
                AutoScroll = true;
                BackColor = Color.Gray;
                SetStyle(ControlStyles.Selectable, true);
                AutoScrollMinSize = new Size(_width + 2 * Gap, report._pages.Count * (_height + Gap) + Gap);
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                int left = Math.Max(Gap, (ClientSize.Width - _width) / 2) + AutoScrollPosition.X;
                for (int i = 0; i < _report._pages.Count; i++)
                {
                    var page = new Rectangle(left, Gap + i * (_height + Gap) + AutoScrollPosition.Y, _width, _height);
                    if (!page.IntersectsWith(e.ClipRectangle)) continue;
                    e.Graphics.FillRectangle(Brushes.White, page);
                    GraphicsState state = e.Graphics.Save();
                    e.Graphics.SetClip(page);
                    e.Graphics.TranslateTransform(page.X, page.Y);
                    _report.DrawPage(e.Graphics, i, 100 / _report.Dpi, 100 / _report.Dpi);
                    e.Graphics.Restore(state);
                }
            }
        }
    }
}
