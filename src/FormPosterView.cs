/*
 * Shows the rows of the film DataSet's first table as poster tiles, with each tile's image taken
 * from F_BILD, and records which film the user picked. The grid stays empty until a caller passes
 * data through TabRefresh or ShowData, which both rebind the grid to the table's default view. On
 * load, SetupTiles replaces the designer's tile size and row count. A tile click copies its
 * F_INDEX text into szIndex, and PositionierePoster works the other way, focusing and scrolling to
 * the tile for a given index.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

namespace Videola {
    /// <summary>
    /// Summary description for frmPosterView.
    /// </summary>
    public partial class FormPosterView : XtraForm {
        /// <summary>
        /// Index of the last clicked tile as display text; SetNewIndex can also set it, and callers
        /// read it.
        /// </summary>
        public string szIndex;
        /// <summary>
        /// Film DataSet whose first table feeds the grid; each TabRefresh or ShowData call replaces
        /// it.
        /// </summary>
        private DataSet _dsFilme;

        public FormPosterView(DataSet dsFilme) {
            //
            // Required for Windows Form Designer support
            //
            _dsFilme = dsFilme;
            InitializeComponent();
        }

        public void SetNewIndex(string szNewIndex) {
            szIndex = szNewIndex;
        }

        public void TabRefresh(DataSet dsPoster) {
            Procs.WaitCursor(true);
            _dsFilme = dsPoster;
            FillData();
            Procs.WaitCursor(false);
        }

        public void ShowData(DataSet dsPoster) {
            Procs.WaitCursor(true);
            _dsFilme = dsPoster;
            // Clearing the source first makes the grid drop its old binding, so rebinding works
            // even when the same view object is passed again.
            gridPoster.DataSource = null;
            gridPoster.DataSource = _dsFilme.Tables[0].DefaultView;
            gridPoster.Refresh();
            Procs.WaitCursor(false);
        }

        public void PositionierePoster(string szKey) {
            int iNewRowHandle = 0;

            //neues RowHandle finden
            for(int i = 0; i < gridViewPoster.RowCount; i++) {
                // The comparison is on strings, so szKey must equal F_INDEX's ToString text
                // exactly; when nothing matches, the focus goes to row 0.
                if(gridViewPoster.GetDataRow(i)["F_INDEX"].ToString().Equals(szKey)) {
                    iNewRowHandle = i;
                    // Setting i to RowCount ends the loop at the first match.
                    i = gridViewPoster.RowCount; // for-Schleife beenden
                }
            }
            gridViewPoster.FocusedRowHandle = iNewRowHandle;

            // Höhe der Paddings holen
            DevExpress.XtraGrid.Views.Tile.ViewInfo.TileViewInfoCore view = ((DevExpress.XtraEditors.ITileControl)gridViewPoster.GetViewInfo())?.ViewInfo as DevExpress.XtraGrid.Views.Tile.ViewInfo.TileViewInfoCore;
            if(view != null) {
                // Anzahl der Spalten
                int columnCount = view.RealColumnCount;
                // The scroll offset is the number of full tile rows before the focused row times
                // one tile height plus the gap. With RealColumnCount 4, focused row 10 gives
                // 10 / 4 = 2, so Position = 2 * (380 + 20) = 800.
                if(columnCount == 0) {
                    columnCount = 1;
                }
                //positionieren
                gridViewPoster.Position = ((gridViewPoster.FocusedRowHandle / columnCount) * (gridViewPoster.OptionsTiles.ItemSize.Height + gridViewPoster.OptionsTiles.IndentBetweenItems));
            }
            // The 45 is added even when no view info was found and Position was not set above.
            if(gridViewPoster.OptionsTiles.ShowGroupText) {
                gridViewPoster.Position += 45;
            }
        }

        public void CloseForm() {
            Close();
        }

        #region Tiles
        private void SetupTiles() {
            try {
                // BeginUpdate, with EndUpdate in the finally block, batches the option changes
                // into one redraw and always turns drawing back on if a setting throws.
                gridViewPoster.BeginUpdate();
                // Padding etc. - HorzIndent zw. Items
                gridViewPoster.OptionsTiles.RowCount = 5;
                gridViewPoster.OptionsTiles.Padding = new Padding(20);
                gridViewPoster.OptionsTiles.ItemPadding = new Padding(10);
                gridViewPoster.OptionsTiles.IndentBetweenItems = 20;
                gridViewPoster.OptionsTiles.ItemSize = new Size(300, 380);
                // Appearance ändern
                gridViewPoster.Appearance.ItemNormal.ForeColor = Color.White;
                gridViewPoster.Appearance.ItemNormal.BorderColor = Color.Transparent;

                // Image Item
                DevExpress.XtraGrid.Views.Tile.TileViewItemElement imageItem = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                // Each call appends another element to the template; Load is the only caller here.
                gridViewPoster.TileTemplate.Add(imageItem);
                imageItem.Column = gridViewPoster.Columns["F_BILD"];
                // Matches ItemSize, so the poster covers the whole tile.
                imageItem.ImageSize = new Size(300, 380);
                imageItem.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                imageItem.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
                imageItem.ImageLocation = new Point(0, 0);
            } finally {
                gridViewPoster.EndUpdate();
            }
        }
        #endregion

        private void FillData() {
            gridPoster.DataSource = null;
            gridPoster.DataSource = _dsFilme.Tables[0].DefaultView;
            gridPoster.RefreshDataSource();
        }

        #region Events
        /// <summary>
        /// Resets the cursor to the arrow after tile setup, which ends any wait cursor set before
        /// the form was shown.
        /// </summary>
        private void frmPosterView_Load(object sender, EventArgs e) {
            SetupTiles();
            Procs.WaitCursor(false);
        }

        private void gridViewPoster_ItemClick_1(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e) {
            GridColumn gCol = gridViewPoster.Columns["F_INDEX"];
            if(gCol is null) {
                return;
            }
            // Takes the formatted display text rather than the raw value; if the F_INDEX column is
            // missing, szIndex keeps its old value.
            szIndex = gridViewPoster.GetRowCellDisplayText(e.Item.RowHandle, gCol);
        }
        #endregion
    }
}
