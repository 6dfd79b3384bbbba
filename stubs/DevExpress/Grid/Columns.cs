// Stand-in for DevExpress.XtraGrid.Columns: grid columns bound to a data field by FieldName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode { Default, List, CheckedList }

    public class OptionsColumn
    {
        public DefaultBoolean AllowSort { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public class GridColumn : Component
    {
        static int s_sortSeq;
        string _fieldName = "", _caption = "", _toolTip = "";
        int _visibleIndex = -1, _width = 75;
        ColumnSortOrder _sortOrder;
        RepositoryItem _columnEdit;
        internal ColumnView View;
        internal int SortSeq;
        internal System.Windows.Forms.DataGridViewColumn GridCol;

        public string Name { get; set; } = "";
        public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; Changed(); } }
        public string Caption { get => _caption; set { _caption = value ?? ""; Changed(); } }
        public string ToolTip { get => _toolTip; set { _toolTip = value ?? ""; Changed(); } }
        public bool Visible { get => _visibleIndex >= 0; set { if (value != Visible) VisibleIndex = value ? View?.NextVisibleIndex() ?? 0 : -1; } }
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = Math.Max(-1, value); Changed(); } }
        public int Width { get => _width; set { _width = Math.Max(value, MinWidth); Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get => _columnEdit; set { _columnEdit = value; Changed(); } }
        public ColumnSortOrder SortOrder { get => _sortOrder; set { _sortOrder = value; SortSeq = ++s_sortSeq; View?.ApplySort(); } }
        public UnboundColumnType UnboundType { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        internal void SetSortOrder(ColumnSortOrder order) => _sortOrder = order;
        internal void SetWidth(int width) => _width = width;
        void Changed() => View?.OnColumnChanged(this);
        public override string ToString() => _caption.Length > 0 ? _caption : _fieldName;
    }

    // Columns in creation order; the string indexer looks up FieldName first, then Name.
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> _list = new List<GridColumn>();
        readonly ColumnView _view;
        internal GridColumnCollection(ColumnView view) { _view = view; }

        /// <summary>
        /// Columns can only be added in bulk through AddRange here; the real collection also offers
        /// Add and Remove for single columns.
        /// </summary>
        public int Count => _list.Count;
        public GridColumn this[int index] => _list[index];
        public GridColumn this[string fieldName] => _list.FirstOrDefault(c => c.FieldName == fieldName) ?? _list.FirstOrDefault(c => c.Name == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) { c.View = _view; _list.Add(c); }
            _view.OnColumnsChanged();
        }
        internal void ClearSilently() => _list.Clear();
        public IEnumerator<GridColumn> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
