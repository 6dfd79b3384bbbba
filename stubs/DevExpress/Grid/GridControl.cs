// Stand-in for DevExpress.XtraGrid: the GridControl hosts the control of its MainView (a DataGridView or a tile panel).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        object _dataSource;
        BaseView _mainView;

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; _mainView?.SetData(value); }
        }

        // Switching the view swaps the hosted control; the new view is bound to the current data source.
        public BaseView MainView
        {
            get => _mainView;
            set
            {
                if (_mainView == value) return;
                if (_mainView != null) { Controls.Remove(_mainView.ViewControl); _mainView.SetData(null); }
                _mainView = value;
                if (value == null) return;
                value.GridControl = this;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.ViewControl.Dock = DockStyle.Fill;
                Controls.Add(value.ViewControl);
                value.SetData(_dataSource);
            }
        }

        ToolTipController _toolTipController;
        // The controller asks its GetActiveObjectInfo handlers for the tooltip of the point the mouse rests on.
        public ToolTipController ToolTipController { get => _toolTipController; set { _toolTipController = value; value?.AddControl(this); } }

        public BaseView GetViewAt(Point pt) => ClientRectangle.Contains(pt) ? _mainView : null;
        public void RefreshDataSource() => _mainView?.ReloadData();
        public override void Refresh() { _mainView?.ViewControl.Invalidate(); base.Refresh(); }
        internal void RaiseDoubleClick(EventArgs e) => OnDoubleClick(e);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ViewRepositoryCollection : List<BaseView> { }
}
