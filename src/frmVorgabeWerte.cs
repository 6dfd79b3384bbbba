/*
 * Shows one lookup table at a time in a read-only grid and lets the user add, edit or delete its
 * rows. Selecting a link in the navigation bar calls VorgabeWertHolen. That method reloads the
 * matching table into its own DataSet through the shared command and adapter, remembers the link
 * name in sItemName, then relabels the grid columns. Edit and add open frmVorgabeWork with that
 * name, the focused row's F_INDEX and the connection, then reload the table. Delete removes the
 * focused row and pushes the deletion through the adapter. Every saved change sets bChanges, which
 * the caller can read after the window closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Devart.Data.Universal;

namespace Videola
{
    /// <summary>
    /// The connection passed in is only borrowed: no code here opens, closes or disposes it, and
    /// Dispose releases only the designer components.
    /// </summary>
    public class frmVorgabeWerte : DevExpress.XtraEditors.XtraForm
    {
        #region Felder
        /// <summary>
        /// Set to true after a delete that the adapter accepted, or when frmVorgabeWork reports its
        /// own bChanges; nothing here resets it to false, so it records whether anything changed
        /// while the window was open.
        /// </summary>
        public bool bChanges;
        /// <summary>
        /// One command and one adapter serve every table: each load rewrites CommandText and
        /// SelectCommand, and each delete replaces DeleteCommand, so they always reflect the last
        /// table touched.
        /// </summary>
        readonly UniCommand cmdQuery = new UniCommand();
        readonly UniDataAdapter dpaAdapter = new UniDataAdapter();
        /// <summary>
        /// Default view of the table on screen; replaced on every load and bound to the grid.
        /// </summary>
        DataView dvView;
        /// <summary>
        /// Link name of the table on screen; the add, edit and delete paths read it to pick their
        /// table, so VorgabeWertHolen must have set it before any of those buttons can act.
        /// </summary>
        string sItemName;
        /// <summary>
        /// Passed to procs._ir to decide whether the add button is enabled.
        /// </summary>
        readonly int iVl;
        readonly UniConnection cnDataBase;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navVorgaben;
        private DevExpress.XtraNavBar.NavBarGroup grpVorgaben;
        private DevExpress.XtraNavBar.NavBarItem navBewertung;
        private DevExpress.XtraNavBar.NavBarItem navFSK;
        private DevExpress.XtraNavBar.NavBarItem navGenre;
        private DevExpress.XtraNavBar.NavBarItem navLand;
        private DevExpress.XtraNavBar.NavBarItem navMedium;
        private DevExpress.XtraNavBar.NavBarItem navQualitaet;
        private DevExpress.XtraNavBar.NavBarItem navSprache;
        private DevExpress.XtraNavBar.NavBarItem navSubtitle;
        private DevExpress.XtraNavBar.NavBarItem navTonformat;
        private System.Windows.Forms.ImageList ilVorgabe;
        private DevExpress.Utils.ToolTipController tcInfo;
        private DevExpress.XtraEditors.SimpleButton btnNeuerSatz;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdVorgabe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// One DataSet per lookup table, so each Fill lands in its own container; only
        /// dsVorgabeSprache has a designer-built table, and the adapter creates the table for the
        /// others on their first Fill.
        /// </summary>
        private System.Data.DataSet dsVorgabeBewertung;
        private System.Data.DataSet dsVorgabeLand;
        private System.Data.DataSet dsVorgabeMedium;
        private System.Data.DataSet dsVorgabeFSK;
        private System.Data.DataSet dsVorgabeGenre;
        private System.Data.DataSet dsVorgabeQualitaet;
        private System.Data.DataSet dsVorgabeSubtitle;
        private System.Data.DataSet dsVorgabeTonformat;
        private System.Data.DataSet dsVorgabeSprache;
        private System.Data.DataTable T_SPRACHE;
        private System.Data.DataColumn F_INDEX;
        private System.Data.DataColumn F_TEXT;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraNavBar.NavBarItem nav2D3D;
        private System.Data.DataSet ds3D2D;
        #endregion

        /// <summary>
        /// Only stores its arguments and builds the controls; no data is read until a navigation
        /// link is selected.
        /// </summary>
        public frmVorgabeWerte(UniConnection dataBase, int iVl)
        {
            cnDataBase = dataBase;
            this.iVl = iVl;

            InitializeComponent();
        }

        #region Close
        private void btnClose_Click(object sender, EventArgs e)
        { Close(); }
        #endregion

        #region Menuelemente PaintEvent
        /// <summary>
        /// Runs whenever the selected link changes, including the change made in Vorgaben_Load, and
        /// passes the item name on unchanged; an unknown name only shows an error and leaves the
        /// grid as it was.
        /// </summary>
        private void navVorgaben_SelectedLinkChanged(object sender, DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventArgs e)
        {
            switch (e.Link.Item.Name)
            {
                case "navBewertung": VorgabeWertHolen("navBewertung"); break;
                case "navFSK": VorgabeWertHolen("navFSK"); break;
                case "navGenre": VorgabeWertHolen("navGenre"); break;
                case "navLand": VorgabeWertHolen("navLand"); break;
                case "navMedium": VorgabeWertHolen("navMedium"); break;
                case "navQualitaet": VorgabeWertHolen("navQualitaet"); break;
                case "navSprache": VorgabeWertHolen("navSprache"); break;
                case "navSubtitle": VorgabeWertHolen("navSubtitle"); break;
                case "navTonformat": VorgabeWertHolen("navTonformat"); break;
                case "nav2D3D": VorgabeWertHolen("nav2D3D"); break;
                default: procs.ShowFehlerMessage(Properties.Resources.ERR_UNDEFINED); break;
            }
        }

        /// <summary>
        /// Order matters: the data must be bound first, because VorgabeWerte addresses
        /// gridView.Columns by position and those columns exist only after PopulateColumns;
        /// sItemName is stored in between so later button clicks act on this table.
        /// </summary>
        private void VorgabeWertHolen(string sItemName)
        {
            Vorgaben_Daten(sItemName);
            this.sItemName = sItemName;
            VorgabeWerte(sItemName);
        }
        #endregion

        #region Vorgaben_Daten
        /// <summary>
        /// Every branch takes the same steps. It empties the table's DataSet so a reload does not
        /// append to the old rows, points the shared command at a SELECT ordered by F_INDEX, fills,
        /// binds the DefaultView and rebuilds the grid columns. The column order in each SELECT
        /// decides which position holds the picture for VorgabeWerte. Any unmatched name, including
        /// navTonformat, loads T_TONFORMAT.
        /// </summary>
        private void Vorgaben_Daten(string sItemName)
        {
            switch (sItemName)
            {
                case "navBewertung":
                    dsVorgabeBewertung.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_BEWERTUNG ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(dsVorgabeBewertung, "T_BEWERTUNG");
                    dvView = dsVorgabeBewertung.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
                // T_LAND, T_SPRACHE and T_SUBTITLE return a fourth column, F_KENNUNG.
                case "navLand":
                    dsVorgabeLand.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD, F_KENNUNG FROM T_LAND ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(dsVorgabeLand, "T_LAND");
                    dvView = dsVorgabeLand.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
                case "navMedium":
                    dsVorgabeMedium.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_MEDIUM ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(dsVorgabeMedium, "T_MEDIUM");
                    dvView = dsVorgabeMedium.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
                // F_ALTER comes before F_BILD here, so the picture lands in column 3 instead of
                // column 2.
                case "navFSK":
                    dsVorgabeFSK.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_ALTER, F_BILD FROM T_FSK ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(dsVorgabeFSK, "T_FSK");
                    dvView = dsVorgabeFSK.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
                case "navGenre":
                    dsVorgabeGenre.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_GENRE ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(dsVorgabeGenre, "T_GENRE");
                    dvView = dsVorgabeGenre.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
                case "navQualitaet":
                    dsVorgabeQualitaet.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_QUALITAET ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(dsVorgabeQualitaet, "T_QUALITAET");
                    dvView = dsVorgabeQualitaet.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
                case "navSprache":
                    dsVorgabeSprache.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD, F_KENNUNG FROM T_SPRACHE ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(dsVorgabeSprache, "T_Sprache");
                    dvView = dsVorgabeSprache.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
                case "navSubtitle":
                    dsVorgabeSubtitle.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD, F_KENNUNG FROM T_SUBTITLE ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(dsVorgabeSubtitle, "T_SUBTITLE");
                    dvView = dsVorgabeSubtitle.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
                case "nav2D3D":
                    ds3D2D.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_2D3D ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(ds3D2D, "T_2D3D");
                    dvView = ds3D2D.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
                default:
                    dsVorgabeTonformat.Clear();
                    cmdQuery.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_TONFORMAT ORDER BY F_INDEX";
                    cmdQuery.Connection = cnDataBase;
                    dpaAdapter.SelectCommand = cmdQuery;
                    dpaAdapter.Fill(dsVorgabeTonformat, "T_TONFORMAT");
                    dvView = dsVorgabeTonformat.Tables[0].DefaultView;
                    grdVorgabe.DataSource = dvView;
                    grdVorgabe.MainView.PopulateColumns();
                    break;
            }

            // After any load, update and delete stay disabled until the grid is clicked, since no
            // row has been chosen yet.
            dvView.AllowDelete = true;
            btnDelete.Enabled = false;
            btnUpdate.Enabled = false;

            // The add button is only ever switched on here, never off; the designer starts it
            // disabled.
            BenutzerRecht();
        }

        private void BenutzerRecht()
        {
            // The result of procs._ir for iVl alone decides whether adding is allowed.
            if (procs._ir(iVl))
            {
                btnNeuerSatz.Enabled = true;
            }
        }
        #endregion

        #region VorgabeWerte
        /// <summary>
        /// Expects the grid to hold the columns just populated for sItemName; positions 0 and 1 are
        /// always F_INDEX and F_TEXT, so they are renamed and bound explicitly. Any exception, such
        /// as a missing column position, goes to the error log and leaves the grid as populated.
        /// </summary>
        private void VorgabeWerte(string sItemName)
        {
            try
            {
                gridView.Columns[0].Caption = Properties.Resources.VorWerte_Col_Index;
                gridView.Columns[0].FieldName = "F_INDEX";

                gridView.Columns[1].Caption = Properties.Resources.VorWerte_Col_Text;
                gridView.Columns[1].FieldName = "F_TEXT";

                // Tables with F_KENNUNG show a flag picture in column 2 and the identifier in
                // column 3.
                if (sItemName == "navLand" || sItemName == "navSprache" || sItemName == "navSubtitle")
                {
                    gridView.Columns[2].Caption = Properties.Resources.VorWerte_Col_Flagge;
                    gridView.Columns[3].Caption = Properties.Resources.VorWerte_Col_Kennung;
                }
                // For FSK, column 2 holds the age and column 3 the picture.
                else if (sItemName == "navFSK")
                {
                    gridView.Columns[2].Caption = Properties.Resources.VorWerte_Col_Alter;
                    gridView.Columns[3].Caption = Properties.Resources.VorWerte_Col_Symbol;
                }

                // Smileys
                else if (sItemName == "navBewertung")
                {
                    gridView.Columns[2].Caption = Properties.Resources.VorWerte_Col_Smileys;
                }

                else { gridView.Columns[2].Caption = Properties.Resources.VorWerte_Col_Symbol; }


                // A picture editor that zooms images to fit and shows a blank for null cells is
                // bound to the F_BILD position: column 3 for FSK, column 2 for every other table;
                // if the added item is not a picture editor, the cast gives null and this step is
                // skipped.
                var riPicEdit = grdVorgabe.RepositoryItems.Add("PictureEdit") as DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit;
                if (riPicEdit != null)
                {
                    riPicEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    riPicEdit.NullText = " ";
                    if (sItemName == "navFSK")
                    {
                        gridView.Columns[3].ColumnEdit = riPicEdit;
                    }
                    else
                    {
                        gridView.Columns[2].ColumnEdit = riPicEdit;
                    }
                }

                // Drops any sort the user chose and sorts by F_INDEX ascending, matching the
                // query's ORDER BY.
                gridView.ClearSorting();
                gridView.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
            }
        }
        #endregion

        #region Vorgaben_Load
        /// <summary>
        /// Moving the selection to the first link goes through navVorgaben_SelectedLinkChanged, so
        /// the ratings table is loaded before the window is shown.
        /// </summary>
        private void Vorgaben_Load(object sender, EventArgs e)
        {
            grpVorgaben.SelectedLinkIndex = 0;
            procs.WaitCursor(false);
        }
        #endregion

        #region Feld_ID_holen
        // F_INDEX holen
        long Feld_ID_holen()
        {
            // Returns 0 when no row has focus (a negative handle, as in an empty grid). Otherwise
            // it parses the first column, bound to F_INDEX, from its string form; a DBNull cell
            // yields an empty string, which Convert.ToInt64 rejects with an exception.
            long lFeldID = 0;
            int iRow = gridView.FocusedRowHandle;
            if (iRow < 0) { return lFeldID; }
            lFeldID = Convert.ToInt64(gridView.GetRowCellValue(iRow, gridView.Columns[0].FieldName).ToString());

            return lFeldID;
        }
        #endregion

        #region Daten_Delete
        /// <summary>
        /// The row whose F_INDEX is 1 is refused with ERR_DELFIRSTREC; any other row is deleted
        /// only after a Yes on the confirmation. The wait cursor is switched off again on every
        /// path.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            procs.WaitCursor(true);

            if (Feld_ID_holen() == 1) { procs.ShowFehlerMessage(Properties.Resources.ERR_DELFIRSTREC); }

            // Satz löschen
            else if (procs.AktionsMessage(Properties.Resources.ACT_DELETEREC, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                VindbModifications(sItemName);
            }
            procs.WaitCursor(false);
        }
        #endregion

        #region SetEnabled_True
        /// <summary>
        /// Wired to the grid's Click; this is the only place where update and delete are enabled.
        /// </summary>
        private void btnDelUpd_Save(object sender, EventArgs e)
        {
            btnUpdate.Enabled = true;
            btnDelete.Enabled = true;
        }
        #endregion

        #region VindbModifications
        /// <summary>
        /// Removes the focused row from the bound view first, which marks its DataRow as Deleted.
        /// It then maps sItemName to the table name and its DataSet so the adapter can send that
        /// pending deletion to the database. The default case covers navFSK.
        /// </summary>
        private void VindbModifications(string sItemName)
        {
            try
            {
                gridView.DeleteRow(gridView.FocusedRowHandle);

                string sTable;
                DataSet dsList;

                switch (sItemName)
                {
                    case "navGenre": sTable = "T_GENRE"; dsList = dsVorgabeGenre; break;
                    case "navMedium": sTable = "T_MEDIUM"; dsList = dsVorgabeMedium; break;
                    case "navQualitaet": sTable = "T_QUALITAET"; dsList = dsVorgabeQualitaet; break;
                    case "navLand": sTable = "T_LAND"; dsList = dsVorgabeLand; break;
                    case "navBewertung": sTable = "T_BEWERTUNG"; dsList = dsVorgabeBewertung; break;
                    case "navSprache": sTable = "T_SPRACHE"; dsList = dsVorgabeSprache; break;
                    case "navSubtitle": sTable = "T_SUBTITLE"; dsList = dsVorgabeSubtitle; break;
                    case "navTonformat": sTable = "T_TONFORMAT"; dsList = dsVorgabeTonformat; break;
                    case "nav2D3D": sTable = "T_2D3D"; dsList = ds3D2D; break;
                    default: sTable = "T_FSK"; dsList = dsVorgabeFSK; break;
                }

                // The table name comes only from the fixed switch above; the row key is bound
                // through the F_INDEX parameter.
                var cmdDelete = new UniCommand(string.Format("DELETE FROM {0} WHERE F_INDEX = :F_INDEX", sTable), cnDataBase);
                var prmIndex = cmdDelete.CreateParameter();
                prmIndex.ParameterName = "F_INDEX";
                prmIndex.SourceColumn = "F_INDEX";
                prmIndex.SourceVersion = DataRowVersion.Original;
                cmdDelete.Parameters.Add(prmIndex);
                dpaAdapter.DeleteCommand = cmdDelete;
                // Update runs DeleteCommand for each row of the named table that is marked
                // Deleted.
                dpaAdapter.Update(dsList, sTable);

                // Reached only when Update did not throw; on failure an error message is shown and
                // logged, and bChanges keeps its earlier value.
                bChanges = true;
            }
            catch (Exception err)
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEGRID);
                procs.WriteErrorLog(err);
            }
        }
        #endregion

        #region Daten_Edit
        /// <summary>
        /// Opens frmVorgabeWork modally with the table name, the focused F_INDEX as invariant text
        /// (\"0\" with no focus), the value 2 and the connection. It then always reloads the table
        /// so the grid shows what the dialog wrote.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            procs.WaitCursor(true);
            var pop = new frmVorgabeWork(sItemName, Feld_ID_holen().ToString(CultureInfo.InvariantCulture).Trim(), 2, cnDataBase);
            pop.ShowDialog();

            // The dialog's flag is copied only when true, so a dialog that changed nothing cannot
            // clear an earlier change.
            if (pop.bChanges) { bChanges = true; }

            // Reloading also disables update and delete again, as every load does.
            VorgabeWertHolen(sItemName);
        }
        #endregion

        #region Daten_Add
        /// <summary>
        /// Same flow as btnUpdate_Click but with 1 as the third argument; it still passes the
        /// focused F_INDEX, or \"0\" when no row has focus.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            procs.WaitCursor(true);
            var pop = new frmVorgabeWork(sItemName, Feld_ID_holen().ToString(CultureInfo.InvariantCulture).Trim(), 1, cnDataBase);
            pop.ShowDialog();

            if (pop.bChanges) { bChanges = true; }

            VorgabeWertHolen(sItemName);
        }
        #endregion

        #region frmVorgabeWerte_Paint
        /// <summary>
        /// Fills the button panel's clip area with the brush from visualDesign.GetPanelBackground
        /// on each paint.
        /// </summary>
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(visualDesign.GetPanelBackground(), e.Graphics.ClipBounds);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container, which holds the image list and the tooltip controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows-Formular-Designer generierter Code

        /// <summary>
        /// Lays out the navigation bar on the left, the grid on the right and the button panel
        /// below. Every button except Close starts disabled, the grid view is not editable, and
        /// each control block ends by wiring its handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVorgabeWerte));
            this.navVorgaben = new DevExpress.XtraNavBar.NavBarControl();
            this.grpVorgaben = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBewertung = new DevExpress.XtraNavBar.NavBarItem();
            this.navFSK = new DevExpress.XtraNavBar.NavBarItem();
            this.navGenre = new DevExpress.XtraNavBar.NavBarItem();
            this.navLand = new DevExpress.XtraNavBar.NavBarItem();
            this.navMedium = new DevExpress.XtraNavBar.NavBarItem();
            this.navQualitaet = new DevExpress.XtraNavBar.NavBarItem();
            this.navSprache = new DevExpress.XtraNavBar.NavBarItem();
            this.navSubtitle = new DevExpress.XtraNavBar.NavBarItem();
            this.navTonformat = new DevExpress.XtraNavBar.NavBarItem();
            this.nav2D3D = new DevExpress.XtraNavBar.NavBarItem();
            this.ilVorgabe = new System.Windows.Forms.ImageList(this.components);
            this.tcInfo = new DevExpress.Utils.ToolTipController(this.components);
            this.btnNeuerSatz = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.grdVorgabe = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dsVorgabeBewertung = new System.Data.DataSet();
            this.dsVorgabeLand = new System.Data.DataSet();
            this.dsVorgabeMedium = new System.Data.DataSet();
            this.dsVorgabeFSK = new System.Data.DataSet();
            this.dsVorgabeGenre = new System.Data.DataSet();
            this.dsVorgabeQualitaet = new System.Data.DataSet();
            this.dsVorgabeSubtitle = new System.Data.DataSet();
            this.dsVorgabeTonformat = new System.Data.DataSet();
            this.dsVorgabeSprache = new System.Data.DataSet();
            this.T_SPRACHE = new System.Data.DataTable();
            this.F_INDEX = new System.Data.DataColumn();
            this.F_TEXT = new System.Data.DataColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ds3D2D = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.navVorgaben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeBewertung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeFSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeGenre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeQualitaet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeSubtitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeTonformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_SPRACHE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds3D2D)).BeginInit();
            this.SuspendLayout();
            // 
            // navVorgaben
            // 
            this.navVorgaben.ActiveGroup = this.grpVorgaben;
            this.navVorgaben.AllowDrop = false;
            this.navVorgaben.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInControl;
            this.navVorgaben.ContentButtonHint = null;
            this.navVorgaben.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navVorgaben.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.grpVorgaben});
            this.navVorgaben.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBewertung,
            this.navFSK,
            this.navGenre,
            this.navLand,
            this.navMedium,
            this.navQualitaet,
            this.navSprache,
            this.navSubtitle,
            this.navTonformat,
            this.nav2D3D});
            this.navVorgaben.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.navVorgaben.Location = new System.Drawing.Point(0, 0);
            this.navVorgaben.Name = "navVorgaben";
            this.navVorgaben.NavigationPaneGroupClientHeight = 10;
            this.navVorgaben.NavigationPaneOverflowPanelUseSmallImages = false;
            this.navVorgaben.OptionsNavPane.ExpandedWidth = 199;
            this.navVorgaben.OptionsNavPane.ShowExpandButton = false;
            this.navVorgaben.OptionsNavPane.ShowOverflowButton = false;
            this.navVorgaben.OptionsNavPane.ShowOverflowPanel = false;
            this.navVorgaben.SelectLinkOnPress = false;
            this.navVorgaben.ShowGroupHint = false;
            this.navVorgaben.Size = new System.Drawing.Size(199, 335);
            this.navVorgaben.SmallImages = this.ilVorgabe;
            this.navVorgaben.TabIndex = 7;
            this.navVorgaben.Text = "navVorgaben";
            this.navVorgaben.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.navVorgaben.SelectedLinkChanged += new DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventHandler(this.navVorgaben_SelectedLinkChanged);
            // 
            // grpVorgaben
            // 
            this.grpVorgaben.Caption = "Vorgaben";
            this.grpVorgaben.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.grpVorgaben.Expanded = true;
            this.grpVorgaben.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.grpVorgaben.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.grpVorgaben.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBewertung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navFSK),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navGenre),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navLand),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navMedium),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navQualitaet),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navSprache),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navSubtitle),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTonformat),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nav2D3D)});
            this.grpVorgaben.Name = "grpVorgaben";
            this.grpVorgaben.NavigationPaneVisible = false;
            this.grpVorgaben.SelectedLinkIndex = 9;
            // 
            // navBewertung
            // 
            this.navBewertung.CanDrag = false;
            this.navBewertung.Caption = "Bewertung";
            this.navBewertung.Hint = "Bearbeitung der Bewertung-Vorgaben";
            this.navBewertung.Name = "navBewertung";
            this.navBewertung.SmallImageIndex = 0;
            // 
            // navFSK
            // 
            this.navFSK.Caption = "FSK";
            this.navFSK.Hint = "Bearbeitung der FSK-Vorgaben";
            this.navFSK.Name = "navFSK";
            this.navFSK.SmallImageIndex = 1;
            // 
            // navGenre
            // 
            this.navGenre.Caption = "Genre";
            this.navGenre.Hint = "Bearbeitung der Genre-Vorgaben";
            this.navGenre.Name = "navGenre";
            this.navGenre.SmallImageIndex = 2;
            // 
            // navLand
            // 
            this.navLand.Caption = "Land";
            this.navLand.Hint = "Bearbeitung der Land-Vorgaben";
            this.navLand.Name = "navLand";
            this.navLand.SmallImageIndex = 3;
            // 
            // navMedium
            // 
            this.navMedium.Caption = "Medium";
            this.navMedium.Hint = "Bearbeitung der Medium-Vorgaben";
            this.navMedium.Name = "navMedium";
            this.navMedium.SmallImageIndex = 4;
            // 
            // navQualitaet
            // 
            this.navQualitaet.Caption = "Qualität";
            this.navQualitaet.Hint = "Bearbeitung der Qualität-Vorgaben";
            this.navQualitaet.Name = "navQualitaet";
            this.navQualitaet.SmallImageIndex = 5;
            // 
            // navSprache
            // 
            this.navSprache.Caption = "Sprache";
            this.navSprache.Hint = "Bearbeitung der Sprache-Vorgaben";
            this.navSprache.Name = "navSprache";
            this.navSprache.SmallImageIndex = 6;
            // 
            // navSubtitle
            // 
            this.navSubtitle.Caption = "Untertitel";
            this.navSubtitle.Hint = "Bearbeitung der Untertitel-Vorgaben";
            this.navSubtitle.Name = "navSubtitle";
            this.navSubtitle.SmallImageIndex = 7;
            // 
            // navTonformat
            // 
            this.navTonformat.Caption = "Tonformat";
            this.navTonformat.Hint = "Bearbeitung der Tonformat-Vorgaben";
            this.navTonformat.Name = "navTonformat";
            this.navTonformat.SmallImageIndex = 8;
            // 
            // nav2D3D
            // 
            this.nav2D3D.Caption = "2D oder 3D";
            this.nav2D3D.Hint = "Bearbeitung der 2D oder 3D-Vorgaben";
            this.nav2D3D.Name = "nav2D3D";
            this.nav2D3D.SmallImageIndex = 9;
            // 
            // ilVorgabe
            // 
            this.ilVorgabe.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilVorgabe.ImageStream")));
            this.ilVorgabe.TransparentColor = System.Drawing.Color.Transparent;
            this.ilVorgabe.Images.SetKeyName(0, "node_bewertung");
            this.ilVorgabe.Images.SetKeyName(1, "node_fsk");
            this.ilVorgabe.Images.SetKeyName(2, "node_genre");
            this.ilVorgabe.Images.SetKeyName(3, "node_land");
            this.ilVorgabe.Images.SetKeyName(4, "node_medium");
            this.ilVorgabe.Images.SetKeyName(5, "node_qualitaet");
            this.ilVorgabe.Images.SetKeyName(6, "node_sprache");
            this.ilVorgabe.Images.SetKeyName(7, "node_subtitle");
            this.ilVorgabe.Images.SetKeyName(8, "node_tonformat");
            this.ilVorgabe.Images.SetKeyName(9, "node_3d");
            // 
            // tcInfo
            // 
            this.tcInfo.Rounded = true;
            this.tcInfo.ShowBeak = true;
            // 
            // btnNeuerSatz
            // 
            this.btnNeuerSatz.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnNeuerSatz.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNeuerSatz.Appearance.Options.UseBackColor = true;
            this.btnNeuerSatz.Appearance.Options.UseBorderColor = true;
            this.btnNeuerSatz.Appearance.Options.UseTextOptions = true;
            this.btnNeuerSatz.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnNeuerSatz.Enabled = false;
            this.btnNeuerSatz.Image = global::Videola.Properties.Resources.btn_neu;
            this.btnNeuerSatz.Location = new System.Drawing.Point(12, 7);
            this.btnNeuerSatz.LookAndFeel.SkinName = "Coffee";
            this.btnNeuerSatz.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnNeuerSatz.Name = "btnNeuerSatz";
            this.btnNeuerSatz.Size = new System.Drawing.Size(103, 32);
            this.btnNeuerSatz.TabIndex = 1;
            this.btnNeuerSatz.Text = "&Hinzufügen";
            this.btnNeuerSatz.ToolTip = "Hinzufügen eines  Vorgabewertes";
            this.btnNeuerSatz.ToolTipController = this.tcInfo;
            this.btnNeuerSatz.Click += new System.EventHandler(this.btnAdd_Click);

            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUpdate.Appearance.Options.UseBackColor = true;
            this.btnUpdate.Appearance.Options.UseBorderColor = true;
            this.btnUpdate.Appearance.Options.UseTextOptions = true;
            this.btnUpdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Image = global::Videola.Properties.Resources.btn_edit;
            this.btnUpdate.Location = new System.Drawing.Point(184, 7);
            this.btnUpdate.LookAndFeel.SkinName = "Coffee";
            this.btnUpdate.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(103, 32);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Ä&ndern";
            this.btnUpdate.ToolTip = "Ändern des ausgewählten Vorgabewertes";
            this.btnUpdate.ToolTipController = this.tcInfo;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);

            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseBorderColor = true;
            this.btnDelete.Appearance.Options.UseTextOptions = true;
            this.btnDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::Videola.Properties.Resources.btn_delete;
            this.btnDelete.Location = new System.Drawing.Point(346, 7);
            this.btnDelete.LookAndFeel.SkinName = "Coffee";
            this.btnDelete.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(103, 32);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Löschen";
            this.btnDelete.ToolTip = "Löschen des ausgewählten Vorgabewertes";
            this.btnDelete.ToolTipController = this.tcInfo;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseTextOptions = true;
            this.btnClose.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnClose.Image = global::Videola.Properties.Resources.btn_close;
            this.btnClose.Location = new System.Drawing.Point(503, 7);
            this.btnClose.LookAndFeel.SkinName = "Coffee";
            this.btnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 32);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "S&chliessen";
            this.btnClose.ToolTip = "Schliessen des Fensters";
            this.btnClose.ToolTipController = this.tcInfo;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // 
            // grdVorgabe
            // 
            this.grdVorgabe.Location = new System.Drawing.Point(201, 0);
            this.grdVorgabe.MainView = this.gridView;
            this.grdVorgabe.Name = "grdVorgabe";
            this.grdVorgabe.Size = new System.Drawing.Size(418, 288);
            this.grdVorgabe.TabIndex = 9;
            this.grdVorgabe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.ActiveFilterEnabled = false;
            this.gridView.GridControl = this.grdVorgabe;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsFilter.AllowMRUFilterList = false;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.Click += new System.EventHandler(this.btnDelUpd_Save);
            // 
            // dsVorgabeBewertung
            // 
            this.dsVorgabeBewertung.DataSetName = "dsVorgabeBewertung";
            // 
            // dsVorgabeLand
            // 
            this.dsVorgabeLand.DataSetName = "dsVorgabeLand";
            // 
            // dsVorgabeMedium
            // 
            this.dsVorgabeMedium.DataSetName = "dsVorgabeMedium";
            // 
            // dsVorgabeFSK
            // 
            this.dsVorgabeFSK.DataSetName = "dsVorgabeFSK";
            // 
            // dsVorgabeGenre
            // 
            this.dsVorgabeGenre.DataSetName = "dsVorgabeGenre";
            // 
            // dsVorgabeQualitaet
            // 
            this.dsVorgabeQualitaet.DataSetName = "dsVorgabeQualitaet";
            // 
            // dsVorgabeSubtitle
            // 
            this.dsVorgabeSubtitle.DataSetName = "dsVorgabeSubtitle";
            // 
            // dsVorgabeTonformat
            // 
            this.dsVorgabeTonformat.DataSetName = "dsVorgabeTonformat";
            // 
            // dsVorgabeSprache
            // 
            this.dsVorgabeSprache.DataSetName = "dsVorgabeSprache";
            this.dsVorgabeSprache.Tables.AddRange(new System.Data.DataTable[] {
            this.T_SPRACHE});
            // 
            // T_SPRACHE
            // 
            this.T_SPRACHE.Columns.AddRange(new System.Data.DataColumn[] {
            this.F_INDEX,
            this.F_TEXT});
            this.T_SPRACHE.TableName = "T_SPRACHE";
            // 
            // F_INDEX
            // 
            this.F_INDEX.Caption = "F_INDEX";
            this.F_INDEX.ColumnName = "F_INDEX";
            this.F_INDEX.DataType = typeof(int);
            // 
            // F_TEXT
            // 
            this.F_TEXT.Caption = "F_TEXT";
            this.F_TEXT.ColumnName = "F_TEXT";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.btnUpdate);
            this.panelControl1.Controls.Add(this.btnNeuerSatz);
            this.panelControl1.Location = new System.Drawing.Point(0, 289);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(619, 46);
            this.panelControl1.TabIndex = 10;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // ds3D2D
            // 
            this.ds3D2D.DataSetName = "ds3D2D";
            // 
            // frmVorgabeWerte
            // 
            this.ClientSize = new System.Drawing.Size(622, 335);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.grdVorgabe);
            this.Controls.Add(this.navVorgaben);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVorgabeWerte";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vorgabewerte";
            this.Load += new System.EventHandler(this.Vorgaben_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navVorgaben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeBewertung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeFSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeGenre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeQualitaet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeSubtitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeTonformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVorgabeSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_SPRACHE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds3D2D)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
