// Stand-in for DevExpress.XtraEditors buttons, labels, panels and list boxes on WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DXItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        string toolTip;
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            LookAndFeel = new UserLookAndFeel(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        public UserLookAndFeel LookAndFeel { get; }
        /// <summary>
        /// Stored but never applied in this stub; in DevExpress a style controller supplies the
        /// control's appearance.
        /// </summary>
        public object StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// The tooltip always goes to the default controller here, even when ToolTipController is
        /// set; in DevExpress an assigned ToolTipController is the one that shows it.
        /// </summary>
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
                Image = Appearance.Image;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; } }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LineLocation LineLocation { get; set; }
        public object StyleController { get; set; }
        /// <summary>
        /// Alignment from Appearance.TextOptions is read only once, when the handle is created, so
        /// later changes are not shown, unlike DevExpress, which honors them whenever it paints;
        /// for example Center vertical and Far horizontal give 1 &lt;&lt; (1 * 4 + 2) = 64, which
        /// is MiddleRight.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            var t = Appearance.TextOptions;
            if (t.HAlignment == HorzAlignment.Default && t.VAlignment == VertAlignment.Default) return;
            int h = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = t.VAlignment == VertAlignment.Center ? 1 : t.VAlignment == VertAlignment.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A panel with its caption drawn in a header strip; the designer already places children below it.
    public class GroupControl : PanelControl
    {
        public GroupControl() { base.BorderStyle = BorderStyles.Default; DoubleBuffered = true; }
        public ToolTipController ToolTipController { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var header = new Rectangle(0, 0, ClientSize.Width, Math.Min(ClientSize.Height, Font.Height + 6));
            using (var brush = new SolidBrush(ControlPaint.Dark(BackColor, 0.05f))) e.Graphics.FillRectangle(brush, header);
            using (var bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, Text, bold, new Rectangle(header.X + 4, header.Y, header.Width - 8, header.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class CheckedItemCollection
    {
        readonly CheckedListBoxItemCollection items;
        internal CheckedItemCollection(CheckedListBoxItemCollection items) { this.items = items; }
        public int Count => items.Count(i => i.CheckState == CheckState.Checked);
        public CheckedListBoxItem this[int index] => items.Where(i => i.CheckState == CheckState.Checked).ElementAt(index);
    }

    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        bool syncing;

        public CheckedListBoxControl()
        {
            Controls.Add(list);
            CheckedItems = new CheckedItemCollection(Items);
            Items.Changed += (s, e) => Rebuild();
            Items.ItemCheckStateChanged += (s, e) => ShowState(Items.IndexOf((CheckedListBoxItem)s));
            list.ItemCheck += (s, e) =>
            {
                if (syncing) return;
                var item = Items[e.Index];
                syncing = true;
                try { item.CheckState = e.NewValue; } finally { syncing = false; }
                ItemCheck?.Invoke(this, new DXItemCheckEventArgs(e.Index, e.NewValue));
            };
            list.Click += (s, e) => OnClick(e);
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public CheckedItemCollection CheckedItems { get; }
        public int ItemCount => Items.Count;
        public int ColumnWidth { get => list.ColumnWidth; set => list.ColumnWidth = value; }
        public bool MultiColumn { get => list.MultiColumn; set => list.MultiColumn = value; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public object StyleController { get; set; }
        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public void SetItemCheckState(int index, CheckState state)
        {
            var item = Items[index];
            if (item.CheckState == state) return;
            item.CheckState = state;
            ItemCheck?.Invoke(this, new DXItemCheckEventArgs(index, state));
        }

        void Rebuild()
        {
            syncing = true;
            try
            {
                list.Items.Clear();
                foreach (var it in Items) list.Items.Add(it, it.CheckState);
            }
            finally { syncing = false; }
        }
        void ShowState(int index)
        {
            if (syncing || index < 0 || index >= list.Items.Count) return;
            syncing = true;
            try { list.SetItemCheckState(index, Items[index].CheckState); } finally { syncing = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageListBoxControl : Control, ISupportInitialize
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DrawMode = DrawMode.OwnerDrawFixed };
        ImageList imageList;
        string toolTip;

        public ImageListBoxControl()
        {
            Controls.Add(list);
            Items.Changed += (s, e) =>
            {
                list.Items.Clear();
                foreach (var it in Items) list.Items.Add(it);
            };
            list.DrawItem += DrawListItem;
            list.Click += (s, e) => OnClick(e);
            list.DoubleClick += (s, e) => OnDoubleClick(e);
            list.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public ImageListBoxItemCollection Items { get; } = new ImageListBoxItemCollection();
        public ImageList ImageList
        {
            get => imageList;
            set { imageList = value; if (value != null) list.ItemHeight = Math.Max(list.ItemHeight, value.ImageSize.Height + 2); list.Invalidate(); }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public HighlightStyle HighlightedItemStyle { get; set; }
        public object StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// The assigned ToolTipController is ignored here too, and the tooltip is set on the inner
        /// list box through the default controller; in DevExpress an assigned controller shows it.
        /// </summary>
        public string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.DefaultController.SetToolTip(list, value); } }
        public int ItemHeight { get => list.ItemHeight; set => list.ItemHeight = value; }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get => list.SelectedIndex; set => list.SelectedIndex = value >= -1 && value < list.Items.Count ? value : -1; }
        public object SelectedValue
        {
            get => SelectedIndex >= 0 ? Items[SelectedIndex].Value : null;
            set
            {
                int idx = -1;
                for (int i = 0; i < Items.Count && idx < 0; i++)
                    if (Equals(Items[i].Value, value) || value != null && Equals(Items[i].Value?.ToString(), value.ToString())) idx = i;
                SelectedIndex = idx;
            }
        }

        void DrawListItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                var it = Items[e.Index];
                int x = e.Bounds.X + 2;
                if (imageList != null && it.ImageIndex >= 0 && it.ImageIndex < imageList.Images.Count)
                {
                    e.Graphics.DrawImage(imageList.Images[it.ImageIndex], x, e.Bounds.Y + 1, imageList.ImageSize.Width, imageList.ImageSize.Height);
                    x += imageList.ImageSize.Width + 4;
                }
                TextRenderer.DrawText(e.Graphics, it.ToString(), e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
