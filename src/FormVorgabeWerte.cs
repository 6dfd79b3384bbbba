/*
 * Lets the user choose one of eleven lookup lists in a navigation bar, loads that list's table
 * into a read-only grid and offers add, edit and delete on it. A link change calls Connect, which
 * runs FillData to query through the shared command and adapter, bind the table's DefaultView and
 * create the columns. Connect then records the list name and runs FillGrid to caption and format
 * the columns by position. Add and edit open FormVorgabeWork modally with the list name, the
 * focused F_INDEX and mode 1 or 2, then reload the list. Delete marks the focused row deleted and
 * writes that back through the adapter, and bChanges tells the caller whether anything changed.
 */
using System;
using System.Xml.XPath;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data;
using Devart.Data.Universal;
using System.Collections.Generic;
using System.Resources;
using System.ComponentModel;
using System.Globalization;

using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraTab;

namespace Videola
{
  /// <summary>
  /// One DataSet is kept per list, but only the one loaded last is bound to the grid at any time.
  /// </summary>
  public class FormVorgabeWerte : XtraForm
  {
    /// <summary>
    /// Shared by every list: FillData rewrites its CommandText and Connection on each load, so it
    /// only holds the query of the list shown last.
    /// </summary>
    private readonly UniCommand _dbVorgabeSql = new UniCommand();
    /// <summary>
    /// Serves both loading and deleting; Delete replaces its DeleteCommand each time with one aimed
    /// at the current table.
    /// </summary>
    private readonly UniDataAdapter _dbVorgabeAdapter = new UniDataAdapter();
    /// <summary>
    /// Connection handed in by the caller; this form never opens or closes it itself and leaves
    /// that to the adapter's Fill and Update.
    /// </summary>
    private readonly UniConnection _db;
    /// <summary>
    /// Becomes true once a delete succeeds or an edit dialog reports changes, and is never reset
    /// here, so the caller can read it after the dialog closes.
    /// </summary>
    public bool bChanges;
    /// <summary>
    /// DefaultView of the table loaded last and bound to the grid; every call to FillData replaces
    /// it.
    /// </summary>
    private DataView _mView;
    /// <summary>
    /// Nav item name of the list on screen, such as "navFSK"; Delete and the add/edit buttons use
    /// it to pick the table.
    /// </summary>
    private string _szAktuellerNav;

    private IContainer components;
    private NavBarControl navVorgaben;
    private NavBarGroup grpVorgaben;
    private NavBarItem navBewertung;
    private NavBarItem navFSK;
    private NavBarItem navGenre;
    private NavBarItem navLand;
    private NavBarItem navMedium;
    private NavBarItem navQualitaet;
    private NavBarItem navSprache;
    private NavBarItem navSubtitle;
    private NavBarItem navTonformat;
    private ImageList ilVorgabe;
    private ToolTipController toolTipController;
    private SimpleButton btnNeuerSatz;
    private SimpleButton btnUpdate;
    private SimpleButton btnDelete;
    private SimpleButton btnClose;
    private GridControl grdVorgabe;
    private GridView gridView;
    private DataSet dsVorgabeBewertung;
    private DataSet dsVorgabeLand;
    private DataSet dsVorgabeMedium;
    private DataSet dsVorgabeFSK;
    private DataSet dsVorgabeGenre;
    private DataSet dsVorgabeQualitaet;
    private DataSet dsVorgabeSubtitle;
    private DataSet dsVorgabeTonformat;
    private DataSet dsVorgabeSprache;
    private DataTable T_SPRACHE;
    private DataColumn dataColumn1;
    private DataColumn dataColumn2;
    private PanelControl panelControl1;
    private NavBarItem nav2D3D;
    private DataSet ds3D2D;
    private NavBarItem navAufloesung;
    private DataSet dsVorgabeAufloesung;

    public FormVorgabeWerte(UniConnection dataBase)
    {
      _db = dataBase;
      InitializeComponent();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// The names compared here are the Name values set in InitializeComponent. If an item is
    /// renamed there and not here, it falls to the default branch, which shows an error and leaves
    /// the grid on the previous list.
    /// </summary>
    private void navVorgaben_SelectedLinkChanged(object sender, NavBarSelectedLinkChangedEventArgs e)
    {
      ComponentCollectionItem aktuelleNav = (ComponentCollectionItem)e.Link.Item;
      switch (aktuelleNav.Name)
      {
        case "navBewertung":
          Connect("navBewertung");
          break;
        case "navFSK":
          Connect("navFSK");
          break;
        case "navGenre":
          Connect("navGenre");
          break;
        case "navLand":
          Connect("navLand");
          break;
        case "navMedium":
          Connect("navMedium");
          break;
        case "navQualitaet":
          Connect("navQualitaet");
          break;
        case "navSprache":
          Connect("navSprache");
          break;
        case "navSubtitle":
          Connect("navSubtitle");
          break;
        case "navTonformat":
          Connect("navTonformat");
          break;
        case "nav2D3D":
          Connect("nav2D3D");
          break;
        case "navAufloesung":
          Connect("navAufloesung");
          break;
        default:
          Procs.ShowFehlerMessage(Properties.Resources.ERR_UNDEFINED);
          return;
      }
    }

    /// <summary>
    /// Order matters: FillData binds the grid and creates its columns, and only then can FillGrid
    /// caption and format them by position. If Fill throws, the exception leaves before
    /// _szAktuellerNav changes, so the previous name stays.
    /// </summary>
    private void Connect(string szNav)
    {
      FillData(szNav);
      _szAktuellerNav = szNav;
      FillGrid(szNav);
    }

    /// <summary>
    /// Each branch clears its own DataSet first, because Fill adds the fetched rows to what the
    /// table already holds and a reload would otherwise list every entry twice. Any unmatched name,
    /// "navTonformat" included, takes the default branch and loads T_TONFORMAT.
    /// </summary>
    private void FillData(string szNav)
    {
      //DB-Quelle zuf rechten Anzeige in Grid herstellen
      switch (szNav)
      {
        case "navBewertung":
          {
            dsVorgabeBewertung.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_BEWERTUNG ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeBewertung, "T_BEWERTUNG");
            _mView = dsVorgabeBewertung.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            // PopulateColumns builds one grid column per selected field in SELECT order; FillGrid
            // relies on that order when it addresses Columns[0] to Columns[3].
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        case "navLand":
          {
            dsVorgabeLand.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD, F_KENNUNG FROM T_LAND ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeLand, "T_LAND");
            _mView = dsVorgabeLand.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        case "navMedium":
          {
            dsVorgabeMedium.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_MEDIUM ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeMedium, "T_MEDIUM");
            _mView = dsVorgabeMedium.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        case "navFSK":
          {
            dsVorgabeFSK.Clear();
            // Here F_ALTER comes before F_BILD, so the picture lands in grid column 3 instead of
            // 2; the navFSK checks in FillGrid follow this order.
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_ALTER, F_BILD FROM T_FSK ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeFSK, "T_FSK");
            _mView = dsVorgabeFSK.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        case "navGenre":
          {
            dsVorgabeGenre.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_GENRE ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeGenre, "T_GENRE");
            _mView = dsVorgabeGenre.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        case "navAufloesung":
          {
            dsVorgabeAufloesung.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_AUFLOESUNG ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeAufloesung, "T_AUFLOESUNG");
            _mView = dsVorgabeAufloesung.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        case "navQualitaet":
          {
            dsVorgabeQualitaet.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_QUALITAET ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeQualitaet, "T_QUALITAET");
            _mView = dsVorgabeQualitaet.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        case "navSprache":
          {
            dsVorgabeSprache.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD, F_KENNUNG FROM T_SPRACHE ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeSprache, "T_Sprache");
            _mView = dsVorgabeSprache.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        case "navSubtitle":
          {
            dsVorgabeSubtitle.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD, F_KENNUNG FROM T_SUBTITLE ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeSubtitle, "T_SUBTITLE");
            _mView = dsVorgabeSubtitle.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        case "nav2D3D":
          {
            ds3D2D.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_2D3D ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(ds3D2D, "T_2D3D");
            _mView = ds3D2D.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
        default:
          {
            dsVorgabeTonformat.Clear();
            _dbVorgabeSql.CommandText = "SELECT F_INDEX, F_TEXT, F_BILD FROM T_TONFORMAT ORDER BY F_INDEX";
            _dbVorgabeSql.Connection = _db;
            _dbVorgabeAdapter.SelectCommand = _dbVorgabeSql;
            _dbVorgabeAdapter.Fill(dsVorgabeTonformat, "T_TONFORMAT");
            _mView = dsVorgabeTonformat.Tables[0].DefaultView;
            grdVorgabe.DataSource = _mView;
            grdVorgabe.MainView.PopulateColumns();
            break;
          }
      }

      // Lets the grid's DeleteRow remove rows from this view, which Delete depends on.
      _mView.AllowDelete = true;

      // After every load both buttons stay off until the user clicks into the grid again.
      btnDelete.Enabled = false;
      btnUpdate.Enabled = false;

    }

    /// <summary>
    /// Example for navLand: the query yields F_INDEX, F_TEXT, F_BILD, F_KENNUNG, so column 2 gets
    /// the flag caption and the picture editor and column 3 the code caption. For navFSK (F_INDEX,
    /// F_TEXT, F_ALTER, F_BILD), column 2 is the age and column 3 the symbol picture.
    /// </summary>
    private void FillGrid(string szNav)
    {
      try
      {
        // Wert fr lfd. Nr
        gridView.Columns[0].Caption = Properties.Resources.VorWerte_Col_Index;
        gridView.Columns[0].FieldName = "F_INDEX";
        //Wert fr Text
        gridView.Columns[1].Caption = Properties.Resources.VorWerte_Col_Text;
        gridView.Columns[1].FieldName = "F_TEXT";

        if (szNav == "navLand" || szNav == "navSprache" || szNav == "navSubtitle")
        {
          gridView.Columns[2].Caption = Properties.Resources.VorWerte_Col_Flagge;
          gridView.Columns[3].Caption = Properties.Resources.VorWerte_Col_Kennung;
        }
        else if (szNav == "navFSK")
        {
          gridView.Columns[2].Caption = Properties.Resources.VorWerte_Col_Alter;
          gridView.Columns[3].Caption = Properties.Resources.VorWerte_Col_Symbol;
        }
        else if (szNav == "navBewertung")
        {
          gridView.Columns[2].Caption = Properties.Resources.VorWerte_Col_Smileys;
        }
        else
        {
          gridView.Columns[2].Caption = Properties.Resources.VorWerte_Col_Symbol;
        }
        // A new picture editor is added to the grid's repository on each call. Zoom scales each
        // image to fit its cell, and the single-space NullText leaves rows without an image blank.
        RepositoryItemPictureEdit riPEdit = grdVorgabe.RepositoryItems.Add("PictureEdit") as RepositoryItemPictureEdit;
        if (riPEdit != null)
        {
          riPEdit.SizeMode = PictureSizeMode.Zoom;
          riPEdit.NullText = " ";
          if (szNav == "navFSK")
            gridView.Columns[3].ColumnEdit = riPEdit;
          else
            gridView.Columns[2].ColumnEdit = riPEdit;
        }
        // Clearing first drops any sort the user picked, so the grid shows the same ascending
        // F_INDEX order as the query.
        gridView.ClearSorting();
        gridView.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
      }
      catch (System.Exception ex)
      {
        // Failures are only logged, so the grid stays bound but may be left partly captioned.
        Procs.WriteErrorLog(ex);
      }
    }

    /// <summary>
    /// Selecting the first link raises SelectedLinkChanged, which loads the rating list when the
    /// dialog opens; until then the grid has no data source.
    /// </summary>
    private void frmVorgabeWerte_Load(object sender, EventArgs e)
    {
      grpVorgaben.SelectedLinkIndex = 0;
      Procs.WaitCursor(false);

    }

    /// <summary>
    /// Reads column 0 of the focused row, or returns 0 when the handle is negative and no data row
    /// is focused. The value goes through its string form, so it must be numeric text: a cell
    /// holding 7 gives "7" and then 7.
    /// </summary>
    private long GetLfdNr()
    {
      // Alle bentigen Felder aus der Tabelle, die Rckgabe suchen
      long lLfdNummer = 0;
      int iRow = gridView.FocusedRowHandle;
      if (iRow < 0)
      {
        return lLfdNummer;
      }
      lLfdNummer = Convert.ToInt64(gridView.GetRowCellValue(iRow, gridView.Columns[0].FieldName).ToString());
      return lLfdNummer;
    }

    /// <summary>
    /// The entry with F_INDEX 1 cannot be deleted. Any other value, including 0 from GetLfdNr when
    /// nothing is focused, goes on to the yes/no prompt, and the wait cursor is cleared after it
    /// whatever the answer.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
      Procs.WaitCursor(true);
      long lLfdNR = GetLfdNr();
      if (lLfdNR == 1)
      {
        Procs.ShowFehlerMessage(Properties.Resources.ERR_DELFIRSTREC);
      }
      else
      {
        if (Procs.AktionsMessage(Properties.Resources.ACT_DELETEREC, MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          Delete(_szAktuellerNav);
        }
      }
      Procs.WaitCursor(false);
    }

    /// <summary>
    /// Any click in the view enables both buttons, whether or not it landed on a row.
    /// </summary>
    private void gridView_Click(object sender, EventArgs e)
    {
      btnUpdate.Enabled = true;
      btnDelete.Enabled = true;
    }

    private void Delete(string szNav)
    {
      // The focused row is first marked deleted in the bound DataView, then the list name picks
      // the table and DataSet, and Update sends the deletion. Update looks the table up by the
      // name it is given, so these names have to match the ones FillData passes to Fill.
      try
      {
        //aktuellen Datensatz aus der Grid entfernen
        gridView.DeleteRow(gridView.FocusedRowHandle);
        // passende DB-Source fr Aktualisierung herstellen
        string szTabelle;
        DataSet dsDS;
        // Unmatched names, "navFSK" included, fall to the default and target T_FSK.
        switch (szNav)
        {
          case "navGenre":
            {
              szTabelle = "T_GENRE";
              dsDS = dsVorgabeGenre;
              break;
            }
          case "navMedium":
            {
              szTabelle = "T_MEDIUM";
              dsDS = dsVorgabeMedium;
              break;
            }
          case "navAufloesung":
            {
              szTabelle = "T_AUFLOESUNG";
              dsDS = dsVorgabeAufloesung;
              break;
            }
          case "navQualitaet":
            {
              szTabelle = "T_QUALITAET";
              dsDS = dsVorgabeQualitaet;
              break;
            }
          case "navLand":
            {
              szTabelle = "T_LAND";
              dsDS = dsVorgabeLand;
              break;
            }
          case "navBewertung":
            {
              szTabelle = "T_BEWERTUNG";
              dsDS = dsVorgabeBewertung;
              break;
            }
          case "navSprache":
            {
              szTabelle = "T_SPRACHE";
              dsDS = dsVorgabeSprache;
              break;
            }
          case "navSubtitle":
            {
              szTabelle = "T_SUBTITLE";
              dsDS = dsVorgabeSubtitle;
              break;
            }
          case "navTonformat":
            {
              szTabelle = "T_TONFORMAT";
              dsDS = dsVorgabeTonformat;
              break;
            }
          case "nav2D3D":
            {
              szTabelle = "T_2D3D";
              dsDS = ds3D2D;
              break;
            }
          default:
            {
              szTabelle = "T_FSK";
              dsDS = dsVorgabeFSK;
              break;
            }
        }
        // und jetzt die aktualisierung vorbereiten
        UniCommand uniDelete = new UniCommand("DELETE FROM " + szTabelle + " WHERE F_INDEX = :F_INDEX", _db);
        uniDelete.Parameters.Add("F_INDEX", UniDbType.Int, 0, "F_INDEX");
        // Rebuilt on every delete so it always names the current table; Update runs it for each
        // row of that table that is marked deleted.
        _dbVorgabeAdapter.DeleteCommand = uniDelete;
        _dbVorgabeAdapter.Update(dsDS, szTabelle);
        bChanges = true;
      }
      catch (Exception ex)
      {
        // The row stays marked deleted in the grid until the list is loaded again, even if the
        // database still holds it.
        Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEGRID);
        Procs.WriteErrorLog(ex);
      }
    }

    /// <summary>
    /// Mode 2 with the focused F_INDEX as invariant-culture text. After the modal dialog closes,
    /// the list is always reloaded, so the grid shows the stored state and both buttons are off
    /// again.
    /// </summary>
    private void btnUpdate_Click(object sender, EventArgs e)
    {
      Procs.WaitCursor(true);
      FormVorgabeWork nfrmVorgabeWork = new FormVorgabeWork(_szAktuellerNav, GetLfdNr().ToString(CultureInfo.InvariantCulture).Trim(), 2, _db);
      nfrmVorgabeWork.ShowDialog();      
      if (nfrmVorgabeWork.bChanges)
      {
        bChanges = true;
      }
      Connect(_szAktuellerNav);
    }

    private void btnNeuerSatz_Click(object sender, EventArgs e)
    {
      Procs.WaitCursor(true);
      // Mode 1, but the focused F_INDEX is still passed, and it is "0" when no row is focused.
      FormVorgabeWork nfrmVorgabeWork = new FormVorgabeWork(_szAktuellerNav, GetLfdNr().ToString(CultureInfo.InvariantCulture).Trim(), 1, _db);
      nfrmVorgabeWork.ShowDialog();
      
      if (nfrmVorgabeWork.bChanges)
      {
        bChanges = true;
      }
      Connect(_szAktuellerNav);
    }

    protected override void Dispose(bool disposing)
    {
      // components owns the image list and tooltip controller that InitializeComponent creates
      // with it.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The Name given to each nav item is the key the switch statements compare against. Each
    /// item's SmallImageIndex points into ilVorgabe, whose image keys are set here in the same
    /// order.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVorgabeWerte));
      navVorgaben = new NavBarControl();
      grpVorgaben = new NavBarGroup();
      navBewertung = new NavBarItem();
      navFSK = new NavBarItem();
      navGenre = new NavBarItem();
      navLand = new NavBarItem();
      navMedium = new NavBarItem();
      navQualitaet = new NavBarItem();
      navSprache = new NavBarItem();
      navSubtitle = new NavBarItem();
      navTonformat = new NavBarItem();
      nav2D3D = new NavBarItem();
      navAufloesung = new NavBarItem();
      ilVorgabe = new ImageList(components);
      toolTipController = new ToolTipController(components);
      btnNeuerSatz = new SimpleButton();
      btnUpdate = new SimpleButton();
      btnDelete = new SimpleButton();
      btnClose = new SimpleButton();
      grdVorgabe = new GridControl();
      gridView = new GridView();
      dsVorgabeBewertung = new DataSet();
      dsVorgabeLand = new DataSet();
      dsVorgabeMedium = new DataSet();
      dsVorgabeFSK = new DataSet();
      dsVorgabeGenre = new DataSet();
      dsVorgabeQualitaet = new DataSet();
      dsVorgabeSubtitle = new DataSet();
      dsVorgabeTonformat = new DataSet();
      dsVorgabeSprache = new DataSet();
      T_SPRACHE = new DataTable();
      dataColumn1 = new DataColumn();
      dataColumn2 = new DataColumn();
      panelControl1 = new PanelControl();
      ds3D2D = new DataSet();
      dsVorgabeAufloesung = new DataSet();
      ((ISupportInitialize)navVorgaben).BeginInit();
      ((ISupportInitialize)grdVorgabe).BeginInit();
      ((ISupportInitialize)gridView).BeginInit();
      ((ISupportInitialize)dsVorgabeBewertung).BeginInit();
      ((ISupportInitialize)dsVorgabeLand).BeginInit();
      ((ISupportInitialize)dsVorgabeMedium).BeginInit();
      ((ISupportInitialize)dsVorgabeFSK).BeginInit();
      ((ISupportInitialize)dsVorgabeGenre).BeginInit();
      ((ISupportInitialize)dsVorgabeQualitaet).BeginInit();
      ((ISupportInitialize)dsVorgabeSubtitle).BeginInit();
      ((ISupportInitialize)dsVorgabeTonformat).BeginInit();
      ((ISupportInitialize)dsVorgabeSprache).BeginInit();
      ((ISupportInitialize)T_SPRACHE).BeginInit();
      ((ISupportInitialize)panelControl1).BeginInit();
      panelControl1.SuspendLayout();
      ((ISupportInitialize)ds3D2D).BeginInit();
      ((ISupportInitialize)dsVorgabeAufloesung).BeginInit();
      SuspendLayout();
      // 
      // navVorgaben
      // 
      navVorgaben.ActiveGroup = grpVorgaben;
      navVorgaben.AllowDrop = false;
      navVorgaben.ContentButtonHint = null;
      navVorgaben.DragDropFlags = NavBarDragDrop.None;
      navVorgaben.Groups.AddRange(new NavBarGroup[] { grpVorgaben });
      navVorgaben.Items.AddRange(new NavBarItem[] { navBewertung, navFSK, navGenre, navLand, navMedium, navQualitaet, navSprache, navSubtitle, navTonformat, nav2D3D, navAufloesung });
      navVorgaben.LinkSelectionMode = LinkSelectionModeType.OneInGroup;
      navVorgaben.Location = new Point(0, 0);
      navVorgaben.Name = "navVorgaben";
      navVorgaben.NavigationPaneGroupClientHeight = 10;
      navVorgaben.NavigationPaneOverflowPanelUseSmallImages = false;
      navVorgaben.OptionsNavPane.ExpandedWidth = 199;
      navVorgaben.OptionsNavPane.ShowExpandButton = false;
      navVorgaben.OptionsNavPane.ShowOverflowButton = false;
      navVorgaben.OptionsNavPane.ShowOverflowPanel = false;
      navVorgaben.SelectLinkOnPress = false;
      navVorgaben.ShowGroupHint = false;
      navVorgaben.Size = new Size(199, 335);
      navVorgaben.SmallImages = ilVorgabe;
      navVorgaben.TabIndex = 7;
      navVorgaben.Text = "navVorgaben";
      navVorgaben.View = new SkinNavigationPaneViewInfoRegistrator();
      navVorgaben.SelectedLinkChanged += new NavBarSelectedLinkChangedEventHandler(navVorgaben_SelectedLinkChanged);
      // 
      // grpVorgaben
      // 
      grpVorgaben.Caption = "Vorgaben";
      grpVorgaben.DragDropFlags = NavBarDragDrop.None;
      grpVorgaben.Expanded = true;
      grpVorgaben.GroupCaptionUseImage = NavBarImage.Large;
      grpVorgaben.GroupStyle = NavBarGroupStyle.LargeIconsList;
      grpVorgaben.ItemLinks.AddRange(new NavBarItemLink[] {
        new NavBarItemLink(navBewertung),
        new NavBarItemLink(navFSK),
        new NavBarItemLink(navGenre),
        new NavBarItemLink(navLand),
        new NavBarItemLink(navMedium),
        new NavBarItemLink(navQualitaet),
        new NavBarItemLink(navSprache),
        new NavBarItemLink(navSubtitle),
        new NavBarItemLink(navTonformat),
        new NavBarItemLink(nav2D3D),
        new NavBarItemLink(navAufloesung) });
      grpVorgaben.Name = "grpVorgaben";
      grpVorgaben.NavigationPaneVisible = false;
      grpVorgaben.SelectedLinkIndex = 11;
      grpVorgaben.TopVisibleLinkIndex = 1;
      // 
      // navBewertung
      // 
      navBewertung.CanDrag = false;
      navBewertung.Caption = "Bewertung";
      navBewertung.Hint = "Bearbeitung der Bewertung-Vorgaben";
      navBewertung.ImageOptions.SmallImageIndex = 0;
      navBewertung.Name = "navBewertung";
      // 
      // navFSK
      // 
      navFSK.Caption = "FSK";
      navFSK.Hint = "Bearbeitung der FSK-Vorgaben";
      navFSK.ImageOptions.SmallImageIndex = 1;
      navFSK.Name = "navFSK";
      // 
      // navGenre
      // 
      navGenre.Caption = "Genre";
      navGenre.Hint = "Bearbeitung der Genre-Vorgaben";
      navGenre.ImageOptions.SmallImageIndex = 2;
      navGenre.Name = "navGenre";
      // 
      // navLand
      // 
      navLand.Caption = "Land";
      navLand.Hint = "Bearbeitung der Land-Vorgaben";
      navLand.ImageOptions.SmallImageIndex = 3;
      navLand.Name = "navLand";
      // 
      // navMedium
      // 
      navMedium.Caption = "Medium";
      navMedium.Hint = "Bearbeitung der Medium-Vorgaben";
      navMedium.ImageOptions.SmallImageIndex = 4;
      navMedium.Name = "navMedium";
      // 
      // navQualitaet
      // 
      navQualitaet.Caption = "Qualität";
      navQualitaet.Hint = "Bearbeitung der Qualität-Vorgaben";
      navQualitaet.ImageOptions.SmallImageIndex = 5;
      navQualitaet.Name = "navQualitaet";
      // 
      // navSprache
      // 
      navSprache.Caption = "Sprache";
      navSprache.Hint = "Bearbeitung der Sprache-Vorgaben";
      navSprache.ImageOptions.SmallImageIndex = 6;
      navSprache.Name = "navSprache";
      // 
      // navSubtitle
      // 
      navSubtitle.Caption = "Untertitel";
      navSubtitle.Hint = "Bearbeitung der Untertitel-Vorgaben";
      navSubtitle.ImageOptions.SmallImageIndex = 7;
      navSubtitle.Name = "navSubtitle";
      // 
      // navTonformat
      // 
      navTonformat.Caption = "Tonformat";
      navTonformat.Hint = "Bearbeitung der Tonformat-Vorgaben";
      navTonformat.ImageOptions.SmallImageIndex = 8;
      navTonformat.Name = "navTonformat";
      // 
      // nav2D3D
      // 
      nav2D3D.Caption = "2D oder 3D";
      nav2D3D.Hint = "Bearbeitung der 2D oder 3D-Vorgaben";
      nav2D3D.ImageOptions.SmallImageIndex = 9;
      nav2D3D.Name = "nav2D3D";
      // 
      // navAufloesung
      // 
      navAufloesung.Caption = "Auflösung";
      navAufloesung.Hint = "Bearbeitung der 2D oder 3D-Vorgaben";
      navAufloesung.ImageOptions.SmallImageIndex = 10;
      navAufloesung.Name = "navAufloesung";
      // 
      // ilVorgabe
      // 
      ilVorgabe.ImageStream = (ImageListStreamer)resources.GetObject("ilVorgabe.ImageStream");
      ilVorgabe.TransparentColor = Color.Transparent;
      ilVorgabe.Images.SetKeyName(0, "node_bewertung");
      ilVorgabe.Images.SetKeyName(1, "node_fsk");
      ilVorgabe.Images.SetKeyName(2, "node_genre");
      ilVorgabe.Images.SetKeyName(3, "node_land");
      ilVorgabe.Images.SetKeyName(4, "node_medium");
      ilVorgabe.Images.SetKeyName(5, "node_qualitaet");
      ilVorgabe.Images.SetKeyName(6, "node_sprache");
      ilVorgabe.Images.SetKeyName(7, "node_subtitle");
      ilVorgabe.Images.SetKeyName(8, "node_tonformat");
      ilVorgabe.Images.SetKeyName(9, "node_3d");
      ilVorgabe.Images.SetKeyName(10, "node_aufloesung.png");
      // 
      // toolTipController
      // 
      toolTipController.Rounded = true;
      toolTipController.ShowBeak = true;
      // 
      // btnNeuerSatz
      // 
      btnNeuerSatz.Appearance.BackColor = Color.Transparent;
      btnNeuerSatz.Appearance.BorderColor = Color.Gray;
      btnNeuerSatz.Appearance.Options.UseBackColor = true;
      btnNeuerSatz.Appearance.Options.UseBorderColor = true;
      btnNeuerSatz.Appearance.Options.UseTextOptions = true;
      btnNeuerSatz.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      btnNeuerSatz.ImageOptions.Image = Properties.Resources.btn_neu;
      btnNeuerSatz.Location = new Point(12, 7);
      btnNeuerSatz.LookAndFeel.SkinName = "Coffee";
      btnNeuerSatz.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      btnNeuerSatz.Name = "btnNeuerSatz";
      btnNeuerSatz.Size = new Size(103, 32);
      btnNeuerSatz.TabIndex = 1;
      btnNeuerSatz.Text = "&Hinzufügen";
      btnNeuerSatz.ToolTip = "Hinzufügen eines  Vorgabewertes";
      btnNeuerSatz.ToolTipController = toolTipController;
      btnNeuerSatz.Click += new EventHandler(btnNeuerSatz_Click);
      // 
      // btnUpdate
      // 
      btnUpdate.Appearance.BackColor = Color.Transparent;
      btnUpdate.Appearance.BorderColor = Color.Gray;
      btnUpdate.Appearance.Options.UseBackColor = true;
      btnUpdate.Appearance.Options.UseBorderColor = true;
      btnUpdate.Appearance.Options.UseTextOptions = true;
      btnUpdate.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      btnUpdate.Enabled = false;
      btnUpdate.ImageOptions.Image = Properties.Resources.btn_edit;
      btnUpdate.Location = new Point(184, 7);
      btnUpdate.LookAndFeel.SkinName = "Coffee";
      btnUpdate.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      btnUpdate.Name = "btnUpdate";
      btnUpdate.Size = new Size(103, 32);
      btnUpdate.TabIndex = 2;
      btnUpdate.Text = "Ä&ndern";
      btnUpdate.ToolTip = "Ändern des ausgewählten Vorgabewertes";
      btnUpdate.ToolTipController = toolTipController;
      btnUpdate.Click += new EventHandler(btnUpdate_Click);
      // 
      // btnDelete
      // 
      btnDelete.Appearance.BackColor = Color.Transparent;
      btnDelete.Appearance.BorderColor = Color.Gray;
      btnDelete.Appearance.Options.UseBackColor = true;
      btnDelete.Appearance.Options.UseBorderColor = true;
      btnDelete.Appearance.Options.UseTextOptions = true;
      btnDelete.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      btnDelete.Enabled = false;
      btnDelete.ImageOptions.Image = Properties.Resources.btn_delete;
      btnDelete.Location = new Point(346, 7);
      btnDelete.LookAndFeel.SkinName = "Coffee";
      btnDelete.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      btnDelete.Name = "btnDelete";
      btnDelete.Size = new Size(103, 32);
      btnDelete.TabIndex = 3;
      btnDelete.Text = "&Löschen";
      btnDelete.ToolTip = "Löschen des ausgewählten Vorgabewertes";
      btnDelete.ToolTipController = toolTipController;
      btnDelete.Click += new EventHandler(btnDelete_Click);
      // 
      // btnClose
      // 
      btnClose.Appearance.BackColor = Color.Transparent;
      btnClose.Appearance.BorderColor = Color.Gray;
      btnClose.Appearance.Options.UseBackColor = true;
      btnClose.Appearance.Options.UseBorderColor = true;
      btnClose.Appearance.Options.UseTextOptions = true;
      btnClose.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      btnClose.ImageOptions.Image = Properties.Resources.btn_close;
      btnClose.Location = new Point(503, 7);
      btnClose.LookAndFeel.SkinName = "Coffee";
      btnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
      btnClose.Name = "btnClose";
      btnClose.Size = new Size(103, 32);
      btnClose.TabIndex = 4;
      btnClose.Text = "S&chliessen";
      btnClose.ToolTip = "Schliessen des Fensters";
      btnClose.ToolTipController = toolTipController;
      btnClose.Click += new EventHandler(btnClose_Click);
      // 
      // grdVorgabe
      // 
      grdVorgabe.Location = new Point(201, 0);
      grdVorgabe.MainView = gridView;
      grdVorgabe.Name = "grdVorgabe";
      grdVorgabe.Size = new Size(418, 288);
      grdVorgabe.TabIndex = 9;
      grdVorgabe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
      // 
      // gridView
      // 
      gridView.ActiveFilterEnabled = false;
      gridView.GridControl = grdVorgabe;
      gridView.Name = "gridView";
      gridView.OptionsBehavior.Editable = false;
      gridView.OptionsFilter.AllowColumnMRUFilterList = false;
      gridView.OptionsFilter.AllowFilterEditor = false;
      gridView.OptionsFilter.AllowMRUFilterList = false;
      gridView.OptionsView.RowAutoHeight = true;
      gridView.OptionsView.ShowGroupPanel = false;
      gridView.OptionsView.ShowIndicator = false;
      gridView.Click += new EventHandler(gridView_Click);
      // 
      // DataSets
      // 
      dsVorgabeBewertung.DataSetName = "dsVorgabeBewertung";
      dsVorgabeLand.DataSetName = "dsVorgabeLand";
      dsVorgabeMedium.DataSetName = "dsVorgabeMedium";
      dsVorgabeFSK.DataSetName = "dsVorgabeFSK";
      dsVorgabeGenre.DataSetName = "dsVorgabeGenre";
      dsVorgabeQualitaet.DataSetName = "dsVorgabeQualitaet";
      dsVorgabeSubtitle.DataSetName = "dsVorgabeSubtitle";
      dsVorgabeTonformat.DataSetName = "dsVorgabeTonformat";
      dsVorgabeSprache.DataSetName = "dsVorgabeSprache";
      dsVorgabeSprache.Tables.AddRange(new DataTable[] { T_SPRACHE });
      // 
      // T_SPRACHE
      // 
      T_SPRACHE.Columns.AddRange(new DataColumn[] { dataColumn1, dataColumn2 });
      T_SPRACHE.TableName = "T_SPRACHE";
      // 
      // dataColumn1
      // 
      dataColumn1.Caption = "F_INDEX";
      dataColumn1.ColumnName = "F_INDEX";
      dataColumn1.DataType = typeof(int);
      // 
      // dataColumn2
      // 
      dataColumn2.Caption = "F_TEXT";
      dataColumn2.ColumnName = "F_TEXT";
      // 
      // panelControl1
      // 
      panelControl1.BorderStyle = BorderStyles.NoBorder;
      panelControl1.Controls.Add(btnClose);
      panelControl1.Controls.Add(btnDelete);
      panelControl1.Controls.Add(btnUpdate);
      panelControl1.Controls.Add(btnNeuerSatz);
      panelControl1.Location = new Point(0, 311);
      panelControl1.Name = "panelControl1";
      panelControl1.Size = new Size(619, 46);
      panelControl1.TabIndex = 10;
      // 
      // ds3D2D
      // 
      ds3D2D.DataSetName = "ds3D2D";
      // 
      // dsVorgabeAufloesung
      // 
      dsVorgabeAufloesung.DataSetName = "dsVorgabeAufloesung";
      // 
      // FormVorgabeWerte
      // 
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      ClientSize = new Size(638, 366);
      ControlBox = false;
      Controls.Add(panelControl1);
      Controls.Add(grdVorgabe);
      Controls.Add(navVorgaben);
      FormBorderEffect = FormBorderEffect.Shadow;
      FormBorderStyle = FormBorderStyle.Fixed3D;
      IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FormVorgabeWerte.IconOptions.Icon");
      IconOptions.ShowIcon = false;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FormVorgabeWerte";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Vorgabewerte";
      Load += new EventHandler(frmVorgabeWerte_Load);
      ((ISupportInitialize)navVorgaben).EndInit();
      ((ISupportInitialize)grdVorgabe).EndInit();
      ((ISupportInitialize)gridView).EndInit();
      ((ISupportInitialize)dsVorgabeBewertung).EndInit();
      ((ISupportInitialize)dsVorgabeLand).EndInit();
      ((ISupportInitialize)dsVorgabeMedium).EndInit();
      ((ISupportInitialize)dsVorgabeFSK).EndInit();
      ((ISupportInitialize)dsVorgabeGenre).EndInit();
      ((ISupportInitialize)dsVorgabeQualitaet).EndInit();
      ((ISupportInitialize)dsVorgabeSubtitle).EndInit();
      ((ISupportInitialize)dsVorgabeTonformat).EndInit();
      ((ISupportInitialize)dsVorgabeSprache).EndInit();
      ((ISupportInitialize)T_SPRACHE).EndInit();
      ((ISupportInitialize)panelControl1).EndInit();
      panelControl1.ResumeLayout(false);
      ((ISupportInitialize)ds3D2D).EndInit();
      ((ISupportInitialize)dsVorgabeAufloesung).EndInit();
      ResumeLayout(false);
    }
  }
}
