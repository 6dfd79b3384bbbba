// Stand-in for DevExpress.XtraEditors.Controls (editor items, item collections, event args, enums).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Plus, Minus, Delete, OK, Search, Clear }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    // Collection that tells its owner (editor or repository item) about every change.
    public class NotifyingCollection<T> : Collection<T>
    {
        public event EventHandler Changed;
        bool bulk;
        protected void OnChanged() { if (!bulk) Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(T[] items) { bulk = true; try { foreach (var it in items) Add(it); } finally { bulk = false; } OnChanged(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ComboBoxItemCollection : NotifyingCollection<object> { }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? "";
    }
    public class ImageComboBoxItemCollection : NotifyingCollection<ImageComboBoxItem> { }

    public class CheckedListBoxItem
    {
        CheckState checkState;
        public CheckedListBoxItem(object value, CheckState checkState) : this(value, null, checkState) { }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled = true)
        { Value = value; Description = description; this.checkState = checkState; Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        internal event EventHandler CheckStateChanged;
        public CheckState CheckState
        {
            get => checkState;
            set { if (checkState == value) return; checkState = value; CheckStateChanged?.Invoke(this, EventArgs.Empty); }
        }
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class CheckedListBoxItemCollection : NotifyingCollection<CheckedListBoxItem>
    {
        // Raised with the item when an item's CheckState is changed directly.
        public event EventHandler ItemCheckStateChanged;
        public void Add(object value, string description, CheckState checkState, bool enabled)
        { Add(new CheckedListBoxItem(value, description, checkState, enabled)); }
        void ItemChanged(object sender, EventArgs e) { ItemCheckStateChanged?.Invoke(sender, e); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { item.CheckStateChanged += ItemChanged; base.InsertItem(index, item); }
        protected override void RemoveItem(int index) { this[index].CheckStateChanged -= ItemChanged; base.RemoveItem(index); }
        protected override void ClearItems() { foreach (var it in this) it.CheckStateChanged -= ItemChanged; base.ClearItems(); }
    }

    public class ImageListBoxItem
    {
        public ImageListBoxItem() { }
        public ImageListBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Value?.ToString() ?? "";
    }
    public class ImageListBoxItemCollection : NotifyingCollection<ImageListBoxItem> { }

    public class EditorButtonImageOptions { public Image Image { get; set; } }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// This constructor drops the four appearance objects, superTip and anchor, and no other
        /// member stores them, so buttons keep their default look and get no super tip; DevExpress
        /// applies all of these to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor anchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        // Text shown on the stand-in's WinForms button.
        public string DisplayText => !string.IsNullOrEmpty(Caption) ? Caption : Kind == ButtonPredefines.Plus ? "+" : Kind == ButtonPredefines.Combo ? "▾" : "…";
    }
    public class EditorButtonCollection : NotifyingCollection<EditorButton> { }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}
