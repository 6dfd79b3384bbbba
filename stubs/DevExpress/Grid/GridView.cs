// Stand-in for DevExpress.XtraGrid.Views.Grid: GridView shows its rows in a virtual-mode DataGridView.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    /// <summary>
    /// The options in this class other than Editable have no effect in this stub. In DevExpress,
    /// CacheValuesOnRowUpdating controls value caching, and FocusLeaveOnTab moves focus out of the
    /// grid on Tab. Here, Tab stays with the DataGridView's own cell navigation.
    /// </summary>
    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool _editable = true;
        public bool Editable { get => _editable; set { _editable = value; Changed?.Invoke(); } }
        public CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }

    /// <summary>
    /// These switches are stored but not read in this stub. In DevExpress, they let users drag
    /// column headers to reorder, group by columns and resize rows. Here, the DataGridView never
    /// enables column reordering, so AllowColumnMoving being true does not let headers be dragged.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    /// <summary>
    /// No detail views exist in this stub, so EnableMasterViewMode changes nothing. In DevExpress,
    /// it lets master rows expand into detail views.
    /// </summary>
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }

    /// <summary>
    /// This stub has no filter UI, so these flags change nothing. In DevExpress, they enable the
    /// filter editor and the recently used filter lists.
    /// </summary>
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public class GridOptionsView
    {
        internal Action Changed;
        bool _columnAutoWidth = true, _rowAutoHeight, _showIndicator = true;
        NewItemRowPosition _newItemRowPosition;
        public bool ColumnAutoWidth { get => _columnAutoWidth; set { _columnAutoWidth = value; Changed?.Invoke(); } }
        public bool RowAutoHeight { get => _rowAutoHeight; set { _rowAutoHeight = value; Changed?.Invoke(); } }
        public bool ShowIndicator { get => _showIndicator; set { _showIndicator = value; Changed?.Invoke(); } }
        // Anything but None shows an empty line below the rows; entering it adds a row (AddNewRow).
        public NewItemRowPosition NewItemRowPosition { get => _newItemRowPosition; set { _newItemRowPosition = value; Changed?.Invoke(); } }
        /// <summary>
        /// No group panel is ever drawn in this stub, whatever this value. In DevExpress, a true
        /// value, which is also the default, shows the group panel above the column headers.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        /// <summary>
        /// Even and odd rows are drawn alike in this stub. In DevExpress, these flags apply the
        /// EvenRow and OddRow appearances.
        /// </summary>
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public WaitAnimationOptions WaitAnimationOptions { get; set; }
    }

    public class GridView : ColumnView
    {
        const int ButtonWidth = 18;
        const TextFormatFlags WrapFlags = TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;
        static readonly Image NoImage = new Bitmap(1, 1);
        readonly GridHost _grid = new GridHost();
        readonly ContextMenuStrip _pickMenu = new ContextMenuStrip();
        readonly HashSet<Control> _hooked = new HashSet<Control>();
        readonly Dictionary<RepositoryItemLookUpEdit, Dictionary<string, string>> _lookups = new Dictionary<RepositoryItemLookUpEdit, Dictionary<string, string>>();
        GridColumn _focusedColumn;
        int _rowHeight = -1, _columnPanelRowHeight = -1;
        bool _sync, _changingRaised, _editInit, _fitted, _fitPending;

        public GridView()
        {
            OptionsBehavior.Changed = OptionsView.Changed = SyncOptions;
            var g = _grid;
            g.VirtualMode = true;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.MultiSelect = false;
            g.BorderStyle = BorderStyle.None;
            g.BackgroundColor = SystemColors.Window;
            g.CellValueNeeded += OnCellValueNeeded;
            g.CellValuePushed += (s, e) => { if (e.RowIndex < RowCount) UiSet(e.RowIndex, Col(e.ColumnIndex), e.Value); };
            g.CurrentCellChanged += OnCurrentCellChanged;
            g.CellMouseClick += OnCellMouseClick;
            g.CellPainting += OnCellPainting;
            g.ColumnHeaderMouseClick += OnHeaderClick;
            g.ColumnWidthChanged += OnColumnWidthChanged;
            g.CellBeginEdit += (s, e) => _changingRaised = false;
            g.EditingControlShowing += OnEditingControlShowing;
            g.DataError += (s, e) => e.ThrowException = false;
            g.KeyDown += OnKeyDown;
            g.KeyUpToView = RaiseKeyUp;
            g.BeforePaint = _lookups.Clear;
            g.Click += (s, e) => RaiseClick(e);
            g.DoubleClick += (s, e) => (g.Parent as GridControl)?.RaiseDoubleClick(e);
            SyncOptions();
        }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>
        /// The paint style is only stored in this stub. In DevExpress, setting PaintStyleName
        /// changes how the view is drawn.
        /// </summary>
        public string PaintStyleName { get; set; }
        public int RowHeight { get => _rowHeight; set { _rowHeight = value; SyncOptions(); ResetRows(); } }
        public int ColumnPanelRowHeight { get => _columnPanelRowHeight; set { _columnPanelRowHeight = value; SyncOptions(); } }
        public event ColumnEventHandler ColumnWidthChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;

        internal override Control ViewControl => _grid;

        public GridColumn FocusedColumn
        {
            get => _focusedColumn ?? Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            set
            {
                if (value == _focusedColumn) return;
                var prev = _focusedColumn;
                _focusedColumn = value;
                SyncCurrentCell();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        public void SetFocusedValue(object value) => SetRowCellValue(FocusedRowHandle, FocusedColumn, value);
        // With single-row selection (the default) the focused row is the selection, so there is nothing to add.
        public void SelectRow(int rowHandle) { }
        /// <summary>
        /// This stub opens no editor here. In DevExpress, ShowEditor activates the in-place editor
        /// of the focused cell. Here, an editor opens only when the DataGridView itself starts an
        /// edit.
        /// </summary>
        public void ShowEditor() { }
        public void LayoutChanged() { SyncOptions(); _grid.Invalidate(); }

        /// <summary>
        /// The GroupPanel hit type is never returned here because this stub has no group panel.
        /// Group rows and footers, which DevExpress can report, are not tested either. Every point
        /// outside a cell, a row indicator or a column header gives HitTest None.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo();
            var ht = _grid.HitTest(pt.X, pt.Y);
            if (ht.ColumnIndex >= 0) hi.Column = Col(ht.ColumnIndex);
            if (ht.Type == DataGridViewHitTestType.Cell && ht.RowIndex < RowCount) { hi.RowHandle = ht.RowIndex; hi.InRowCell = true; hi.HitTest = GridHitTest.RowCell; }
            else if (ht.Type == DataGridViewHitTestType.RowHeader && ht.RowIndex < RowCount) { hi.RowHandle = ht.RowIndex; hi.HitTest = GridHitTest.RowIndicator; }
            else if (ht.Type == DataGridViewHitTestType.ColumnHeader) hi.HitTest = GridHitTest.Column;
            return hi;
        }

        bool ShowNewLine => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable;
        GridColumn Col(int index) => index >= 0 && index < _grid.Columns.Count ? _grid.Columns[index].Tag as GridColumn : null;
        static int Kind(DataGridViewColumn dc) => dc is DataGridViewCheckBoxColumn ? 1 : dc is DataGridViewImageColumn ? 2 : 0;
        int Kind(GridColumn c)
        {
            var ri = c.ColumnEdit;
            var t = FieldType(c.FieldName);
            if (ri is RepositoryItemCheckEdit || ri == null && t == typeof(bool)) return 1;
            if (ri is RepositoryItemImageEdit || ri is RepositoryItemPictureEdit || ri == null && (t == typeof(byte[]) || typeof(Image).IsAssignableFrom(t ?? typeof(object)))) return 2;
            return 0;
        }
        static bool IsPick(GridColumn c) => c?.ColumnEdit is RepositoryItemLookUpEdit || c?.ColumnEdit is RepositoryItemComboBox;
        static bool IsButton(GridColumn c) => c?.ColumnEdit?.GetType() == typeof(RepositoryItemButtonEdit);
        bool CanEdit(GridColumn c) => c != null && OptionsBehavior.Editable && !c.OptionsColumn.ReadOnly && !(c.ColumnEdit?.ReadOnly ?? false);

        void SyncOptions()
        {
            _grid.ReadOnly = !OptionsBehavior.Editable;
            _grid.SelectionMode = OptionsBehavior.Editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            _grid.RowHeadersVisible = OptionsView.ShowIndicator;
            _grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (_rowHeight > 0) _grid.RowTemplate.Height = _rowHeight;
            if (_columnPanelRowHeight > 0) { _grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; _grid.ColumnHeadersHeight = _columnPanelRowHeight; }
            OnColumnsChanged();
            OnRowsChanged(-1);
            if (!OptionsView.ColumnAutoWidth) return;
            // Mono fits Fill columns only on a layout, by FillWeight; the column widths give the proportions.
            foreach (var c in Columns) if (c.GridCol != null) c.GridCol.FillWeight = c.Width;
            _grid.PerformLayout();
        }

        // One DataGridView column per GridColumn (check box, picture or text), shown in VisibleIndex order.
        internal override void OnColumnsChanged()
        {
            if (_sync) return;
            _sync = true;
            try
            {
                foreach (var dc in _grid.Columns.Cast<DataGridViewColumn>().ToList())
                {
                    var c = (GridColumn)dc.Tag;
                    if (!Columns.Contains(c) || c.GridCol != dc || Kind(c) != Kind(dc)) { _grid.Columns.Remove(dc); if (c.GridCol == dc) c.GridCol = null; }
                }
                if (_focusedColumn != null && !Columns.Contains(_focusedColumn)) _focusedColumn = null;
                foreach (var c in Columns)
                {
                    if (c.GridCol != null) continue;
                    int kind = Kind(c);
                    c.GridCol = kind == 1 ? new DataGridViewCheckBoxColumn() : kind == 2 ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    c.GridCol.Tag = c;
                    c.GridCol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    _grid.Columns.Add(c.GridCol);
                }
                foreach (var c in Columns) ApplyColumn(c);
                ApplyOrder();
            }
            finally { _sync = false; }
            SyncCurrentCell();
        }

        internal override void OnColumnChanged(GridColumn c)
        {
            if (c.GridCol == null || Kind(c) != Kind(c.GridCol)) { OnColumnsChanged(); return; }
            _sync = true;
            try { ApplyColumn(c); ApplyOrder(); } finally { _sync = false; }
            SyncCurrentCell();
        }

        void ApplyColumn(GridColumn c)
        {
            var dc = c.GridCol;
            dc.HeaderText = c.Caption.Length > 0 ? c.Caption : c.FieldName;
            dc.Name = c.Name ?? "";
            dc.Visible = c.Visible;
            if (dc.Width != c.Width) dc.Width = Math.Max(c.Width, dc.MinimumWidth);
            dc.ReadOnly = !CanEdit(c) || Kind(dc) != 0 || IsPick(c);
            dc.ToolTipText = c.ToolTip;
            if (c.AppearanceHeader.Font != null) dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
            if (c.ColumnEdit is RepositoryItemMemoEdit || c.ColumnEdit is RepositoryItemMemoExEdit) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
        }

        void ApplyOrder()
        {
            // Moves the columns to the end one by one in the wanted order. Mono renumbers all columns and takes
            // an index past the last one; .NET shifts the others and allows at most Count - 1.
            var wanted = Columns.OrderBy(c => c.Visible ? 0 : 1).ThenBy(c => c.VisibleIndex).Select(c => c.GridCol).ToList();
            if (wanted.SequenceEqual(_grid.Columns.Cast<DataGridViewColumn>().OrderBy(dc => dc.DisplayIndex))) return;
            int iEnd = _grid.Columns.Count - (Type.GetType("Mono.Runtime") != null ? 0 : 1);
            foreach (var dc in wanted) dc.DisplayIndex = iEnd;
        }

        protected override void OnRowsChanged(int rowHandle)
        {
            _lookups.Clear();
            if (rowHandle >= 0) { if (rowHandle < _grid.RowCount) { _grid.InvalidateRow(rowHandle); FitRows(rowHandle, rowHandle + 1); } return; }
            int n = RowCount + (ShowNewLine ? 1 : 0);
            if (_grid.RowCount != n)
            {
                _sync = true;
                // Mono drags a current cell in the removed range along row by row (slow), so it is dropped first.
                try
                {
                    if (_grid.CurrentCell?.RowIndex >= n) _grid.CurrentCell = null;
                    if (n == 0) _grid.Rows.Clear(); else _grid.RowCount = n;
                }
                finally { _sync = false; }
            }
            _grid.Invalidate();
            SyncCurrentCell();
            FitRows(0, _grid.RowCount);
        }

        // Mono sizes rows without word wrap, so with RowAutoHeight each row gets the height of its wrapped memo
        // texts, at least the normal height; turning it off gives every row the normal height again.
        bool Wraps(DataGridViewColumn dc) => OptionsView.RowAutoHeight && dc.Visible && Kind(dc) == 0 && dc.DefaultCellStyle.WrapMode == DataGridViewTriState.True;
        static Rectangle TextBounds(Rectangle r, Padding p) => new Rectangle(r.X + p.Left, r.Y + p.Top + 1, r.Width - p.Horizontal - 3, r.Height - p.Vertical - 4);

        void FitRows(int from, int to)
        {
            if (!OptionsView.RowAutoHeight && !_fitted) return;
            _fitted = OptionsView.RowAutoHeight;
            var cols = Columns.Where(c => c.GridCol != null && Wraps(c.GridCol)).ToList();
            for (int r = from; r < to && r < _grid.RowCount; r++)
            {
                int h = _grid.RowTemplate.Height;
                foreach (var c in cols)
                {
                    var st = c.GridCol.InheritedStyle;
                    string s = r < RowCount ? GetRowCellDisplayText(r, c) : "";
                    if (s.Length > 0) h = Math.Max(h, TextRenderer.MeasureText(s, st.Font ?? _grid.Font, TextBounds(new Rectangle(0, 0, c.GridCol.Width, int.MaxValue / 2), st.Padding).Size, WrapFlags).Height + st.Padding.Vertical + 4);
                }
                if (_grid.Rows[r].Height != h) _grid.Rows[r].Height = h;
            }
        }

        void FitLater()
        {
            if (_fitPending || !_fitted || !_grid.IsHandleCreated) return;
            _fitPending = true;
            _grid.BeginInvoke((Action)(() => { _fitPending = false; FitRows(0, _grid.RowCount); }));
        }

        void ResetRows()
        {
            _sync = true;
            try { _grid.Rows.Clear(); } finally { _sync = false; }
            OnRowsChanged(-1);
        }

        protected override void OnFocusMoved() => SyncCurrentCell();

        internal override void OnBeforePost() { if (_grid.IsCurrentCellInEditMode) _grid.EndEdit(); }

        // Puts the DataGridView's current cell on the focused row and column.
        void SyncCurrentCell()
        {
            int h = FocusedRowHandle;
            if (_sync || h < 0 || h >= _grid.RowCount) return;
            var dc = _focusedColumn?.GridCol != null && _focusedColumn.GridCol.Visible ? _focusedColumn.GridCol
                : _grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            var cur = _grid.CurrentCell;
            if (dc == null || cur != null && cur.RowIndex == h && cur.ColumnIndex == dc.Index) return;
            _sync = true;
            try { _grid.CurrentCell = _grid[dc.Index, h]; } catch (Exception) { } finally { _sync = false; }
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            var cur = _grid.CurrentCell;
            if (_sync || cur == null) return;
            var c = Col(cur.ColumnIndex);
            if (c != _focusedColumn) { var prev = _focusedColumn; _focusedColumn = c; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, c)); }
            if (cur.RowIndex >= RowCount) { if (_grid.IsHandleCreated) _grid.BeginInvoke((Action)AddNewRow); }
            else if (cur.RowIndex != FocusedRowHandle) FocusedRowHandle = cur.RowIndex;
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = Col(e.ColumnIndex);
            int kind = Kind(_grid.Columns[e.ColumnIndex]);
            if (c == null || e.RowIndex >= RowCount) e.Value = kind == 2 ? NoImage : null;
            else if (kind == 1) e.Value = ToBool(GetRowCellValue(e.RowIndex, c.FieldName));
            else if (kind == 2) e.Value = GetImage(e.RowIndex, c.FieldName) ?? NoImage;
            else if (c.ColumnEdit is RepositoryItemLookUpEdit lu) e.Value = LookupText(lu, GetRowCellValue(e.RowIndex, c.FieldName));
            else e.Value = GetRowCellDisplayText(e.RowIndex, c);
        }

        // Lookup texts are read once per paint instead of once per cell.
        string LookupText(RepositoryItemLookUpEdit lu, object v)
        {
            if (v == null || v is DBNull) return lu.NullText ?? "";
            if (!_lookups.TryGetValue(lu, out var map))
            {
                _lookups[lu] = map = new Dictionary<string, string>();
                foreach (var it in lu.GetLookUpItems()) if (!map.ContainsKey(Convert.ToString(it.Value))) map[Convert.ToString(it.Value)] = it.Description;
            }
            return map.TryGetValue(Convert.ToString(v), out var d) ? d : "";
        }

        static bool ToBool(object v)
        {
            try { return v != null && !(v is DBNull) && Convert.ToBoolean(v); } catch (Exception) { return false; }
        }

        // Values typed, toggled or picked by the user; CellValueChanging comes first once per edit.
        void UiSet(int h, GridColumn c, object value)
        {
            if (c == null) return;
            try { SetCell(h, c.FieldName, value, !_changingRaised); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { }
            _changingRaised = false;
        }

        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = Col(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || c == null || e.RowIndex < 0 || e.RowIndex >= RowCount || !CanEdit(c)) return;
            if (Kind(c.GridCol) == 1) UiSet(e.RowIndex, c, !ToBool(GetRowCellValue(e.RowIndex, c.FieldName)));
            else if (IsPick(c)) ShowPick(e.RowIndex, c);
            else if (IsButton(c) && e.X >= c.GridCol.Width - ButtonWidth - 2)
            {
                _grid.EndEdit();
                FocusedRowHandle = e.RowIndex;
                FocusedColumn = c;
                var ri = (RepositoryItemButtonEdit)c.ColumnEdit;
                ri.RaiseButtonClick(this, new ButtonPressedEventArgs(ri.Buttons.Count > 0 ? ri.Buttons[0] : new EditorButton()));
            }
        }

        void OnKeyDown(object sender, KeyEventArgs e)
        {
            var cur = _grid.CurrentCell;
            var c = Col(cur?.ColumnIndex ?? -1);
            if (c == null || cur.RowIndex >= RowCount || _grid.IsCurrentCellInEditMode || !CanEdit(c)) return;
            if (e.KeyCode == Keys.Space && Kind(c.GridCol) == 1) { UiSet(cur.RowIndex, c, !ToBool(GetRowCellValue(cur.RowIndex, c.FieldName))); e.Handled = true; }
            else if ((e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) && IsPick(c)) { ShowPick(cur.RowIndex, c); e.Handled = true; }
        }

        // Lookup and combo cells: a drop-down of the display texts; the chosen value is stored.
        void ShowPick(int h, GridColumn c)
        {
            var items = c.ColumnEdit is RepositoryItemLookUpEdit lu ? lu.GetLookUpItems().Select(i => Tuple.Create(i.Description, i.Value))
                : c.ColumnEdit is RepositoryItemImageComboBox ic ? ic.Items.Select(i => Tuple.Create(i.Description, i.Value))
                : ((RepositoryItemComboBox)c.ColumnEdit).Items.Select(o => Tuple.Create(Convert.ToString(o), o));
            _pickMenu.Items.Clear();
            foreach (var it in items) _pickMenu.Items.Add(it.Item1, null, (s, e) => UiSet(h, c, it.Item2));
            if (_pickMenu.Items.Count == 0) return;
            var r = _grid.GetCellDisplayRectangle(c.GridCol.Index, h, false);
            _pickMenu.Show(_grid, new Point(r.Left, r.Bottom));
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Wraps(_grid.Columns[e.ColumnIndex]) && !_grid[e.ColumnIndex, e.RowIndex].IsInEditMode)
            {
                // Mono's text cell draws one line; wrapped cells draw their text with word break.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                var fore = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, TextBounds(e.CellBounds, e.CellStyle.Padding), fore, WrapFlags);
                e.Handled = true;
                return;
            }
            if (e.RowIndex < 0 || e.RowIndex >= RowCount || !IsButton(Col(e.ColumnIndex))) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            var r = new Rectangle(e.CellBounds.Right - ButtonWidth - 2, e.CellBounds.Top + 1, ButtonWidth, e.CellBounds.Height - 3);
            ControlPaint.DrawButton(e.Graphics, r, ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, "…", _grid.Font, r, SystemColors.ControlText);
            e.Handled = true;
        }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = Col(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || c == null || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginSort();
            ClearSorting();
            c.SortOrder = order;
            EndSort();
        }

        void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (Wraps(e.Column)) FitLater();
            if (!(e.Column.Tag is GridColumn c) || _sync) return;
            c.SetWidth(e.Column.Width);
            if (!OptionsView.ColumnAutoWidth) ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c));
        }

        // Text editors start from the stored value (not the display text) and report the first change.
        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var cur = _grid.CurrentCell;
            var c = Col(cur?.ColumnIndex ?? -1);
            if (c == null || cur.RowIndex >= RowCount || !(e.Control is TextBox tb)) return;
            object v = GetRowCellValue(cur.RowIndex, c.FieldName);
            _editInit = true;
            tb.Text = v == null || v is DBNull ? "" : Convert.ToString(v);
            _editInit = false;
            if (c.ColumnEdit is RepositoryItemTextEdit te) { tb.MaxLength = te.MaxLength > 0 ? te.MaxLength : 32767; tb.PasswordChar = te.PasswordChar; }
            if (!_hooked.Add(tb)) return;
            tb.KeyDown += (s, a) => _grid.EnterUpRaised = false;
            tb.KeyUp += (s, a) => _grid.ForwardKeyUp(a);
            tb.TextChanged += (s, a) =>
            {
                var cc = _grid.CurrentCell;
                if (_editInit || _changingRaised || cc == null || cc.RowIndex >= RowCount) return;
                _changingRaised = true;
                RaiseCellValueChanging(cc.RowIndex, Col(cc.ColumnIndex), tb.Text);
            };
        }
    }

    // Return only ends the cell edit (the program's KeyUp handler moves to the next row itself). The key-up of a
    // Return that closed an editor is raised here, because Mono drops it with the hidden editor.
    class GridHost : DataGridView
    {
        internal bool EnterUpRaised;
        internal Action<KeyEventArgs> KeyUpToView;
        internal Action BeforePaint;
        protected override void OnPaint(PaintEventArgs e) { BeforePaint(); base.OnPaint(e); }
        public GridHost()
        {
            DoubleBuffered = true;
            KeyDown += (s, e) => EnterUpRaised = false;
            MouseDown += (s, e) => EnterUpRaised = false;
            KeyUp += (s, e) => ForwardKeyUp(e);
        }
        internal void ForwardKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && EnterUpRaised) EnterUpRaised = false;
            else KeyUpToView(e);
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) != Keys.Enter) return base.ProcessDialogKey(keyData);
            if (IsCurrentCellInEditMode)
            {
                EndEdit();
                EnterUpRaised = true;
                BeginInvoke((Action)(() => KeyUpToView(new KeyEventArgs(Keys.Return))));
            }
            return true;
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyCode == Keys.Enter || base.ProcessDataGridViewKey(e);
        // The rows come from the view (virtual mode); Mono would rebind and move the current cell to row 0.
        protected override void OnBindingContextChanged(EventArgs e) { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Column, RowIndicator, GroupPanel }

    public class GridHitInfo
    {
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
    }
}
