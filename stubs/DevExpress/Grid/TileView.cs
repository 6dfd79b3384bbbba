// Stand-in for DevExpress.XtraGrid.Views.Tile: TileView draws one tile per row (TileTemplate elements) in a scrolling panel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItem
    {
        internal TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }

    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public Point ImageLocation { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
    }

    public class TileViewItemElementCollection : List<TileViewItemElement> { }
    public class TileViewAppearances { public AppearanceObject ItemNormal { get; } = new AppearanceObject(); }
    public class TileViewOptionsBehavior { public bool ReadOnly { get; set; } }

    public class TileViewOptionsTiles
    {
        public Size ItemSize { get; set; } = new Size(248, 120);
        public int IndentBetweenItems { get; set; } = 10;
        public Padding Padding { get; set; } = new Padding(10);
        public Padding ItemPadding { get; set; } = new Padding(5);
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public int RowCount { get; set; }
        public bool ShowGroupText { get; set; }
    }

    public class TileView : ColumnView
    {
        readonly TilePanel _panel;
        public TileView() { _panel = new TilePanel(this); }

        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewOptionsBehavior OptionsBehavior { get; } = new TileViewOptionsBehavior();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();
        public event TileViewItemClickEventHandler ItemClick;

        // Vertical scroll offset in pixels.
        public int Position
        {
            get => -_panel.AutoScrollPosition.Y;
            set => _panel.AutoScrollPosition = new Point(0, Math.Max(0, value));
        }

        /// <summary>
        /// This stub always gives null. In DevExpress, GetViewInfo returns the view's view-info
        /// object, so callers that cast the result to TileViewInfoCore and read RealColumnCount get
        /// null here.
        /// </summary>
        public object GetViewInfo() => null;
        public override void EndUpdate() { _panel.UpdateExtent(); _panel.Invalidate(); }

        internal override Control ViewControl => _panel;
        protected override void OnRowsChanged(int rowHandle) { _panel.UpdateExtent(); _panel.Invalidate(); }
        protected override void OnFocusMoved() { _panel.ScrollTo(FocusedRowHandle); _panel.Invalidate(); }
        internal void RaiseItemClick(int rowHandle) => ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(rowHandle)));
    }

    // Tiles flow left to right and wrap at the panel width; only the visible ones are drawn.
    class TilePanel : Panel
    {
        readonly TileView _view;
        public TilePanel(TileView view)
        {
            _view = view;
            DoubleBuffered = true;
            ResizeRedraw = true;
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
        }

        TileViewOptionsTiles Opt => _view.OptionsTiles;
        int StepX => Opt.ItemSize.Width + Opt.IndentBetweenItems;
        int StepY => Opt.ItemSize.Height + Opt.IndentBetweenItems;
        /// <summary>
        /// Worked example with the default ItemSize width 248, indent 10 and padding 10: StepX is
        /// 258. A client width of 800 gives (800 - 20 + 10) / 258 = 3 tiles per row. Tiles always
        /// wrap into rows like this, whatever Orientation or RowCount says; DevExpress lays tiles
        /// out by those options.
        /// </summary>
        int Cols => Math.Max(1, (ClientSize.Width - Opt.Padding.Horizontal + Opt.IndentBetweenItems) / Math.Max(1, StepX));

        Rectangle TileRect(int i) => new Rectangle(Opt.Padding.Left + i % Cols * StepX + AutoScrollPosition.X,
            Opt.Padding.Top + i / Cols * StepY + AutoScrollPosition.Y, Opt.ItemSize.Width, Opt.ItemSize.Height);

        internal void UpdateExtent()
        {
            int rows = (_view.RowCount + Cols - 1) / Cols;
            var size = new Size(0, rows == 0 ? 0 : Opt.Padding.Vertical + rows * StepY - Opt.IndentBetweenItems);
            if (AutoScrollMinSize != size) AutoScrollMinSize = size;
        }

        internal void ScrollTo(int rowHandle)
        {
            if (rowHandle < 0) return;
            var r = TileRect(rowHandle);
            if (r.Top < 0 || r.Bottom > ClientSize.Height) AutoScrollPosition = new Point(0, r.Top - AutoScrollPosition.Y - Opt.Padding.Top);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateExtent(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int first = Math.Max(0, (-AutoScrollPosition.Y - Opt.Padding.Top) / Math.Max(1, StepY)) * Cols;
            for (int i = first; i < _view.RowCount; i++)
            {
                var r = TileRect(i);
                if (r.Top > ClientSize.Height) break;
                if (r.IntersectsWith(e.ClipRectangle)) DrawTile(e.Graphics, i, r);
            }
        }

        void DrawTile(Graphics g, int i, Rectangle r)
        {
            var ap = _view.Appearance.ItemNormal;
            using (var b = new SolidBrush(ap.BackColor.IsEmpty ? Color.FromArgb(64, 64, 64) : ap.BackColor)) g.FillRectangle(b, r);
            var pad = Opt.ItemPadding;
            var inner = new Rectangle(r.X + pad.Left, r.Y + pad.Top, r.Width - pad.Horizontal, r.Height - pad.Vertical);
            foreach (var el in _view.TileTemplate)
            {
                if (el.Column == null) continue;
                var img = _view.GetImage(i, el.Column.FieldName);
                if (img == null) { TextRenderer.DrawText(g, _view.GetRowCellDisplayText(i, el.Column), Font, inner, ap.ForeColor.IsEmpty ? Color.White : ap.ForeColor, TextFormatFlags.WordBreak); continue; }
                // Images in this stub only shrink to fit the box and are always centred in it.
                // ImageAlignment and ImageScaleMode are not read here, whereas DevExpress
                // positions and scales tile images by them.
                var box = el.ImageSize.IsEmpty ? inner : new Rectangle(r.X + el.ImageLocation.X, r.Y + el.ImageLocation.Y, el.ImageSize.Width, el.ImageSize.Height);
                box.Intersect(inner);
                float scale = Math.Min(1f, Math.Min((float)box.Width / img.Width, (float)box.Height / img.Height));
                int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
                g.DrawImage(img, box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h);
            }
            if (i == _view.FocusedRowHandle)
                using (var p = new Pen(SystemColors.Highlight, 3)) g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Focus();
            for (int i = 0; i < _view.RowCount; i++)
                if (TileRect(i).Contains(e.Location)) { _view.FocusedRowHandle = i; _view.RaiseItemClick(i); return; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
    public class TileViewInfoCore { public int RealColumnCount { get; internal set; } }
}
