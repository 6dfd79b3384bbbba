/*
 * Shows the T_FILME rows in a DevExpress grid for viewing or editing, with dropdown editors that
 * are filled from small code tables and map a stored F_SYNCID to its F_TEXT. Data runs from the
 * SQL in szCriteria, through one shared UniCommand and UniDataAdapter, into dsFilme, whose default
 * view is bound to the grid. Edits stay in that DataSet until SaveTable builds update, insert and
 * delete commands for the pending row states and writes them back. Grid events set the flags
 * bChanged, bNewRow, bSelectChanged and bSelectEdit; the save, undo and close paths read them and
 * keep the Save and Undo buttons of a hosting frmMain in step. New and duplicated rows take their
 * number from lNextLfdNr, which is re-read from the database after loads and saves, and column
 * visibility and widths come from registry settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Devart.Data.Universal;
using Videola.Properties;
using File = System.IO.File;

namespace Videola
{
  /// <summary>
  /// Table form for the films; iModus is fixed when the form is built and decides, through
  /// procs._ir, whether rows can be added.
  /// </summary>
  public class frmTabView : XtraForm
  {
    /// <summary>
    /// Pending-edit flag. Cell edits, deletes and duplication set it, and SaveTable and Undo clear
    /// it. FormClosing and SaveChanges only offer to save while it is true.
    /// </summary>
    public bool bChanged;
    /// <summary>
    /// Set when the user resizes a column or the widths are reset; nothing in this class clears it.
    /// </summary>
    public bool bColWidthChanged;

    /// <summary>
    /// One-based index into defaults.tabGridSortField; SortGrid subtracts one, so 1 picks the first
    /// entry.
    /// </summary>
    public int iSortBegriff;
    public bool bAufsteigend;
    public string szCriteria;
    /// <summary>
    /// Row handle that GetPageRow steps through. FocusedRowChanged keeps it in step with the
    /// focused row, and SortGrid and ResetAktuelleRow set it back to 0.
    /// </summary>
    public int iAktuelleRow;

    /// <summary>
    /// True once any F_SELECT checkbox has been edited in this form; it makes UnSelect and
    /// FormClosing clear the selections in the database.
    /// </summary>
    private bool bSelectChanged;
    /// <summary>
    /// True while the last edited cell was F_SELECT, so RowUpdated does not count a ticked checkbox
    /// as a data change.
    /// </summary>
    private bool bSelectEdit;
    /// <summary>
    /// Tells InitNewRow whether to copy the row at iDupPosition or to fill in default values.
    /// </summary>
    private bool bDuplizieren;
    private bool bProtokoll;
    private DataView dvFilme;
    private readonly int iModus;
    /// <summary>
    /// True from InitNewRow until the user leaves the row. While it is set, GetAktuelleLfdNr
    /// returns szNewLfdNr instead of reading the grid.
    /// </summary>
    private bool bNewRow;
    private string szNewLfdNr;
    private string szDupLfdNr;
    private int iDupPosition;
    private bool bCustomSize;
    /// <summary>
    /// Appended to the zero-padded number when InitNewRow builds F_SYNCID.
    /// </summary>
    private readonly string szSyncSuffix = "001";
    /// <summary>
    /// This one command and the adapter below serve the film query and every lookup query. Each
    /// load overwrites CommandText, so LoadFilme has to set the film SQL again before each fill.
    /// </summary>
    private readonly UniCommand cmdSelect = new UniCommand();
    private readonly UniDataAdapter daFilme = new UniDataAdapter();

    /// <summary>
    /// Next number handed to a new row. GetNextLfdNr reads it from the database, and InitNewRow
    /// raises it by one for every row it starts.
    /// </summary>
    private long lNextLfdNr;
    private UniConnection dbConnection;
    private IContainer components;
    private LayoutControl layoutControl1;
    private LayoutControlGroup layoutControlGroup1;
    private GridControl grdFilme;
    private LayoutControlItem layoutControlItem1;
    private GridView gridView;
    private GridColumn colIndex;
    private GridColumn colPrint;
    private RepositoryItemCheckEdit repositoryItemCheckEditPrint;
    private GridColumn colBoxNr;
    private GridColumn colFilmtitel;
    private GridColumn colOriginaltitel;
    private GridColumn colSchauspieler;
    private GridColumn colRegisseur;
    private GridColumn colFilmlaenge;
    private RepositoryItemSpinEdit repositoryItemSpinEditFilmlaenge;
    private GridColumn colJahr;
    private GridColumn colLand;
    private GridColumn colSprache;
    private GridColumn colInhalt;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditLand;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditSprache;
    private GridColumn colGenre;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditGenre;
    private GridColumn colQualitaet;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditQualitaet;
    private GridColumn colBewertung;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditBewertung;
    private GridColumn colKommentar;
    private GridColumn colMedium;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditMedium;
    private ToolTipController toolTipController;
    private RepositoryItemMemoEdit repositoryItemMemoEditSchauspieler;
    private RepositoryItemMemoEdit repositoryItemMemoEditInhalt;
    private GridColumn colKopie;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditFsk;
    private GridColumn colFsk;
    private DataSet dsSprache;
    private DataSet dsMedium;
    private DataSet dsGenre;
    private DataSet dsFsk;
    private DataSet dsQualitaet;
    private DataSet dsBewertung;
    private RepositoryItemSpinEdit repositoryItemSpinEditBox;
    private RepositoryItemSpinEdit repositoryItemSpinEditKopie;
    private GridColumn colGesehen;
    private DataSet dsLand;
    private GridColumn colSyncId;
    private RepositoryItemMemoExEdit repositoryItemMemoExEdit;
    private GridColumn col2D3D;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit2D3D;
    private DataSet ds2D3D;
    private GridColumn colTonformat;
    private RepositoryItemLookUpEdit repositoryItemLookUpEditTonformat;
    private DataSet dsTonformat;
    private GridColumn colBild;
    private RepositoryItemImageEdit repositoryItemImageEditPoster;
    private DataSet dsFilme;
    private GridColumn colSelect;
    private RepositoryItemCheckEdit repositoryItemCheckEditSelect;

    /// <summary>
    /// Leaves szCriteria unset, so the query must be put into the public field before NewSearch or
    /// TabRefresh fills the grid.
    /// </summary>
    public frmTabView(UniConnection dataBase, int iVl, int i_SortBegriff, bool b_Aufsteigend)
    {
      dbConnection = dataBase;
      iModus = iVl; // 0 view, 1 edit
      iSortBegriff = i_SortBegriff;
      bAufsteigend = b_Aufsteigend;
      InitializeComponent();
    }

    /// <summary>
    /// Same as the other constructor, but also stores the SQL that LoadFilme runs.
    /// </summary>
    public frmTabView(UniConnection dataBase, string szCriteria, int iVl, int i_SortBegriff, bool b_Aufsteigend)
    {
      dbConnection = dataBase;
      this.szCriteria = szCriteria;
      iModus = iVl; // 0 View, 1 Edit
      iSortBegriff = i_SortBegriff;
      bAufsteigend = b_Aufsteigend;
      InitializeComponent();
    }

    public void ShowSelected(bool bShowSelected)
    {
      // A null filter string removes the filter, so false shows all loaded rows again; the filter
      // works only on rows already loaded and sends no new query.
      gridView.ActiveFilterString = bShowSelected ? "[F_SELECT] = true" : null;
    }

    public void UnSelect() // alle selektionen löschen
    {
      // Nothing to clear if no F_SELECT cell was edited in this form.
      if (!bSelectChanged) return;

      // Clears the selection in the database first, then mirrors that in the loaded rows, so the
      // grid matches without a reload.
      tableFilme.UnSelect(dbConnection); ;

      // The loop index is used as a row handle; grouping is disabled in the designer, so handles 0
      // to RowCount-1 address the data rows.
      for (int iLoop = 0; iLoop < gridView.RowCount; iLoop++)
      {
        gridView.SetRowCellValue(iLoop, colSelect, false);
      } // for

    } // UnSelect()

    public void ShowGrid()
    {
      // Visibility comes first, then widths; SetColumnsWidth always hides F_INDEX and F_SYNCID,
      // which ShowColumns does not touch.
      ShowColumns();
      SetColumnsWidth();
    } // ShowGrid()

    public void UpdateComboBoxes()
    {
      LoadComboBoxes();
    }

    public void NewColumnsView()
    {
      ShowColumns();
    } // NewColumnsView()

    public void FilmDuplizieren() // Film duplizieren
    {
      bDuplizieren = true;
      // The key and position of the source row must be taken before AddNewRow, because AddNewRow
      // raises InitNewRow, which reads both to copy the fields.
      szDupLfdNr = GetAktuelleLfdNr();
      iDupPosition = Convert.ToInt32(GetAktuellePosition());
      ((ColumnView)grdFilme.MainView).AddNewRow();
      EnableSaveButtons();
      bChanged = true;
      // Hides the top input row that AddRow shows, so the duplicate appears only as an added data
      // row.
      gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

      // By this point InitNewRow has already raised lNextLfdNr, so the logged number is the one
      // after the duplicate's own.
      if (bProtokoll) procs.WriteProtokol(string.Format("TABEDIT: Film dupluzieren {0}", lNextLfdNr));
    } // FilmDuplizieren()

    public void ResetColumnsWidth()
    {
      // With custom sizes off, GetColumnSize returns the built-in defaults instead of the registry
      // values.
      bCustomSize = false;
      bColWidthChanged = true;
      SetColumnsWidth();
    } // ResetColumnsWidth()

    public void SaveColumnSize()
    {
      // The registry value names are the column Names, which the designer sets to the field names,
      // so GetColumnSize finds them under the same keys. Widths are written in invariant culture
      // to suit Convert.ToInt32 when they are read back.
      for (int iCols = 0; iCols < gridView.Columns.Count; iCols++)
        windowsRegistry.SetRegistry("ColumnSize", gridView.Columns[iCols].Name, gridView.Columns[iCols].Width.ToString(CultureInfo.InvariantCulture));
    } // SaveColumnSize

    public void FilmGesehen()
    {
      int iRow = gridView.FocusedRowHandle;  // Zeile in der sich Focus befindet
      // A negative handle means no data row is focused, for example the new-item row, so there is
      // nothing to count.
      if (iRow < 0) return;

      // Reads the stored viewing count, adds one and writes it back to the focused row, so 2
      // becomes 3; SetChanged then enables Save and Undo.
      int iGesehen = Convert.ToInt32(gridView.GetRowCellValue(iRow, "F_GESEHEN"));
      iGesehen++;
      gridView.SetFocusedRowCellValue("F_GESEHEN", iGesehen);
      SetChanged();
    } // FilmGesehen()

    public void PositioniereAlteRow(string szKey)
    {
      // Falls back to row 0 when no row has this F_INDEX.
      int iIndex = 0;
      for (int iLoop = 0; iLoop < gridView.RowCount; iLoop++)
      {
        // Compares as strings, so the key must match the text form of F_INDEX exactly, for example
        // "17".
        if (!gridView.GetDataRow(iLoop)["F_INDEX"].ToString().Equals(szKey)) continue;

        iIndex = iLoop;
        // Setting the counter to RowCount ends the loop after the first match.
        iLoop = gridView.RowCount; // Abbruch

      } // for

      gridView.FocusedRowHandle = iIndex;
      // Opens the editor in the focused cell of the row just found.
      gridView.ShowEditor();
    } // PositioniereAlteRow()

    public void NewWebFilter(DateTime webDate)
    {
      procs.WaitCursor(true);

      // Unbinds first so the grid does not react while dsFilme is cleared and refilled.
      grdFilme.DataSource = null;
      // Replaces szCriteria with a query for rows whose F_EINTRAG is on or after the given day,
      // written as year-month-day with month and day padded to two digits. Later NewSearch and
      // TabRefresh calls reuse this query.
      szCriteria = string.Format("{0} WHERE F_EINTRAG >= '{1}'", "select  F_INDEX, F_SYNCID, F_SELECT, F_PRINT, F_BOX_NR, F_BILD, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_SPRACHE, F_INHALT, F_GENRE, F_FSK, F_QUALITAET, F_BEWERTUNG, F_TONFORMAT, F_2D3D, F_KOMMENTAR, F_GESEHEN FROM T_FILME ", string.Format("{0:D2}-{1:D2}-{2:D2}", webDate.Year, webDate.Month, webDate.Day));

      LoadFilme(); // refresh
      SortGrid();

      procs.WaitCursor(false);
    }

    public void NewSearch()
    {
      procs.WaitCursor(true);

      // Runs whatever query szCriteria holds and applies the configured sort again.
      LoadFilme(); // refresh
      SortGrid();

      procs.WaitCursor(false);
    } // NewSearch()

    public void SetNewDb(UniConnection db)
    {
      // Only swaps the connection; the loaded rows stay until the next load.
      dbConnection = db;
    } // SetNewDb

    public void ResetAktuelleRow()
    {
      iAktuelleRow = 0;
    } // ResetAktuellRow()

    public void TabRefresh()
    {
      procs.WaitCursor(true);

      // Reloads without sorting, resets the paging row and reads the next free number again, which
      // keeps new rows above the highest stored number.
      LoadFilme();
      ResetAktuelleRow();
      lNextLfdNr = GetNextLfdNr();

      procs.WaitCursor(false);
    }

    public void TabRefresh(UniConnection dataBase)
    {
      procs.WaitCursor(true);
      dbConnection = dataBase;

      LoadFilme();
      SortGrid();
      lNextLfdNr = GetNextLfdNr();
      // The status shows the count reported by the database, not the number of loaded rows.
      procs.ShowDbSaetze(string.Format("{0} {1}", tableFilme.GetAnzahlSaetze(dbConnection), Resources.ANZAHL_FILME), this) ;

      procs.WaitCursor(false);

    } // TabRefresh()

    public void Sichern()
    {
      // Saves only on Yes; on No the edits stay pending and bChanged stays true.
      if (procs.AktionsMessage(Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes) SaveTable();
    } // Sichern()

    public void SaveChanges()
    {
      // Removes the new-item input row while a new row is being entered, then asks to save only if
      // something changed.
      if (bNewRow)
        HideNewItemRow();

      if (bChanged)
        Sichern();
    } // SaveChanges()

    public void SaveBeforeClose() // Änderungen ohne Rüfragen speichern
    {
      // Saves without asking; FormClosing calls this after its own prompt.
      SaveTable();
    } // SaveBeforeClose()

    public void DoRefresh()
    {
      grdFilme.Refresh();
    } 

    public long GetAktuellePosition()
    {
      // Returns the focused row handle, which is negative when no data row is focused;
      // FilmDuplizieren converts it to int for iDupPosition.
      return gridView.FocusedRowHandle;
    }

    public string GetAktuelleLfdNr()
    {
      string szRetVal = "";

      // While a row is being entered, the number InitNewRow assigned to it is returned instead of
      // a value read from the grid.
      if (bNewRow)
        szRetVal = szNewLfdNr;
      else
      {
        int iRow = gridView.FocusedRowHandle;  // Zeile in der sich Focus befindet

        // Column 0 is F_INDEX in the designer order; with no focused data row the result stays an
        // empty string.
        if (iRow >= 0)
          szRetVal = gridView.GetRowCellValue(iRow, gridView.Columns[0].FieldName).ToString();
      } // if else

      if (bProtokoll) procs.WriteProtokol(string.Format("TabEDIT: Zugriff auf lfdnr. {0}", szRetVal));
      return szRetVal;
    } // GetAktuelleLfdNr()

    public void FitInWindow(bool bFit)
    {
      // True shrinks the columns to fit the grid width; false keeps the stored widths and scrolls
      // horizontally.
      gridView.OptionsView.ColumnAutoWidth = bFit;
    } // FitInWindow(bool bFit)

    public void DeleteRow()
    {
      if (procs.AktionsMessage(Resources.ACT_DELETEREC, MessageBoxButtons.YesNo) != DialogResult.Yes) return;

      // Only marks the row as deleted in dsFilme; the database delete runs when SaveTable sends
      // its DeleteCommand.
      gridView.DeleteRow(gridView.FocusedRowHandle);
      bChanged = true;
      {
        var frmParent = MdiParent as frmMain;

        if (frmParent != null)
        {
          frmParent.BarButtonItemTabelleSaveEnable = true;
          frmParent.BarButtonItemTabelleUndoEnable = true;
        }
      }

      procs.ShowStatus(Resources.ERR_DELFILMOK, this);

      // FocusedRowHandle now refers to the row focused after the deletion.
      if (bProtokoll) procs.WriteProtokol(string.Format("TabEDIT: Löschen von Row:{0}", gridView.FocusedRowHandle));
    }

    public void Save()
    {
      if (bProtokoll) procs.WriteProtokol("TABEDIT: Speichern der Tabelle");

      SaveTable();
      // The count is read from the database again after writing.
      long iR = tableFilme.GetAnzahlSaetze(dbConnection);
      procs.ShowDbSaetze(string.Format("{0} {1}", iR, Resources.ANZAHL_FILME), this) ;
      procs.ShowStatus(Resources.ERR_SAVEFILM, this);

    } // Save()

    public void Undo()
    {
      bChanged = false;
      // AcceptChanges marks every pending add, edit and delete as unchanged, so nothing of it is
      // written. The reload then replaces the rows with what the database holds.
      dvFilme.Table.AcceptChanges();
      LoadFilme(); // refresh
      SortGrid();
      bChanged = false;
    } // Undo()

    public void AddRow()
    {
      // A plain new row gets default values in InitNewRow rather than a copy.
      bDuplizieren = false;
      ((ColumnView)grdFilme.MainView).AddNewRow();
      // Shows the new-item input row at the top of the grid; RowUpdated and SaveChanges hide it
      // again.
      gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
    }

    public void AutoHeightColumns(bool bAutohigh)
    {
      // LayoutChanged makes the grid work out the row heights again at once.
      gridView.OptionsView.RowAutoHeight = bAutohigh;
      gridView.LayoutChanged();
    }

    /// <summary>
    /// Moves iAktuelleRow and returns the key of the row it lands on: 1 jumps to the last row, 2 to
    /// the next, 3 to the previous, and any other value to the first. It returns false only when a
    /// step would pass either end, and then the key is that of the row it stayed on. With 5 rows
    /// and iAktuelleRow 4, direction 2 returns false with the key of row 4.
    /// </summary>
    public bool GetPageRow(int iDirection, out string szKey) // vorherige Row anhand eines Vergleiches feststellen
    {
      bool bRetVal = true;

      switch (iDirection)
      {
        case 1: // letzte row anspringen
          iAktuelleRow = gridView.RowCount - 1;
          break;
        case 2: // vorwärts spulen
          if (iAktuelleRow + 1 >= gridView.RowCount)
            bRetVal = false;
          else
            iAktuelleRow++;
          break;
        case 3: // Rückwärts
          if (iAktuelleRow - 1 < 0)
            bRetVal = false;
          else
            iAktuelleRow--;
          break;
        default:
          iAktuelleRow = 0; // erste Row
          break;
      } // switch

      // Works on row handles in the current sort order, so the key follows what the user sees.
      szKey = GetKey(iAktuelleRow);
      return bRetVal;
    } // GetPageRow()

    /// <summary>
    /// Reads column 0, F_INDEX, as text for the given row handle.
    /// </summary>
    private string GetKey(int iCount)
    {
      return gridView.GetRowCellValue(iCount, gridView.Columns[0].FieldName).ToString();
    }  // GetKey()

    /// <summary>
    /// With custom sizes on, every column reads its saved width from the registry section
    /// ColumnSize, or 0 when none was saved. Otherwise each column has a fixed default, such as 130
    /// for F_FILMTITEL and 250 for F_INHALT. Names not listed, such as F_INDEX or F_KOMMENTAR, get
    /// 100.
    /// </summary>
    private int GetColumnSize(string szSpalte)
    {
      int iRetVal;
      switch (szSpalte) // Breite der einzelnen Spalten
      {
        // F_LFD_NR and F_SYNCID default to zero width.
        case "F_LFD_NR":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 0;
          break;
        case "F_SYNCID":
        iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 0;
          break;
        case "F_PRINT":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 40;
          break;
        case "F_BOX_NR":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 50;
          break;
        case "F_KOPIE":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 50;
          break;
        case "F_FILMTITEL":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 130;
          break;
        case "F_GESEHEN":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 70;
          break;
        case "F_ORIGINALTITEL":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 130;
          break;
        case "F_MEDIUM":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 70;
          break;
        case "F_SCHAUSPIELER":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 200;
          break;
        case "F_REGISSEUR":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 100;
          break;
        case "F_FILMLAENGE":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 60;
          break;
        case "F_JAHR":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 80;
          break;
        case "F_LAND":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 90;
          break;
        case "F_SPRACHE":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 80;
          break;
        case "F_INHALT":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 250;
          break;
        case "F_BILD":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 60;
          break;
        case "F_FSK":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 80;
          break;
        case "F_GENRE":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 80;
          break;
        case "F_QUALITAET":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 75;
          break;
        case "F_BEWERTUNG":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 90;
          break;
        case "F_TONFORMAT":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 100;
          break;
        case "F_2D3D":
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 60;
          break;
        default:
          iRetVal = bCustomSize ? Convert.ToInt32(windowsRegistry.GetRegistry("ColumnSize", szSpalte, "0")) : 100;
          break;
      } // switch
      return iRetVal;
    } // GetColumnSize(string szSpalte)

    private void DisableAddButton()
    {
      // Does nothing when the form is not hosted under frmMain.
      var frmParent = MdiParent as frmMain;

      if (frmParent != null)
      {
        frmParent.BarButtonItemTabelleAddRowEnable = false;
      }
    } // DisableAddButton()

    private void frmTabView_Load(object sender, EventArgs e)
    {
      {
        // Save and Undo start disabled because nothing has changed yet; Delete is enabled.
        var frmParent = MdiParent as frmMain;

        if (frmParent != null)
        {
          frmParent.BarButtonItemTabelleSaveEnable = false;
          frmParent.BarButtonItemTabelleLoeschenEnable = true;
          frmParent.BarButtonItemTabelleUndoEnable = false;
        }
      }

      // The registry holds strings such as "True"; Convert.ToBoolean parses them, and "False" is
      // used when the value is missing.
      bCustomSize = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "CustomSize", "False")); // CustomSizes vorhanden
      bProtokoll = Convert.ToBoolean(windowsRegistry.GetRegistry("System", "Protokoll", "False"));
      bChanged = false;

      // Add stays disabled unless procs._ir accepts iModus; FocusedColumnChanged makes the same
      // test before enabling it.
      if (!procs._ir(iModus)) DisableAddButton();

      procs.WaitCursor(false); // Sanduhr ausschalten

    }

    private long GetNextLfdNr()
    {
      // One above the highest number that tableFilme reports, so a last number of 41 gives 42.
      return tableFilme.GetLastNr(dbConnection) + 1; // Nächste freie Nummer holen
    } 

    private void SortGrid()
    {
      // BeginSort and EndSort batch clearing and setting into one re-sort; finally makes EndSort
      // run even if the column lookup throws.
      gridView.BeginSort();

      try
      {
        gridView.ClearSorting();
        // iSortBegriff is one-based. The field name taken from defaults picks the column, and
        // bAufsteigend picks the direction.
        gridView.Columns[defaults.tabGridSortField[iSortBegriff - 1]].SortOrder = bAufsteigend ? ColumnSortOrder.Ascending : ColumnSortOrder.Descending;
      }
      finally
      {
        gridView.EndSort();
      } // try

      // Selects the row with handle 1 but resets the paging row to 0.
      gridView.SelectRow(1);
      iAktuelleRow = 0;
    } // SortGrid()

    private void LoadFilme()
    {
      // Clear keeps the same DataSet, so Fill refills the existing T_FILME table instead of adding
      // another one.
      dsFilme.Clear();
      cmdSelect.CommandText = szCriteria;
      // The connection is set here on the shared command, which LoadComboBoxes then reuses.
      cmdSelect.Connection = dbConnection;
      daFilme.SelectCommand = cmdSelect;
      // A failed query is reported but not rethrown; the code goes on with whatever dsFilme holds.
      try {daFilme.Fill(dsFilme, "T_FILME");} catch (Exception ex) {procs.ShowFehlerMessage(string.Format("{0}{1}", Resources.ERR_DBOPEN, ex.Message));}
      dvFilme = dsFilme.Tables[0].DefaultView;
      dvFilme.AllowEdit = true;
      dvFilme.AllowDelete = true;
      // The view accepts new rows only when procs._ir accepts iModus.
      dvFilme.AllowNew = procs._ir(iModus);
      // Setting null before the view forces a rebind even though DefaultView returns the same
      // DataView object each time.
      grdFilme.DataSource = null;
      grdFilme.DataSource = dvFilme;

      // The lookup tables reload with every film load, so new code-table entries appear in the
      // dropdowns.
      LoadComboBoxes();
    } // LoadFilme()

    private void LoadComboBoxes()
    {
      // Alle Tabellen B füllen
      dsLand.Clear();
      // Each lookup table is sorted by text for its dropdown; the editors store F_SYNCID and show
      // F_TEXT, as set in InitializeComponent.
      cmdSelect.CommandText = "SELECT F_SYNCID, F_TEXT FROM T_LAND ORDER BY F_TEXT;";
      daFilme.SelectCommand = cmdSelect;
      daFilme.Fill(dsLand, "T_LAND");
      ((RepositoryItemLookUpEditBase) repositoryItemLookUpEditLand).DataSource = dsLand.Tables["T_LAND"];

      dsSprache.Clear();
      cmdSelect.CommandText = "select F_SYNCID, F_TEXT FROM T_SPRACHE ORDER BY F_TEXT";
      daFilme.SelectCommand = cmdSelect;
      daFilme.Fill(dsSprache, "T_SPRACHE");
      ((RepositoryItemLookUpEditBase) repositoryItemLookUpEditSprache).DataSource = dsSprache.Tables["T_SPRACHE"];

      dsMedium.Clear();
      cmdSelect.CommandText = "select F_SYNCID, F_TEXT FROM T_MEDIUM  ORDER BY F_TEXT";
      daFilme.SelectCommand = cmdSelect;
      daFilme.Fill(dsMedium, "T_MEDIUM");
      ((RepositoryItemLookUpEditBase) repositoryItemLookUpEditMedium).DataSource = dsMedium.Tables["T_MEDIUM"];

      dsGenre.Clear();
      cmdSelect.CommandText = "select F_SYNCID, F_TEXT FROM T_GENRE  ORDER BY F_TEXT";
      daFilme.SelectCommand = cmdSelect;
      daFilme.Fill(dsGenre, "T_GENRE");
      ((RepositoryItemLookUpEditBase) repositoryItemLookUpEditGenre).DataSource = dsGenre.Tables["T_GENRE"];

      dsFsk.Clear();
      cmdSelect.CommandText = "select F_SYNCID, F_TEXT FROM T_FSK  ORDER BY F_TEXT";
      daFilme.SelectCommand = cmdSelect;
      daFilme.Fill(dsFsk, "T_FSK");
      ((RepositoryItemLookUpEditBase) repositoryItemLookUpEditFsk).DataSource = dsFsk.Tables["T_FSK"];

      dsQualitaet.Clear();
      cmdSelect.CommandText = "select F_SYNCID, F_TEXT FROM T_QUALITAET  ORDER BY F_TEXT";
      daFilme.SelectCommand = cmdSelect;
      daFilme.Fill(dsQualitaet, "T_QUALITAET");
      ((RepositoryItemLookUpEditBase) repositoryItemLookUpEditQualitaet).DataSource = dsQualitaet.Tables["T_QUALITAET"];

      dsBewertung.Clear();
      cmdSelect.CommandText = "select F_SYNCID, F_TEXT FROM T_BEWERTUNG  ORDER BY F_TEXT";
      daFilme.SelectCommand = cmdSelect;
      daFilme.Fill(dsBewertung, "T_BEWERTUNG");
      ((RepositoryItemLookUpEditBase) repositoryItemLookUpEditBewertung).DataSource = dsBewertung.Tables["T_BEWERTUNG"];

      dsTonformat.Clear();
      cmdSelect.CommandText = "select F_SYNCID, F_TEXT FROM T_TONFORMAT  ORDER BY F_TEXT";
      daFilme.SelectCommand = cmdSelect;
      daFilme.Fill(dsTonformat, "T_TONFORMAT");
      ((RepositoryItemLookUpEditBase) repositoryItemLookUpEditTonformat).DataSource = dsTonformat.Tables["T_TONFORMAT"];

      ds2D3D.Clear();
      cmdSelect.CommandText = "select F_SYNCID, F_TEXT FROM T_2D3D  ORDER BY F_TEXT";
      daFilme.SelectCommand = cmdSelect;
      daFilme.Fill(ds2D3D, "T_2D3D");
      ((RepositoryItemLookUpEditBase) repositoryItemLookUpEdit2D3D).DataSource = ds2D3D.Tables["T_2D3D"];
    }

    private void SetColumnsWidth()
    {
      // F_INDEX and F_SYNCID are always hidden here, whatever the registry says.
      gridView.Columns["F_INDEX"].Visible = false;
      gridView.Columns["F_INDEX"].Width = GetColumnSize("F_INDEX"); // nur gespeichert aber nie angezeigt

      gridView.Columns["F_SYNCID"].Visible = false; // Sync ID,
      gridView.Columns["F_SYNCID"].Width = GetColumnSize("F_GESEHEN"); // kann beliebig verändert werden

      gridView.Columns["F_PRINT"].Width = GetColumnSize("F_PRINT");// ausdrucken?
      gridView.Columns["F_BOX_NR"].Width = GetColumnSize("F_BOX_NR");// Filmbox
      gridView.Columns["F_KOPIE"].Width = GetColumnSize("F_KOPIE");// Kopie Nr.
      gridView.Columns["F_FILMTITEL"].Width = GetColumnSize("F_FILMTITEL");// Filmtitel
      gridView.Columns["F_GESEHEN"].Width = GetColumnSize("F_GESEHEN");// anzahl gesehen
      gridView.Columns["F_ORIGINALTITEL"].Width = GetColumnSize("F_ORIGINALTITEL");// Originaltitel
      gridView.Columns["F_MEDIUM"].Width = GetColumnSize("F_MEDIUM");// Medium
      gridView.Columns["F_SCHAUSPIELER"].Width = GetColumnSize("F_SCHAUSPIELER");// Hauptschauspieler
      gridView.Columns["F_REGISSEUR"].Width = GetColumnSize("F_REGISSEUR");// Regissseur
      gridView.Columns["F_FILMLAENGE"].Width = GetColumnSize("F_FILMLAENGE");// Filmlänge - komma dann
      gridView.Columns["F_JAHR"].Width = GetColumnSize("F_JAHR");// Prod. Jahr
      gridView.Columns["F_LAND"].Width = GetColumnSize("F_LAND");// Prod.Land
      gridView.Columns["F_SPRACHE"].Width = GetColumnSize("F_SPRACHE");// Original Sprache
      gridView.Columns["F_INHALT"].Width = GetColumnSize("F_INHALT");// Inhaltsangabe - mit leerzeichen füllen "     " +\r\n
      gridView.Columns["F_GENRE"].Width = GetColumnSize("F_GENRE");// Genre
      gridView.Columns["F_FSK"].Width = GetColumnSize("F_FSK");// Altersfreigabe
      gridView.Columns["F_QUALITAET"].Width = GetColumnSize("F_QUALITAET");// Qualit.
      gridView.Columns["F_BEWERTUNG"].Width = GetColumnSize("F_BEWERTUNG");// Bewertg
      gridView.Columns["F_TONFORMAT"].Width = GetColumnSize("F_TONFORMAT");// Tonform.
      gridView.Columns["F_2D3D"].Width = GetColumnSize("F_2D3D");// 2D oder 2D
      gridView.Columns["F_KOMMENTAR"].Width = GetColumnSize("F_KOMMENTAR");// Kommentar
      gridView.Columns["F_BILD"].Width = GetColumnSize("F_BILD");// Bild

      // These fixed heights replace the designer's row height of 25 every time the widths are
      // applied.
      gridView.RowHeight = 24;
      gridView.ColumnPanelRowHeight = 40;
    }

    private void SaveTable() // Änderungen speichern
    {
      // Writes the pending changes of dsFilme to T_FILME, creating only the commands that the
      // pending row states need.
      procs.WaitCursor(true);
      
      // Cleared first so commands from an earlier save are not reused; a state with no pending
      // rows keeps a null command.
      daFilme.UpdateCommand = null;
      daFilme.InsertCommand = null;
      daFilme.DeleteCommand = null;

      bool bReadSet = false; // Sätze neu lesen für Neuen Lfd NR
      int iZeileAct = gridView.FocusedRowHandle;
      
      try
      {
        // Moving focus off the current row makes the grid end the row edit, so its values reach
        // dsFilme before Update. For example, row 3 of 10 moves to row 4. Any exception from the
        // focus change is ignored.
        gridView.FocusedRowHandle = iZeileAct <= gridView.RowCount ? iZeileAct + 1 : iZeileAct - 1;
      }
      catch { } // Ignore

      if (dvFilme.Table.DataSet.HasChanges(DataRowState.Modified)) // Update Commands generieren

      {
        // Each parameter maps by source column name to the DataRow value, and F_INDEX in the WHERE
        // clause picks the row.
        var cmdUpdate = new UniCommand("update T_FILME set F_SYNCID = @F_SYNCID, F_SELECT = @F_SELECT, F_BOX_NR = @F_BOX_NR, F_KOPIE = @F_KOPIE, F_FILMTITEL = @F_FILMTITEL, F_GESEHEN = @F_GESEHEN, F_ORIGINALTITEL = @F_ORIGINALTITEL, F_MEDIUM = @F_MEDIUM,F_SCHAUSPIELER = @F_SCHAUSPIELER,F_REGISSEUR = @F_REGISSEUR, F_BILD= @F_BILD, F_FILMLAENGE = @F_FILMLAENGE,F_JAHR = @F_JAHR,F_LAND = @F_LAND,F_SPRACHE = @F_SPRACHE,F_INHALT = @F_INHALT,F_GENRE = @F_GENRE,F_FSK = @F_FSK,F_QUALITAET = @F_QUALITAET ,F_BEWERTUNG = @F_BEWERTUNG, F_TONFORMAT = @F_TONFORMAT,F_2D3D = @F_2D3D,F_KOMMENTAR = @F_KOMMENTAR, F_PRINT = @F_PRINT where F_INDEX = @F_INDEX", dbConnection);
        cmdUpdate.Parameters.Add("@F_SYNCID", UniDbType.NVarChar, 20, "F_SYNCID");
        cmdUpdate.Parameters.Add("@F_SELECT", UniDbType.Bit, 1, "F_SELECT");
        cmdUpdate.Parameters.Add("@F_BOX_NR", UniDbType.Int, 0, "F_BOX_NR");
        cmdUpdate.Parameters.Add("@F_KOPIE", UniDbType.Int, 0, "F_KOPIE");
        cmdUpdate.Parameters.Add("@F_FILMTITEL", UniDbType.NVarChar, 100, "F_FILMTITEL");
        cmdUpdate.Parameters.Add("@F_GESEHEN", UniDbType.Int, 4, "F_GESEHEN");
        cmdUpdate.Parameters.Add("@F_ORIGINALTITEL", UniDbType.NVarChar, 100, "F_ORIGINALTITEL");
        cmdUpdate.Parameters.Add("@F_MEDIUM", UniDbType.NVarChar, 9, "F_MEDIUM");
        cmdUpdate.Parameters.Add("@F_SCHAUSPIELER", UniDbType.Memo, 0, "F_SCHAUSPIELER");
        cmdUpdate.Parameters.Add("@F_REGISSEUR", UniDbType.Memo, 0, "F_REGISSEUR");
        cmdUpdate.Parameters.Add("@F_BILD", UniDbType.Image, 0, "F_BILD");
        cmdUpdate.Parameters.Add("@F_FILMLAENGE", UniDbType.Int, 0, "F_FILMLAENGE");
        cmdUpdate.Parameters.Add("@F_JAHR", UniDbType.NVarChar, 20, "F_JAHR");
        cmdUpdate.Parameters.Add("@F_LAND", UniDbType.NVarChar, 9, "F_LAND");
        cmdUpdate.Parameters.Add("@F_SPRACHE", UniDbType.NVarChar, 9, "F_SPRACHE");
        cmdUpdate.Parameters.Add("@F_INHALT", UniDbType.Memo, 0, "F_INHALT");
        cmdUpdate.Parameters.Add("@F_GENRE", UniDbType.NVarChar, 9, "F_GENRE");
        cmdUpdate.Parameters.Add("@F_FSK", UniDbType.NVarChar, 9, "F_FSK");
        cmdUpdate.Parameters.Add("@F_QUALITAET", UniDbType.NVarChar, 9, "F_QUALITAET");
        cmdUpdate.Parameters.Add("@F_BEWERTUNG", UniDbType.NVarChar, 9, "F_BEWERTUNG");
        cmdUpdate.Parameters.Add("@F_TONFORMAT", UniDbType.NVarChar, 9, "F_TONFORMAT");
        cmdUpdate.Parameters.Add("@F_2D3D", UniDbType.NVarChar, 9, "F_2D3D");
        cmdUpdate.Parameters.Add("@F_KOMMENTAR", UniDbType.NVarChar, 100, "F_KOMMENTAR");
        cmdUpdate.Parameters.Add("@F_PRINT", UniDbType.Bit, 1, "F_PRINT");
        cmdUpdate.Parameters.Add("@F_INDEX", UniDbType.Int, 0, "F_INDEX");
        daFilme.UpdateCommand = cmdUpdate;
      }

      if (dvFilme.Table.DataSet.HasChanges(DataRowState.Added)) // Insert Commands generieren
      {
        // F_INDEX is not in the insert list, so the locally assigned number is not what gets
        // stored; bReadSet triggers a reload afterwards to show the stored rows.
        var cmdInsert = new UniCommand("insert into T_FILME(F_SYNCID, F_SELECT, F_BOX_NR,F_KOPIE,F_FILMTITEL,F_GESEHEN,F_ORIGINALTITEL,F_MEDIUM,F_SCHAUSPIELER,F_REGISSEUR,F_BILD,F_FILMLAENGE,F_JAHR,F_LAND,F_SPRACHE,F_INHALT,F_GENRE,F_FSK,F_QUALITAET,F_BEWERTUNG,F_TONFORMAT, F_2D3D, F_KOMMENTAR, F_PRINT) VALUES (@F_SYNCID, @F_SELECT, @F_BOX_NR, @F_KOPIE, @F_FILMTITEL, @F_GESEHEN, @F_ORIGINALTITEL, @F_MEDIUM, @F_SCHAUSPIELER, @F_REGISSEUR, @F_BILD, @F_FILMLAENGE, @F_JAHR, @F_LAND, @F_SPRACHE, @F_INHALT, @F_GENRE, @F_FSK, @F_QUALITAET, @F_BEWERTUNG, @F_TONFORMAT, @F_2D3D, @F_KOMMENTAR, @F_PRINT)", dbConnection);
        cmdInsert.Parameters.Add("@F_SYNCID", UniDbType.NVarChar, 20, "F_SYNCID");
        cmdInsert.Parameters.Add("@F_SELECT", UniDbType.Bit, 1, "F_SELECT");
        cmdInsert.Parameters.Add("@F_BOX_NR", UniDbType.Int, 0, "F_BOX_NR");
        cmdInsert.Parameters.Add("@F_KOPIE", UniDbType.Int, 0, "F_KOPIE");
        cmdInsert.Parameters.Add("@F_FILMTITEL", UniDbType.NVarChar, 100, "F_FILMTITEL");
        cmdInsert.Parameters.Add("@F_GESEHEN", UniDbType.Int, 4, "F_GESEHEN");
        cmdInsert.Parameters.Add("@F_ORIGINALTITEL", UniDbType.NVarChar, 100, "F_ORIGINALTITEL");
        cmdInsert.Parameters.Add("@F_MEDIUM", UniDbType.NVarChar, 9, "F_MEDIUM");
        cmdInsert.Parameters.Add("@F_SCHAUSPIELER", UniDbType.Memo, 0, "F_SCHAUSPIELER");
        cmdInsert.Parameters.Add("@F_REGISSEUR", UniDbType.Memo, 0, "F_REGISSEUR");
        cmdInsert.Parameters.Add("@F_BILD", UniDbType.Image, 0, "F_BILD");
        cmdInsert.Parameters.Add("@F_FILMLAENGE", UniDbType.Int, 0, "F_FILMLAENGE");
        cmdInsert.Parameters.Add("@F_JAHR", UniDbType.NVarChar, 20, "F_JAHR");
        cmdInsert.Parameters.Add("@F_LAND", UniDbType.NVarChar, 9, "F_LAND");
        cmdInsert.Parameters.Add("@F_SPRACHE", UniDbType.NVarChar, 9, "F_SPRACHE");
        cmdInsert.Parameters.Add("@F_INHALT", UniDbType.Memo, 0, "F_INHALT");
        cmdInsert.Parameters.Add("@F_GENRE", UniDbType.NVarChar, 9, "F_GENRE");
        cmdInsert.Parameters.Add("@F_FSK", UniDbType.NVarChar, 9, "F_FSK");
        cmdInsert.Parameters.Add("@F_QUALITAET", UniDbType.NVarChar, 9, "F_QUALITAET");
        cmdInsert.Parameters.Add("@F_BEWERTUNG", UniDbType.NVarChar, 9, "F_BEWERTUNG");
        cmdInsert.Parameters.Add("@F_TONFORMAT", UniDbType.NVarChar, 9, "F_TONFORMAT");
        cmdInsert.Parameters.Add("@F_2D3D", UniDbType.NVarChar, 9, "F_2D3D");
        cmdInsert.Parameters.Add("@F_KOMMENTAR", UniDbType.NVarChar, 100, "F_KOMMENTAR");
        cmdInsert.Parameters.Add("@F_PRINT", UniDbType.Bit, 1, "F_PRINT");
        daFilme.InsertCommand = cmdInsert;
        bReadSet = true;
      }

      if (dvFilme.Table.DataSet.HasChanges(DataRowState.Deleted)) // Delte Commands generieren
      {
        var cmdDelete = new UniCommand("delete from T_FILME where F_INDEX = @F_INDEX", dbConnection);
        cmdDelete.Parameters.Add("@F_INDEX", UniDbType.Int, 0, "F_INDEX");
        daFilme.DeleteCommand = cmdDelete;
      }

      // On failure the error is shown and logged, the cursor is reset and the method returns with
      // the changes still pending and bChanged still true.
      try {daFilme.Update(dsFilme, "T_FILME");} catch (Exception ex) { procs.ShowFehlerMessage(Resources.ERR_SAVEGRID); procs.WriteErrorLog(ex); procs.WaitCursor(false); return; }

      // After inserts the whole table is reloaded, and TabRefresh also reads the next number.
      if (bReadSet) TabRefresh();

      // Restores the handle taken before saving; after a reload that handle points at the same
      // position, not necessarily the same film.
      gridView.FocusedRowHandle = iZeileAct; // Reposition
      bChanged = false;
      lNextLfdNr = GetNextLfdNr(); // next Lfd Nr
      {
        var frmParent = MdiParent as frmMain;

        if (frmParent != null)
        {
          frmParent.BarButtonItemTabelleSaveEnable = false;
          frmParent.BarButtonItemTabelleUndoEnable = false;
        }
      }

      procs.WaitCursor(false);

    } // SaveTable()

    /// <summary>
    /// Supplies the tooltip for whatever the mouse is over in grdFilme: a data cell, a column
    /// header, the group panel or the row indicator. e.Info is assigned in finally, so every early
    /// return still hands over the value built so far, and null means no tooltip.
    /// </summary>
    private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e) // Tooltip anzeigen
    {
      if (e.SelectedControl != grdFilme) return;

      ToolTipControlInfo tcInfo = null;
      try
      {
        var view = grdFilme.GetViewAt(e.ControlMousePosition) as GridView;

        if (view == null) return;

        GridHitInfo hiInfo = view.CalcHitInfo(e.ControlMousePosition);

        // A cell tooltip shows the cell text plus the hidden columns, built in GetCellHintText.
        if (hiInfo.InRowCell)
        {
          tcInfo = new ToolTipControlInfo(new CellToolTipInfo(hiInfo.RowHandle, hiInfo.Column, "cell")
            , GetCellHintText(view, hiInfo.RowHandle, hiInfo.Column));
          return;
        } // if

        if (hiInfo.Column != null) // Column 
        {
          tcInfo = new ToolTipControlInfo(hiInfo.Column, GetColumnToolTip(hiInfo.Column));
          return;
        } // if

        switch (hiInfo.HitTest)
        {
          case GridHitTest.GroupPanel:
            tcInfo = new ToolTipControlInfo(hiInfo.HitTest, "Group panel");
            break;
          case GridHitTest.RowIndicator:
            // The key joins the hit test and the row handle, so each indicator row gets its own
            // tooltip.
            tcInfo = new ToolTipControlInfo(GridHitTest.RowIndicator + hiInfo.RowHandle.ToString(), string.Format("Row Handle: {0}", hiInfo.RowHandle));
            break;
        } // switch
      } finally { e.Info = tcInfo; }

    }  // toolTipController_GetActiveObjectInfo

    /// <summary>
    /// Starts from the cell's display text and appends one line per hidden column (VisibleIndex
    /// below 0). A cell "Alien" with hidden F_INDEX 17 gives "Alien", then " F_INDEX: 17" on a new
    /// line, and so on for each other hidden column.
    /// </summary>
    private static string GetCellHintText(ColumnView view, int rowHandle, GridColumn column)
    {
      string cellText = view.GetRowCellDisplayText(rowHandle, column);
      return view.Columns.Where(col => col.VisibleIndex < 0)
        .Aggregate(cellText, (current, col) => current + string.Format("\r\n {0}: {1}", col.Caption, view.GetRowCellDisplayText(rowHandle, col)));
    }

    /// <summary>
    /// Runs inside AddNewRow for both AddRow and FilmDuplizieren.
    /// </summary>
    private void gridView_InitNewRow(object sender, InitNewRowEventArgs e) // neue ROw intialisieren
    {
      DataRow dr = gridView.GetDataRow(e.RowHandle);
      if (bProtokoll) procs.WriteProtokol(string.Format("TABEDIT: Neue Zeile {0}", lNextLfdNr));
      dr["F_INDEX"] = lNextLfdNr.ToString(CultureInfo.InvariantCulture); // next lfd nr
      // For example, lNextLfdNr 42 gives F_INDEX "42" and F_SYNCID "000000042-001".
      dr["F_SYNCID"] = String.Format("{0}-{1}", lNextLfdNr.ToString("000000000"), szSyncSuffix);

      if (!bDuplizieren)
      {
        // Each lookup column starts at sync id 1, F_PRINT starts checked and F_GESEHEN starts at
        // 0.
        dr["F_MEDIUM"] = 1;
        dr["F_LAND"] = 1;
        dr["F_SPRACHE"] = 1;
        dr["F_GENRE"] = 1;
        dr["F_fsk"] = 1;
        dr["F_QUALITAET"] = 1;
        dr["F_BEWERTUNG"] = 1;
        dr["F_TONFORMAT"] = 1;
        dr["F_2D3D"] = 1;
        dr["F_PRINT"] = true;
        dr["F_GESEHEN"] = 0;
      }
      else // duplizieren
      {
        // The source row comes from the handle taken in FilmDuplizieren. Fields are copied only if
        // tableFilme.FindRecord finds the source key in the database; otherwise the duplicate
        // keeps only its new F_INDEX and F_SYNCID.
        DataRow drV = gridView.GetDataRow(iDupPosition);
        if (tableFilme.FindRecord(dbConnection, string.Format("F_INDEX = {0}", szDupLfdNr)))
        {
          dr["F_BOX_NR"] = drV["F_BOX_NR"];
          dr["F_KOPIE"] = drV["F_KOPIE"];
          dr["F_FILMTITEL"] = drV["F_FILMTITEL"];
          dr["F_ORIGINALTITEL"] = drV["F_ORIGINALTITEL"];
          dr["F_SCHAUSPIELER"] = drV["F_SCHAUSPIELER"];
          dr["F_REGISSEUR"] = drV["F_REGISSEUR"];
          dr["F_BILD"] = drV["F_BILD"];
          dr["F_FILMLAENGE"] = drV["F_FILMLAENGE"];
          dr["F_JAHR"] = drV["F_JAHR"];
          dr["F_KOMMENTAR"] = drV["F_KOMMENTAR"];
          dr["F_MEDIUM"] = drV["F_MEDIUM"];
          dr["F_INHALT"] = drV["F_INHALT"];
          dr["F_LAND"] = drV["F_LAND"];
          dr["F_SPRACHE"] = drV["F_SPRACHE"];
          dr["F_GENRE"] = drV["F_GENRE"];
          dr["F_FSK"] = drV["F_FSK"];
          dr["F_QUALITAET"] = drV["F_QUALITAET"];
          dr["F_BEWERTUNG"] = drV["F_BEWERTUNG"];
          dr["F_TONFORMAT"] = drV["F_TONFORMAT"];
          dr["F_2D3D"] = drV["F_2D3D"];
          dr["F_PRINT"] = drV["F_PRINT"];
          dr["F_GESEHEN"] = drV["F_GESEHEN"];
        }

      } // if else

      // The assigned number is kept for GetAktuelleLfdNr and the counter moves on, so a second new
      // row gets the next value.
      szNewLfdNr = lNextLfdNr.ToString(CultureInfo.InvariantCulture);
      lNextLfdNr = lNextLfdNr + 1;
      bNewRow = true;
    } // InitNewRow()

    private void gridView_RowUpdated(object sender, RowObjectEventArgs e) // Änderung in Datarow
    {
      // A ticked F_SELECT checkbox is not a data change.
      if (bSelectEdit) return;

      // Any committed row edit ends new-row entry and marks the table as changed.
      HideNewItemRow();
      bChanged = true;
    } // RowUpdated

    private void HideNewItemRow()
    {
      gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
    }

    private void EnableSaveButtons()
    {

      {
        var frmParent = MdiParent as frmMain;

        if (frmParent != null)
        {
          frmParent.BarButtonItemTabelleSaveEnable = true;
          frmParent.BarButtonItemTabelleUndoEnable = true;
        }
      }

      // Clears the status line text.
      procs.ShowStatus("", this);
    }

    private void SetChanged()
    {
      EnableSaveButtons();
      bChanged = true;
    }

    private void gridView_CellValueChanging(object sender, CellValueChangedEventArgs e) // Änderung in Row Cell
    {
      // F_SELECT edits only flag the selection; edits in any other column enable Save and Undo at
      // once.
      if (e.Column.FieldName == "F_SELECT")
      {
        bSelectChanged = true;
        bSelectEdit = true;
      }
      else
      {
        SetChanged();
        bSelectEdit = false;
      }
    } // CellValueChanging

    private void gridView_BeforeLeaveRow(object sender, RowAllowEventArgs e) // Keine Änderung mehr in einer Zeile
    {
      // Leaving the row ends new-row mode, so GetAktuelleLfdNr reads the grid again.
      bNewRow = false;
    } // BeforeLeaveRow

    private void gridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e) // Add-Button freigeben
    {
      // Enables Add again when the user moves between columns, but only where procs._ir accepts
      // iModus.
      if (!procs._ir(iModus)) return;

      var frmParent = MdiParent as frmMain;

      if (frmParent != null)
      {
        frmParent.BarButtonItemTabelleAddRowEnable = true;
      }
    } // FocusedColumnChanged

    private void gridView_ColumnWidthChanged(object sender, ColumnEventArgs e)
    {
      bColWidthChanged = true;
    }

    private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      iAktuelleRow = gridView.FocusedRowHandle;
    }

    private void frmTabView_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Selections are cleared in the database on close, whatever the answer to the save prompt.
      if (bSelectChanged) tableFilme.UnSelect(dbConnection);
      if (!bChanged) return;

      // The form closes either way; only Yes saves.
      if (procs.AktionsMessage(Resources.ACT_SAVEBEFORECLOSE, MessageBoxButtons.YesNo) == DialogResult.Yes) SaveBeforeClose();
    }

    private void gridView_KeyUp(object sender, KeyEventArgs e)
    {
      // Enter moves to the same column in the next row and opens its editor.
      if (e.KeyCode != Keys.Return) return;

      int iCurrentRowHandle = gridView.FocusedRowHandle;
      if (iCurrentRowHandle <= -1) return;

      GridColumn focusedColumn = gridView.FocusedColumn;
      // The modulo wraps from the last row back to the first, so with 10 rows handle 9 goes to 0.
      gridView.FocusedRowHandle = iCurrentRowHandle = ++iCurrentRowHandle % gridView.RowCount;
      gridView.FocusedColumn = focusedColumn;
      gridView.ShowEditor();
    }

    private void frmTabView_Shown(object sender, EventArgs e)
    {
      // Closes an open splash screen once the form is visible.
      SplashScreenManager.CloseForm(); // Splash Screen schließen
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        components?.Dispose();

      base.Dispose(disposing);
    }

		/// <summary>
		/// Puts F_INDEX first in the column order, which GetKey and GetAktuelleLfdNr read as
		/// Columns[0]. It gives the columns Names equal to their field names, which the registry
		/// width keys rely on. It binds the lookup editors so they store F_SYNCID and show F_TEXT,
		/// and it wires the grid and form events that drive the change flags.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.grdFilme = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSyncId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colBoxNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEditBox = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colKopie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEditKopie = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colFilmtitel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOriginaltitel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGesehen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMedium = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditMedium = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colSchauspieler = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoExEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			this.colRegisseur = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBild = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageEditPoster = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.colFilmlaenge = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEditFilmlaenge = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.colJahr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditLand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colSprache = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditSprache = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colInhalt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGenre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditGenre = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colFsk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditFsk = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colQualitaet = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditQualitaet = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colBewertung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditBewertung = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colTonformat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditTonformat = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.col2D3D = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEdit2D3D = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colKommentar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrint = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEditPrint = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemMemoEditSchauspieler = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemMemoEditInhalt = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.dsSprache = new System.Data.DataSet();
			this.dsMedium = new System.Data.DataSet();
			this.dsGenre = new System.Data.DataSet();
			this.dsFsk = new System.Data.DataSet();
			this.dsQualitaet = new System.Data.DataSet();
			this.dsBewertung = new System.Data.DataSet();
			this.dsLand = new System.Data.DataSet();
			this.ds2D3D = new System.Data.DataSet();
			this.dsTonformat = new System.Data.DataSet();
			this.dsFilme = new System.Data.DataSet();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdFilme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditKopie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMedium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEditPoster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditFilmlaenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditLand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditSprache)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditGenre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditFsk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditQualitaet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditBewertung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTonformat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2D3D)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPrint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditSchauspieler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditInhalt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSprache)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMedium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGenre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsFsk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsQualitaet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsBewertung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsLand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds2D3D)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTonformat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsFilme)).BeginInit();
			this.SuspendLayout();
			this.layoutControl1.Controls.Add(this.grdFilme);
			this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
			this.layoutControl1.MinimumSize = new System.Drawing.Size(0, 54);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1112, 586);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			this.grdFilme.Location = new System.Drawing.Point(12, 12);
			this.grdFilme.MainView = this.gridView;
			this.grdFilme.Name = "grdFilme";
			this.grdFilme.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditPrint,
            this.repositoryItemSpinEditFilmlaenge,
            this.repositoryItemLookUpEditLand,
            this.repositoryItemLookUpEditSprache,
            this.repositoryItemLookUpEditGenre,
            this.repositoryItemLookUpEditQualitaet,
            this.repositoryItemLookUpEditBewertung,
            this.repositoryItemLookUpEditMedium,
            this.repositoryItemMemoEditSchauspieler,
            this.repositoryItemMemoEditInhalt,
            this.repositoryItemLookUpEditFsk,
            this.repositoryItemSpinEditBox,
            this.repositoryItemSpinEditKopie,
            this.repositoryItemMemoExEdit,
            this.repositoryItemLookUpEdit2D3D,
            this.repositoryItemLookUpEditTonformat,
            this.repositoryItemImageEditPoster,
            this.repositoryItemCheckEditSelect});
			this.grdFilme.Size = new System.Drawing.Size(1088, 562);
			this.grdFilme.TabIndex = 4;
			this.grdFilme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.colSyncId,
            this.colSelect,
            this.colBoxNr,
            this.colKopie,
            this.colFilmtitel,
            this.colOriginaltitel,
            this.colGesehen,
            this.colMedium,
            this.colSchauspieler,
            this.colRegisseur,
            this.colBild,
            this.colFilmlaenge,
            this.colJahr,
            this.colLand,
            this.colSprache,
            this.colInhalt,
            this.colGenre,
            this.colFsk,
            this.colQualitaet,
            this.colBewertung,
            this.colTonformat,
            this.col2D3D,
            this.colKommentar,
            this.colPrint});
			this.gridView.GridControl = this.grdFilme;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
			this.gridView.OptionsBehavior.FocusLeaveOnTab = true;
			this.gridView.OptionsCustomization.AllowColumnMoving = false;
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsCustomization.AllowRowSizing = true;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView.OptionsView.EnableAppearanceOddRow = true;
			this.gridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
			this.gridView.PaintStyleName = "Skin";
			this.gridView.RowHeight = 25;
			this.gridView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gridView_ColumnWidthChanged);
			this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView_InitNewRow);
			this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
			this.gridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView_FocusedColumnChanged);
			this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanging);
			this.gridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridView_BeforeLeaveRow);
			this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_RowUpdated);
			this.gridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyUp);
			this.colIndex.Caption = "F_INDEX";
			this.colIndex.FieldName = "F_INDEX";
			this.colIndex.Name = "F_INDEX";
			this.colIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colIndex.Visible = true;
			this.colIndex.VisibleIndex = 0;
			this.colIndex.Width = 54;
			this.colSyncId.Caption = "F_SYNCID";
			this.colSyncId.FieldName = "F_SYNCID";
			this.colSyncId.Name = "F_SYNCID";
			this.colSelect.AppearanceHeader.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.colSelect.AppearanceHeader.Options.UseFont = true;
			this.colSelect.AppearanceHeader.Options.UseTextOptions = true;
			this.colSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSelect.Caption = "ü";
			this.colSelect.ColumnEdit = this.repositoryItemCheckEditSelect;
			this.colSelect.FieldName = "F_SELECT";
			this.colSelect.MaxWidth = 30;
			this.colSelect.MinWidth = 30;
			this.colSelect.Name = "F_SELECT";
			this.colSelect.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.colSelect.Visible = true;
			this.colSelect.VisibleIndex = 1;
			this.colSelect.Width = 30;
			this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEdit_Select";
			this.colBoxNr.Caption = "Box";
			this.colBoxNr.ColumnEdit = this.repositoryItemSpinEditBox;
			this.colBoxNr.FieldName = "F_BOX_NR";
			this.colBoxNr.Name = "F_BOX_NR";
			this.colBoxNr.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colBoxNr.ToolTip = "Aufbewahrungsort des Films.";
			this.colBoxNr.Visible = true;
			this.colBoxNr.VisibleIndex = 2;
			this.colBoxNr.Width = 38;
			this.repositoryItemSpinEditBox.AutoHeight = false;
			this.repositoryItemSpinEditBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEditBox.DisplayFormat.FormatString = "N0";
			this.repositoryItemSpinEditBox.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEditBox.EditFormat.FormatString = "N0";
			this.repositoryItemSpinEditBox.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemSpinEditBox.IsFloatValue = false;
			this.repositoryItemSpinEditBox.Mask.EditMask = "N0";
			this.repositoryItemSpinEditBox.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemSpinEditBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.repositoryItemSpinEditBox.Name = "repositoryItemSpinEdit_Box";
			this.colKopie.Caption = "Kopie";
			this.colKopie.ColumnEdit = this.repositoryItemSpinEditKopie;
			this.colKopie.FieldName = "F_KOPIE";
			this.colKopie.Name = "F_KOPIE";
			this.colKopie.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colKopie.ToolTip = "Aufbewahrungsort der Kopie.";
			this.colKopie.Visible = true;
			this.colKopie.VisibleIndex = 3;
			this.colKopie.Width = 50;
			this.repositoryItemSpinEditKopie.AutoHeight = false;
			this.repositoryItemSpinEditKopie.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEditKopie.IsFloatValue = false;
			this.repositoryItemSpinEditKopie.Mask.EditMask = "N00";
			this.repositoryItemSpinEditKopie.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemSpinEditKopie.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.repositoryItemSpinEditKopie.Name = "repositoryItemSpinEdit_Kopie";
			this.colFilmtitel.Caption = "Filmtitel";
			this.colFilmtitel.FieldName = "F_FILMTITEL";
			this.colFilmtitel.Name = "F_FILMTITEL";
			this.colFilmtitel.OptionsFilter.AllowFilter = false;
			this.colFilmtitel.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colFilmtitel.ToolTip = "Titel des Films.";
			this.colFilmtitel.Visible = true;
			this.colFilmtitel.VisibleIndex = 4;
			this.colFilmtitel.Width = 38;
			this.colOriginaltitel.Caption = "Originaltitel";
			this.colOriginaltitel.FieldName = "F_ORIGINALTITEL";
			this.colOriginaltitel.Name = "F_ORIGINALTITEL";
			this.colOriginaltitel.OptionsFilter.AllowFilter = false;
			this.colOriginaltitel.ToolTip = "Originaltitel des Films.";
			this.colOriginaltitel.Visible = true;
			this.colOriginaltitel.VisibleIndex = 5;
			this.colOriginaltitel.Width = 38;
			this.colGesehen.Caption = "Gesehen";
			this.colGesehen.FieldName = "F_GESEHEN";
			this.colGesehen.Name = "F_GESEHEN";
			this.colGesehen.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colGesehen.ToolTip = "Anzahl wie oft der Film bisher gesehen wurde.";
			this.colGesehen.Visible = true;
			this.colGesehen.VisibleIndex = 6;
			this.colGesehen.Width = 35;
			this.colMedium.Caption = "Medium";
			this.colMedium.ColumnEdit = this.repositoryItemLookUpEditMedium;
			this.colMedium.FieldName = "F_MEDIUM";
			this.colMedium.Name = "F_MEDIUM";
			this.colMedium.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colMedium.ToolTip = "Medium des Films.";
			this.colMedium.Visible = true;
			this.colMedium.VisibleIndex = 7;
			this.colMedium.Width = 38;
			this.repositoryItemLookUpEditMedium.AutoHeight = false;
			this.repositoryItemLookUpEditMedium.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEditMedium.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
			this.repositoryItemLookUpEditMedium.DisplayMember = "F_TEXT";
			this.repositoryItemLookUpEditMedium.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			this.repositoryItemLookUpEditMedium.Name = "repositoryItemLookUpEdit_Medium";
			this.repositoryItemLookUpEditMedium.ShowFooter = false;
			this.repositoryItemLookUpEditMedium.ShowHeader = false;
			this.repositoryItemLookUpEditMedium.ValueMember = "F_SYNCID";
			this.colSchauspieler.Caption = "Schauspieler";
			this.colSchauspieler.ColumnEdit = this.repositoryItemMemoExEdit;
			this.colSchauspieler.FieldName = "F_SCHAUSPIELER";
			this.colSchauspieler.Name = "F_SCHAUSPIELER";
			this.colSchauspieler.OptionsFilter.AllowFilter = false;
			this.colSchauspieler.ToolTip = "Schauspieler des Films.";
			this.colSchauspieler.Visible = true;
			this.colSchauspieler.VisibleIndex = 8;
			this.colSchauspieler.Width = 38;
			this.repositoryItemMemoExEdit.AutoHeight = false;
			this.repositoryItemMemoExEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemMemoExEdit.Name = "repositoryItemMemoExEditVideola";
			this.repositoryItemMemoExEdit.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.repositoryItemMemoExEdit.ShowIcon = false;
			this.colRegisseur.Caption = "Regissseur(e)";
			this.colRegisseur.FieldName = "F_REGISSEUR";
			this.colRegisseur.Name = "F_REGISSEUR";
			this.colRegisseur.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colRegisseur.ToolTip = "Regisseur(e) des Films.";
			this.colRegisseur.Visible = true;
			this.colRegisseur.VisibleIndex = 9;
			this.colRegisseur.Width = 38;
			this.colBild.Caption = "Poster";
			this.colBild.ColumnEdit = this.repositoryItemImageEditPoster;
			this.colBild.FieldName = "F_BILD";
			this.colBild.Name = "F_BILD";
			this.colBild.OptionsColumn.ReadOnly = true;
			this.colBild.OptionsFilter.AllowAutoFilter = false;
			this.colBild.OptionsFilter.AllowFilter = false;
			this.colBild.Visible = true;
			this.colBild.VisibleIndex = 10;
			this.colBild.Width = 50;
			this.repositoryItemImageEditPoster.AutoHeight = false;
			this.repositoryItemImageEditPoster.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageEditPoster.Name = "repositoryItemImageEditPoster";
			this.repositoryItemImageEditPoster.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
			this.repositoryItemImageEditPoster.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.colFilmlaenge.Caption = "Filmlänge";
			this.colFilmlaenge.ColumnEdit = this.repositoryItemSpinEditFilmlaenge;
			this.colFilmlaenge.FieldName = "F_FILMLAENGE";
			this.colFilmlaenge.Name = "F_FILMLAENGE";
			this.colFilmlaenge.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colFilmlaenge.ToolTip = "Länge des Films in Minuten.";
			this.colFilmlaenge.Visible = true;
			this.colFilmlaenge.VisibleIndex = 11;
			this.colFilmlaenge.Width = 38;
			this.repositoryItemSpinEditFilmlaenge.AutoHeight = false;
			this.repositoryItemSpinEditFilmlaenge.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemSpinEditFilmlaenge.Mask.EditMask = "N0";
			this.repositoryItemSpinEditFilmlaenge.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemSpinEditFilmlaenge.Name = "repositoryItemSpinEdit_Filmlaenge";
			this.colJahr.Caption = "Jahr";
			this.colJahr.FieldName = "F_JAHR";
			this.colJahr.Name = "F_JAHR";
			this.colJahr.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colJahr.ToolTip = "Produktionsjahr(e).";
			this.colJahr.Visible = true;
			this.colJahr.VisibleIndex = 12;
			this.colJahr.Width = 38;
			this.colLand.Caption = "Land";
			this.colLand.ColumnEdit = this.repositoryItemLookUpEditLand;
			this.colLand.FieldName = "F_LAND";
			this.colLand.Name = "F_LAND";
			this.colLand.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colLand.ToolTip = "Produktionsland.";
			this.colLand.Visible = true;
			this.colLand.VisibleIndex = 13;
			this.colLand.Width = 110;
			this.repositoryItemLookUpEditLand.AutoHeight = false;
			this.repositoryItemLookUpEditLand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEditLand.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
			this.repositoryItemLookUpEditLand.DisplayMember = "F_TEXT";
			this.repositoryItemLookUpEditLand.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			this.repositoryItemLookUpEditLand.Name = "repositoryItemLookUpEdit_Land";
			this.repositoryItemLookUpEditLand.ShowFooter = false;
			this.repositoryItemLookUpEditLand.ShowHeader = false;
			this.repositoryItemLookUpEditLand.ValueMember = "F_SYNCID";
			this.colSprache.Caption = "Sprache";
			this.colSprache.ColumnEdit = this.repositoryItemLookUpEditSprache;
			this.colSprache.FieldName = "F_SPRACHE";
			this.colSprache.Name = "F_SPRACHE";
			this.colSprache.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colSprache.ToolTip = "Sprache des Films.";
			this.colSprache.Visible = true;
			this.colSprache.VisibleIndex = 14;
			this.colSprache.Width = 55;
			this.repositoryItemLookUpEditSprache.AutoHeight = false;
			this.repositoryItemLookUpEditSprache.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEditSprache.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
			this.repositoryItemLookUpEditSprache.DisplayMember = "F_TEXT";
			this.repositoryItemLookUpEditSprache.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			this.repositoryItemLookUpEditSprache.Name = "repositoryItemLookUpEdit_Sprache";
			this.repositoryItemLookUpEditSprache.ShowFooter = false;
			this.repositoryItemLookUpEditSprache.ShowHeader = false;
			this.repositoryItemLookUpEditSprache.ValueMember = "F_SYNCID";
			this.colInhalt.Caption = "Inhalt";
			this.colInhalt.ColumnEdit = this.repositoryItemMemoExEdit;
			this.colInhalt.FieldName = "F_INHALT";
			this.colInhalt.Name = "F_INHALT";
			this.colInhalt.OptionsFilter.AllowFilter = false;
			this.colInhalt.ToolTip = "Inhalt des Filmes.";
			this.colInhalt.Visible = true;
			this.colInhalt.VisibleIndex = 15;
			this.colInhalt.Width = 58;
			this.colGenre.Caption = "Genre";
			this.colGenre.ColumnEdit = this.repositoryItemLookUpEditGenre;
			this.colGenre.FieldName = "F_GENRE";
			this.colGenre.Name = "F_GENRE";
			this.colGenre.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colGenre.ToolTip = "Genre des Films.";
			this.colGenre.Visible = true;
			this.colGenre.VisibleIndex = 16;
			this.colGenre.Width = 41;
			this.repositoryItemLookUpEditGenre.AutoHeight = false;
			this.repositoryItemLookUpEditGenre.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEditGenre.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
			this.repositoryItemLookUpEditGenre.DisplayMember = "F_TEXT";
			this.repositoryItemLookUpEditGenre.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			this.repositoryItemLookUpEditGenre.Name = "repositoryItemLookUpEdit_Genre";
			this.repositoryItemLookUpEditGenre.ShowFooter = false;
			this.repositoryItemLookUpEditGenre.ShowHeader = false;
			this.repositoryItemLookUpEditGenre.ValueMember = "F_SYNCID";
			this.colFsk.Caption = "FSK";
			this.colFsk.ColumnEdit = this.repositoryItemLookUpEditFsk;
			this.colFsk.FieldName = "F_FSK";
			this.colFsk.Name = "F_FSK";
			this.colFsk.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colFsk.ToolTip = "Altersfreigabe des Films.";
			this.colFsk.Visible = true;
			this.colFsk.VisibleIndex = 17;
			this.repositoryItemLookUpEditFsk.AutoHeight = false;
			this.repositoryItemLookUpEditFsk.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEditFsk.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
			this.repositoryItemLookUpEditFsk.DisplayMember = "F_TEXT";
			this.repositoryItemLookUpEditFsk.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			this.repositoryItemLookUpEditFsk.Name = "repositoryItemLookUpEdit_FSK";
			this.repositoryItemLookUpEditFsk.ShowFooter = false;
			this.repositoryItemLookUpEditFsk.ShowHeader = false;
			this.repositoryItemLookUpEditFsk.ValueMember = "F_SYNCID";
			this.colQualitaet.Caption = "Qualität";
			this.colQualitaet.ColumnEdit = this.repositoryItemLookUpEditQualitaet;
			this.colQualitaet.FieldName = "F_QUALITAET";
			this.colQualitaet.Name = "F_QUALITAET";
			this.colQualitaet.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colQualitaet.ToolTip = "Qualität des Films.";
			this.colQualitaet.Visible = true;
			this.colQualitaet.VisibleIndex = 18;
			this.colQualitaet.Width = 26;
			this.repositoryItemLookUpEditQualitaet.AutoHeight = false;
			this.repositoryItemLookUpEditQualitaet.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEditQualitaet.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
			this.repositoryItemLookUpEditQualitaet.DisplayMember = "F_TEXT";
			this.repositoryItemLookUpEditQualitaet.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			this.repositoryItemLookUpEditQualitaet.Name = "repositoryItemLookUpEdit_Qualitaet";
			this.repositoryItemLookUpEditQualitaet.ShowFooter = false;
			this.repositoryItemLookUpEditQualitaet.ShowHeader = false;
			this.repositoryItemLookUpEditQualitaet.ValueMember = "F_SYNCID";
			this.colBewertung.Caption = "Bewertung";
			this.colBewertung.ColumnEdit = this.repositoryItemLookUpEditBewertung;
			this.colBewertung.FieldName = "F_BEWERTUNG";
			this.colBewertung.Name = "F_BEWERTUNG";
			this.colBewertung.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colBewertung.ToolTip = "Bewertung des Films.";
			this.colBewertung.Visible = true;
			this.colBewertung.VisibleIndex = 19;
			this.colBewertung.Width = 26;
			this.repositoryItemLookUpEditBewertung.AutoHeight = false;
			this.repositoryItemLookUpEditBewertung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEditBewertung.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
			this.repositoryItemLookUpEditBewertung.DisplayMember = "F_TEXT";
			this.repositoryItemLookUpEditBewertung.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			this.repositoryItemLookUpEditBewertung.Name = "repositoryItemLookUpEdit_Bewertung";
			this.repositoryItemLookUpEditBewertung.ShowFooter = false;
			this.repositoryItemLookUpEditBewertung.ShowHeader = false;
			this.repositoryItemLookUpEditBewertung.ValueMember = "F_SYNCID";
			this.colTonformat.Caption = "Tonformat";
			this.colTonformat.ColumnEdit = this.repositoryItemLookUpEditTonformat;
			this.colTonformat.FieldName = "F_TONFORMAT";
			this.colTonformat.Name = "F_TONFORMAT";
			this.colTonformat.ToolTip = "Tonformat des Films.";
			this.colTonformat.Visible = true;
			this.colTonformat.VisibleIndex = 20;
			this.repositoryItemLookUpEditTonformat.AutoHeight = false;
			this.repositoryItemLookUpEditTonformat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEditTonformat.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
			this.repositoryItemLookUpEditTonformat.DisplayMember = "F_TEXT";
			this.repositoryItemLookUpEditTonformat.Name = "repositoryItemLookUpEdit_Tonformat";
			this.repositoryItemLookUpEditTonformat.ShowFooter = false;
			this.repositoryItemLookUpEditTonformat.ShowHeader = false;
			this.repositoryItemLookUpEditTonformat.ValueMember = "F_SYNCID";
			this.col2D3D.Caption = "2D / 3D";
			this.col2D3D.ColumnEdit = this.repositoryItemLookUpEdit2D3D;
			this.col2D3D.FieldName = "F_2D3D";
			this.col2D3D.Name = "F_2D3D";
			this.col2D3D.ToolTip = "Ist der Film 2D oder 3D.";
			this.col2D3D.Visible = true;
			this.col2D3D.VisibleIndex = 21;
			this.repositoryItemLookUpEdit2D3D.AutoHeight = false;
			this.repositoryItemLookUpEdit2D3D.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit2D3D.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
			this.repositoryItemLookUpEdit2D3D.DisplayMember = "F_TEXT";
			this.repositoryItemLookUpEdit2D3D.DropDownRows = 3;
			this.repositoryItemLookUpEdit2D3D.Name = "repositoryItemLookUpEdit_2D3D";
			this.repositoryItemLookUpEdit2D3D.ShowFooter = false;
			this.repositoryItemLookUpEdit2D3D.ShowHeader = false;
			this.repositoryItemLookUpEdit2D3D.ValueMember = "F_SYNCID";
			this.colKommentar.Caption = "Kommentar";
			this.colKommentar.FieldName = "F_KOMMENTAR";
			this.colKommentar.Name = "F_KOMMENTAR";
			this.colKommentar.OptionsFilter.AllowFilter = false;
			this.colKommentar.ToolTip = "Kommentar zum Film.";
			this.colKommentar.Visible = true;
			this.colKommentar.VisibleIndex = 22;
			this.colKommentar.Width = 30;
			this.colPrint.Caption = "Druck";
			this.colPrint.ColumnEdit = this.repositoryItemCheckEditPrint;
			this.colPrint.FieldName = "F_PRINT";
			this.colPrint.Name = "F_PRINT";
			this.colPrint.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.colPrint.ToolTip = "Satz soll gedruckt werden.";
			this.colPrint.Visible = true;
			this.colPrint.VisibleIndex = 23;
			this.colPrint.Width = 38;
			this.repositoryItemCheckEditPrint.Caption = "Check";
			this.repositoryItemCheckEditPrint.Name = "repositoryItemCheckEdit_Print";
			this.repositoryItemMemoEditSchauspieler.LinesCount = 5;
			this.repositoryItemMemoEditSchauspieler.Name = "repositoryItemMemoEdit_Schauspieler";
			this.repositoryItemMemoEditInhalt.LinesCount = 5;
			this.repositoryItemMemoEditInhalt.Name = "repositoryItemMemoEdit_Inhalt";
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
			this.layoutControlGroup1.Size = new System.Drawing.Size(1112, 586);
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlItem1.AllowHotTrack = false;
			this.layoutControlItem1.Control = this.grdFilme;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(1092, 566);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			this.toolTipController.AutoPopDelay = 2500;
			this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
			this.dsSprache.DataSetName = "dsSprache";
			this.dsMedium.DataSetName = "dsMedium";
			this.dsGenre.DataSetName = "dsGenre";
			this.dsFsk.DataSetName = "dsFSK";
			this.dsQualitaet.DataSetName = "dsQualitaet";
			this.dsBewertung.DataSetName = "dsBewertung";
			this.dsLand.DataSetName = "dsLand";
			this.ds2D3D.DataSetName = "ds2D3D";
			this.dsTonformat.DataSetName = "dsTonformat";
			this.dsFilme.DataSetName = "dsFilme";
			this.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(1112, 586);
			this.ControlBox = false;
			this.Controls.Add(this.layoutControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTabView";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTabView_FormClosing);
			this.Load += new System.EventHandler(this.frmTabView_Load);
			this.Shown += new System.EventHandler(this.frmTabView_Shown);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdFilme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditKopie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEditPoster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditFilmlaenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditLand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditSprache)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditGenre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditFsk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditQualitaet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditBewertung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTonformat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2D3D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPrint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditSchauspieler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditInhalt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSprache)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGenre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsFsk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsQualitaet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsBewertung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsLand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds2D3D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTonformat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsFilme)).EndInit();
			this.ResumeLayout(false);

		}

    /// <summary>
    /// A header tooltip is just the column caption.
    /// </summary>
    private static string GetColumnToolTip(GridColumn gridColumn)
    {
      return gridColumn.Caption;
    }  // GetColumnToolTip

    /// <summary>
    /// Registry values "0" to "21" in section AnzeigeTable switch the columns from F_PRINT to
    /// F_KOMMENTAR, in this order. Each column is visible unless its value is "False", and F_INDEX,
    /// F_SYNCID and F_SELECT are not set here.
    /// </summary>
    protected virtual void ShowColumns()
    {
      gridView.Columns["F_PRINT"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "0", "True"));
      gridView.Columns["F_BOX_NR"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "1", "True"));
      gridView.Columns["F_KOPIE"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "2", "True"));
      gridView.Columns["F_FILMTITEL"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "3", "True"));
      gridView.Columns["F_ORIGINALTITEL"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "4", "True"));
      gridView.Columns["F_GESEHEN"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "5", "True"));
      gridView.Columns["F_MEDIUM"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "6", "True"));
      gridView.Columns["F_SCHAUSPIELER"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "7", "True"));
      gridView.Columns["F_REGISSEUR"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "8", "True"));
      gridView.Columns["F_BILD"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "9", "True"));
      gridView.Columns["F_FILMLAENGE"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "10", "True"));
      gridView.Columns["F_JAHR"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "11", "True"));
      gridView.Columns["F_LAND"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "12", "True"));
      gridView.Columns["F_SPRACHE"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "13", "True"));
      gridView.Columns["F_INHALT"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "14", "True"));
      gridView.Columns["F_GENRE"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "15", "True"));
      gridView.Columns["F_FSK"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "16", "True"));
      gridView.Columns["F_QUALITAET"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "17", "True"));
      gridView.Columns["F_BEWERTUNG"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "18", "True"));
      gridView.Columns["F_TONFORMAT"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "19", "True"));
      gridView.Columns["F_2D3D"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "20", "True"));
      gridView.Columns["F_KOMMENTAR"].Visible = Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "21", "True"));
    } // ShowColumns()

  } // CLass frmTabView

} // Namespace
