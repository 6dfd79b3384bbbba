// Stand-in for DevExpress.XtraGrid.Views.Base: views over the GridControl's data source (row handle = visible row index).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; }
        public bool Allow { get; set; }
    }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }

    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, GridColumn column, string cellName) { RowHandle = rowHandle; Column = column; CellName = cellName; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public string CellName { get; }
    }

    public class ColumnViewOptionsFind
    {
        /// <summary>
        /// Both options are only stored here and no find panel is shown, whereas in DevExpress
        /// AlwaysVisible keeps the view's find panel on screen.
        /// </summary>
        public bool AlwaysVisible { get; set; }
        public FindPanelBehavior Behavior { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public GridControl GridControl { get; set; }
        public event EventHandler Click;
        public event KeyEventHandler KeyUp;

        internal abstract Control ViewControl { get; }
        internal abstract void SetData(object dataSource);
        internal abstract void ReloadData();
        public virtual void AddNewRow() { }
        public virtual void PopulateColumns() { }
        /// <summary>
        /// These do nothing in this stub, unlike DevExpress, where BeginUpdate holds back the
        /// view's repainting until the matching EndUpdate.
        /// </summary>
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
    }

    // Data side shared by GridView and TileView: DataView/DataTable or any IList (object arrays bind through
    // their public properties). Sorting and filtering work on a DataView; a row added by AddNewRow stays
    // pending (DataView.AddNew) until the row is left or UpdateCurrentRow posts it.
    public abstract class ColumnView : BaseView
    {
        IList _list = new object[0];
        // While a lookup column is sorted: the rows in display-text order, and the sorted columns.
        List<object> _sorted;
        List<GridColumn> _textSort;
        PropertyDescriptorCollection _props = new PropertyDescriptorCollection(null);
        readonly Dictionary<Tuple<object, string>, Image> _images = new Dictionary<Tuple<object, string>, Image>();
        DataRowView _newRow;
        object _focusedKey;
        string _filter = "";
        int _focused = GridControl.InvalidRowHandle, _sortLock;
        bool _rowDirty;

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public bool ActiveFilterEnabled { get; set; } = true;
        public int RowCount => _sorted?.Count ?? _list.Count;

        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event RowObjectEventHandler RowUpdated;
        public event InitNewRowEventHandler InitNewRow;

        internal override void SetData(object src)
        {
            if (_list is IBindingList old) old.ListChanged -= OnListChanged;
            if (_newRow != null) { try { _newRow.CancelEdit(); } catch (Exception) { } _newRow = null; }
            if (src is DataTable t) src = t.DefaultView;
            else if (src is DataSet ds) src = ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            _list = src as IList ?? (src as IListSource)?.GetList() ?? new object[0];
            _sorted = null;
            _props = ListBindingHelper.GetListItemProperties(_list);
            if (_list is IBindingList bl) bl.ListChanged += OnListChanged;
            _images.Clear();
            _rowDirty = false;
            _focusedKey = null;
            _focused = GridControl.InvalidRowHandle;
            if (Columns.Count == 0) PopulateColumns(); else OnColumnsChanged();
            if (_filter.Length > 0) ApplyFilter();
            if (Columns.Any(c => c.SortOrder != ColumnSortOrder.None)) ApplySort();
            OnRowsChanged(-1);
            SetFocus(RowCount > 0 ? 0 : GridControl.InvalidRowHandle);
        }

        internal override void ReloadData() { _images.Clear(); OnRowsChanged(-1); }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            _images.Clear();
            if (_textSort != null) _sorted = SortByText();
            else if (e.ListChangedType == ListChangedType.ItemChanged) { OnRowsChanged(e.NewIndex); return; }
            if (e.ListChangedType == ListChangedType.Reset) _props = ListBindingHelper.GetListItemProperties(_list);
            OnRowsChanged(-1);
            // The focus stays on the same record when rows move, are added or removed.
            int h = IndexOfKey(_focusedKey);
            SetFocus(h >= 0 ? h : Clamp(_focused));
        }

        static object Key(object item) => item is DataRowView rv ? rv.Row : item;
        object Item(int h) => h >= 0 && h < RowCount ? (_sorted ?? _list)[h] : null;
        int IndexOfKey(object key)
        {
            if (key != null)
                for (int i = 0; i < RowCount; i++) if (ReferenceEquals(Key(Item(i)), key)) return i;
            return -1;
        }
        PropertyDescriptor Prop(string field) => string.IsNullOrEmpty(field) ? null : _props.Find(field, false) ?? _props.Find(field, true);
        internal Type FieldType(string field) => Prop(field)?.PropertyType;

        // Hooks for the concrete views.
        internal virtual void OnColumnsChanged() { }
        internal virtual void OnColumnChanged(GridColumn column) => OnColumnsChanged();
        protected virtual void OnRowsChanged(int rowHandle) { }
        protected virtual void OnFocusMoved() { }

        public int FocusedRowHandle
        {
            get => _focused;
            set
            {
                int h = Clamp(value);
                if (h != _focused && _focused >= 0)
                {
                    var e = new RowAllowEventArgs(_focused, true);
                    BeforeLeaveRow?.Invoke(this, e);
                    if (!e.Allow) return;
                }
                OnBeforePost();
                PostRow();
                SetFocus(Clamp(value));
            }
        }

        int Clamp(int h) => RowCount == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(h, RowCount - 1));

        void SetFocus(int h)
        {
            int prev = _focused;
            object key = Key(Item(h));
            bool changed = h != prev || !ReferenceEquals(key, _focusedKey);
            _focused = h;
            _focusedKey = key;
            OnFocusMoved();
            if (changed) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        // Ends a pending new row and raises RowUpdated when the focused row was added or edited.
        internal void PostRow()
        {
            if (_newRow == null && !_rowDirty) return;
            object item = Item(_focused);
            if (_newRow != null)
            {
                item = _newRow;
                _newRow = null;
                ((DataRowView)item).EndEdit();
            }
            _rowDirty = false;
            RowUpdated?.Invoke(this, new RowObjectEventArgs(IndexOfKey(Key(item)), item));
        }

        public void UpdateCurrentRow() { OnBeforePost(); PostRow(); }
        internal virtual void OnBeforePost() { }

        public override void AddNewRow()
        {
            if (!(_list is IBindingList bl) || !bl.AllowNew) return;
            OnBeforePost();
            if (_focused >= 0) BeforeLeaveRow?.Invoke(this, new RowAllowEventArgs(_focused, true));
            PostRow();
            object item = bl.AddNew();
            _newRow = item as DataRowView;
            int h = IndexOfKey(Key(item));
            SetFocus(h);
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
            OnRowsChanged(-1);
        }

        public void DeleteRow(int rowHandle)
        {
            object item = Item(rowHandle);
            if (item == null) return;
            if (rowHandle == _focused) _rowDirty = false;
            if (_newRow != null && ReferenceEquals(Key(item), _newRow.Row)) { var r = _newRow; _newRow = null; r.CancelEdit(); }
            else if (item is DataRowView rv) rv.Delete();
            else if (_list is IBindingList bl && bl.AllowRemove) bl.RemoveAt(rowHandle);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = Item(rowHandle);
            var p = Prop(fieldName);
            return item == null || p == null ? null : p.GetValue(item);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object v = GetRowCellValue(rowHandle, column.FieldName);
            if (column.ColumnEdit != null && !(v is byte[]) && !(v is Image)) return column.ColumnEdit.GetDisplayText(v) ?? "";
            if (v == null || v is DBNull || v is byte[] || v is Image) return "";
            string fmt = column.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(fmt) && v is IFormattable f)
                try { return fmt.Contains("{") ? string.Format(fmt, v) : f.ToString(fmt, null); } catch (FormatException) { }
            return Convert.ToString(v);
        }

        public DataRow GetDataRow(int rowHandle) => (Item(rowHandle) as DataRowView)?.Row;

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetCell(rowHandle, fieldName, value, false);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetCell(rowHandle, column.FieldName, value, false); }
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(_focused, column, value);

        internal void SetCell(int rowHandle, string fieldName, object value, bool raiseChanging)
        {
            object item = Item(rowHandle);
            var p = Prop(fieldName);
            if (item == null || p == null || p.IsReadOnly) return;
            object old = p.GetValue(item);
            if (value is string s && s.Length == 0 && (old == null || old is DBNull)) return;
            value = ConvertValue(value, p.PropertyType, item is DataRowView);
            if (Equals(old, value)) return;
            var column = Columns.FirstOrDefault(c => c.FieldName == fieldName);
            if (raiseChanging) RaiseCellValueChanging(rowHandle, column, value);
            p.SetValue(item, value);
            if (rowHandle == _focused) _rowDirty = true;
            _images.Clear();
            OnRowsChanged(IndexOfKey(Key(item)));
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value) =>
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));

        static object ConvertValue(object v, Type t, bool bDb)
        {
            if (v == null || v is DBNull) return bDb ? DBNull.Value : null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsInstanceOfType(v)) return v;
            if (v is string s && s.Trim().Length == 0) return bDb ? DBNull.Value : null;
            if (v is IConvertible && typeof(IConvertible).IsAssignableFrom(t) && !t.IsEnum) return Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
            var tc = TypeDescriptor.GetConverter(t);
            return tc.CanConvertFrom(v.GetType()) ? tc.ConvertFrom(null, CultureInfo.CurrentCulture, v) : v;
        }

        // Pictures stored as byte[] (or Image) are decoded once and kept until the data changes.
        internal Image GetImage(int rowHandle, string fieldName)
        {
            object item = Item(rowHandle);
            if (item == null) return null;
            var key = Tuple.Create(Key(item), fieldName);
            if (!_images.TryGetValue(key, out var img)) _images[key] = img = ToImage(GetRowCellValue(rowHandle, fieldName));
            return img;
        }

        static Image ToImage(object v)
        {
            if (v is Image i) return i;
            if (!(v is byte[] b) || b.Length == 0) return null;
            try { using (var ms = new MemoryStream(b)) using (var img = Image.FromStream(ms)) return new Bitmap(img); }
            catch (Exception) { return null; }
        }

        // ActiveFilterString uses the DataView filter syntax ("[F_SELECT] = true"); null or "" clears it.
        public string ActiveFilterString { get => _filter; set { _filter = value ?? ""; ApplyFilter(); } }

        /// <summary>
        /// The filter takes effect only when the source is a DataView; for any other list it is
        /// kept but no rows are hidden, while the real view filters any data source and reads the
        /// string as DevExpress criteria rather than as a DataView RowFilter.
        /// </summary>
        void ApplyFilter()
        {
            if (!(_list is DataView dv)) return;
            PostRow();
            dv.RowFilter = _filter;
        }

        public void BeginSort() => _sortLock++;
        public void EndSort() { if (_sortLock > 0 && --_sortLock == 0) ApplySort(); }

        public void ClearSorting()
        {
            foreach (var c in Columns) c.SetSortOrder(ColumnSortOrder.None);
            ApplySort();
        }

        /// <summary>
        /// Sorting only reorders rows of a DataView; for a plain IList the sort orders are kept but
        /// the row order stays as in the source, unlike the real view, which sorts any data source.
        /// </summary>
        internal void ApplySort()
        {
            if (_sortLock > 0) return;
            if (_list is DataView dv)
            {
                PostRow();
                var cols = Columns.Where(c => c.SortOrder != ColumnSortOrder.None && Prop(c.FieldName) != null).OrderBy(c => c.SortSeq).ToList();
                // Lookup columns sort by their display text (the DataView can only sort by value).
                _textSort = cols.Any(c => c.ColumnEdit is RepositoryItemLookUpEdit || c.ColumnEdit is RepositoryItemImageComboBox) ? cols : null;
                _sorted = null;
                dv.Sort = _textSort != null ? "" : string.Join(", ", cols.Select(c => "[" + Prop(c.FieldName).Name + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
                if (_textSort != null) OnListChanged(dv, new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
            OnColumnsChanged();
        }

        List<object> SortByText()
        {
            var texte = new Dictionary<Tuple<GridColumn, object>, string>();
            object SortKey(GridColumn c, object item)
            {
                object v = Prop(c.FieldName)?.GetValue(item);
                if (!(c.ColumnEdit is RepositoryItemLookUpEdit || c.ColumnEdit is RepositoryItemImageComboBox)) return v is DBNull ? null : v;
                var k = Tuple.Create(c, v);
                if (!texte.TryGetValue(k, out var t)) texte[k] = t = c.ColumnEdit.GetDisplayText(v) ?? "";
                return t;
            }
            int Compare(object a, object b)
            {
                foreach (var c in _textSort)
                {
                    object x = SortKey(c, a), y = SortKey(c, b);
                    int r = x == null ? (y == null ? 0 : -1) : y == null ? 1 : x is string sx ? string.Compare(sx, (string)y, StringComparison.CurrentCulture) : Comparer.Default.Compare(x, y);
                    if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                }
                return 0;
            }
            return _list.Cast<object>().OrderBy(x => x, Comparer<object>.Create(Compare)).ToList();
        }

        internal int NextVisibleIndex() => Columns.Any() ? Columns.Max(c => c.VisibleIndex) + 1 : 0;

        // One visible column per data field, in the field order of the source.
        public override void PopulateColumns()
        {
            Columns.ClearSilently();
            int i = 0;
            var cols = new List<GridColumn>();
            foreach (PropertyDescriptor p in _props)
                cols.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Name = "col" + p.Name, VisibleIndex = i++ });
            Columns.AddRange(cols.ToArray());
        }
    }
}
