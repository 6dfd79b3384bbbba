// Stand-in for DevExpress.XtraEditors.Repository (editor settings objects shared by editors, grid columns and bar items).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }
        bool readOnly;
        // Raised when a setting that an editor shows changes (ReadOnly, items, limits ...).
        public event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        BorderStyles borderStyle;
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnPropertiesChanged(); } }
        public ExportMode ExportMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string NullText { get; set; } = "";

        // Text a cell or editor shows for a value.
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            return value.ToString();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        CharacterCasing characterCasing;
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => characterCasing; set { characterCasing = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public TextEditAdvancedModeOptions AdvancedModeOptions { get; } = new TextEditAdvancedModeOptions();
        public DefaultBoolean UseAdvancedMode { get; set; }
        public bool ValidateOnEnterKey { get; set; }

        public override string GetDisplayText(object value)
        {
            if (value is IFormattable f && !(value is DBNull) && !string.IsNullOrEmpty(DisplayFormat.FormatString))
            {
                string fmt = DisplayFormat.FormatString;
                try { return fmt.Contains("{") ? string.Format(fmt, value) : f.ToString(fmt, null); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        // Called by the editor (or a grid cell) whose button was pressed; sender is the editor.
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool Sorted { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        /// <summary>
        /// This Items hides the base Items, so the stub keeps two separate collections, and items
        /// added through a RepositoryItemComboBox reference are neither shown nor used by
        /// GetDisplayText here, unlike DevExpress, where both names reach one collection.
        /// </summary>
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public ImageList LargeImages { get; set; }

        public override string GetDisplayText(object value)
        {
            foreach (var it in Items) if (Equals(it.Value, value)) return it.Description;
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool AllowMultiSelect { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowButtons { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public HighlightStyle HighlightedItemStyle { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public Image Image { get; set; }
        public Color LinkColor { get; set; } = Color.Blue;
    }

    public class RepositoryItemImageEdit : RepositoryItemButtonEdit
    {
        public PictureStoreMode PictureStoreMode { get; set; }
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool ShowIcon { get; set; } = true;
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        bool isFloatValue = true;
        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;

        // Rows of DataSource as (value, display text) pairs, in source order.
        public System.Collections.Generic.List<ImageComboBoxItem> GetLookUpItems()
        {
            var result = new System.Collections.Generic.List<ImageComboBoxItem>();
            IEnumerable rows = DataSource is DataTable t ? t.DefaultView : DataSource is DataSet ds && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : DataSource as IEnumerable;
            if (rows == null) return result;
            foreach (var row in rows)
            {
                object v = GetMember(row, ValueMember), d = GetMember(row, DisplayMember);
                result.Add(new ImageComboBoxItem(d?.ToString() ?? "", v, -1));
            }
            return result;
        }

        static object GetMember(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView rv) return rv.Row.Table.Columns.Contains(member) ? rv[member] : null;
            var p = TypeDescriptor.GetProperties(row)[member];
            return p?.GetValue(row);
        }

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            foreach (var it in GetLookUpItems())
                if (Equals(it.Value, value) || it.Value != null && it.Value.ToString() == value.ToString()) return it.Description;
            return "";
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public override string GetDisplayText(object value) => value is bool b ? (b ? "✔" : "") : base.GetDisplayText(value);
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        bool stopped;
        public bool ShowTitle { get; set; }
        public bool Stopped { get => stopped; set { stopped = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        // Creates, stores and returns the repository item for an editor name such as "PictureEdit".
        public RepositoryItem Add(string editorName)
        {
            var type = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName, false, true);
            var item = type != null ? (RepositoryItem)Activator.CreateInstance(type) : new RepositoryItemTextEdit();
            Add(item);
            return item;
        }
        public void AddRange(RepositoryItem[] items) { foreach (var it in items) Add(it); }
    }
}
