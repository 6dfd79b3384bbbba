/*
 * Shows the rows of the film table T_FILME in an editable DevExpress grid, loads the lookup tables
 * that turn stored F_SYNCID codes into display texts, and writes grid changes back through one
 * shared data adapter. A caller constructs the form with a connection, a one-based sort index and
 * a direction, and normally an SQL select in szCriteria. FillData runs that select into dsFilme,
 * binds its default view and refills the lookups; Sortieren then applies the sort. Edits raise
 * grid events that set bChanged and enable the save and undo buttons of the parent FormMain, and
 * SaveGrid builds update, insert and delete commands only for the kinds of change present, then
 * calls the adapter's Update. New and duplicated rows take their key from _lNaechsteLfdNr, which
 * advances with each new row and is fetched from the database again after each reload and save,
 * while registry values control column widths and visibility.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.Universal;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using Videola.Properties;
using Image = System.Drawing.Image;

// ReSharper disable PossibleNullReferenceException
// ReSharper disable EmptyGeneralCatchClause

namespace Videola
{
    /// <summary>
    /// Child form used to show recordsets of the film table as grid.
    /// </summary>
    public partial class FormTabView : DevExpress.XtraEditors.XtraForm
    {
        #region Eigenschaften und Felder

        /// <summary>
        /// Command object für den Datagrid.
        /// </summary>
        private readonly UniCommand _commandFilme = new UniCommand();

        /// <summary>
        /// Data Adapter für den Datagrid
        /// </summary>
        private readonly UniDataAdapter _adapterFilme = new UniDataAdapter();

        /// <summary>
        /// Sortierungsspalte.
        /// </summary>
        public int iSortBegriff;

        /// <summary>
        /// Sortierung aufsteigend oder absteigend.
        /// </summary>
        public bool bAufsteigend;

        /// <summary>
        /// Änderungen aufgetreten.
        /// </summary>
        public bool bChanged;

        /// <summary>
        /// Auswahlkriterien aus der Suche.
        /// </summary>
        public string szCriteria;

        /// <summary>
        /// Wurde die Auswahl der mit gedruckt werden sollen geändert?
        /// </summary>
        private bool _bSelected;

        /// <summary>
        /// Neue Records sollen gerade nicht in Tabelle gültig gemacht werden.
        /// </summary>
        private bool _bNoUpdate;

        /// <summary>
        /// Datensatz wird dupliziert.
        /// </summary>
        private bool _bDuplicate;

        /// <summary>
        /// Wird auf protokoll geschrieben.
        /// </summary>
        private bool _bProtokoll;

        /// <summary>
        /// Lokale View für Filmliste.
        /// </summary>
        private DataView _mView;

        /// <summary>
        /// Gespeicherte Columnbreite wird benutzt.
        /// </summary>
        private bool _bUseSavedSize;

        /// <summary>
        /// Lfd Nr des neuen Satzes.
        /// </summary>
        private long _lNaechsteLfdNr;

        /// <summary>
        /// Letzte Position im Poster Anzeige.
        /// </summary>
        public int iAktuelleRow;

        /// <summary>
        /// Ist die letze aktion neues Satz hinzufügen gewesen.
        /// </summary>
        private bool _bNeuerSatz;

        /// <summary>
        /// Aktuelle Nummer des neuen Satzes.
        /// </summary>
        private string _szAktNeuNr;

        /// <summary>
        /// Gemerkter lfdNr.
        /// </summary>
        private string _szDupKey;

        /// <summary>
        /// Gemerkte Zeile.
        /// </summary>
        private int _iDupRow;

        /// <summary>
        /// Db connection for Dataset
        /// </summary>
        private UniConnection _dbFilme;

        /// <summary>
        /// Kennung für Import
        /// </summary>
        private readonly string _szSyncUser = "001";

        /// <summary>
        /// Lokaler DataSet für Endbenutzergrids.
        /// </summary>
        public DataSet dsPoster;

        #endregion

        #region FormMethoden

        /// <summary>
        /// Normaler Konstruktor mit der Vorgabe der Sortierung.
        /// </summary>
        public FormTabView(UniConnection dataBase, int i_SortBegriff, bool b_Aufsteigend)
        {
            // Datenbank zur Verfügung stellen

            this._dbFilme = dataBase;
            // The values are stored before InitializeComponent and are read later by Sortieren,
            // which uses iSortBegriff minus one as an index into Defaults.tabGridSortField, so a
            // value of 1 selects its first entry. This constructor leaves szCriteria null, so the
            // caller must set it before FillData hands it to the adapter as the select.
            this.iSortBegriff = i_SortBegriff;
            this.bAufsteigend = b_Aufsteigend;
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor mit der Vorgabe von Kriterien der Sortierung.
        /// </summary>
        public FormTabView(UniConnection dataBase, string szCriteria, int i_SortBegriff, bool b_Aufsteigend)
        {
            // Datenbank zur Verfügung stellen
            this._dbFilme = dataBase;
            // szCriteria is the complete SQL select that FillData runs; NewWebFilter replaces it
            // with its own query, and NewSearch reruns whatever it currently holds.
            this.szCriteria = szCriteria;
            this.iSortBegriff = i_SortBegriff;
            this.bAufsteigend = b_Aufsteigend;
            InitializeComponent();
        }

        /// <summary>
        /// Die angezeigte Dateiliste soll soll gefiltert werden auf nur selektierte Filme.
        /// </summary>
        /// <param name="bShowSelected">true = filter on.</param>
        public void ShowSelected(bool bShowSelected)
        {
            // A true argument restricts the view to rows whose F_SELECT is true; a null string
            // removes the active filter again, and this includes any column filter the user had
            // set.
            try
            {
                gridView.ActiveFilterString = bShowSelected ? "[F_SELECT] = true" : null;
            }
            catch (Exception ex)
            {
                // The message goes to the console and the exception is rethrown, so the caller
                // still sees the failure.
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Selektion für Drucken wieder zurücksetzen.
        /// </summary>
        public void UnSelect()
        {
            // Neue Selektion für Drucken.

            if (!_bSelected)
                return;
            // Updaten und bestehende Selection zurücksetzen
            TableFilme.UnSelect(_dbFilme);
            // Grid suchen und Unselect ausführen.

            for (var i = gridView.RowCount - 1; i >= 0; i--)
                gridView.SetRowCellValue(i, F_SELECT, false);
        }

        /// <summary>
        /// Datengrid anzeigen
        /// </summary>
        public void ShowGrid()
        {
            // ShowColumns applies the registry visibility of the 22 listed columns; PrepareColumns
            // then hides F_INDEX and F_SYNCID, which that list never touches, and sets every width
            // and the row heights.
            ShowColumns();
            PrepareColumns();
        }

        /// <summary>
        /// ComboGrid Headertext neu auffrischen
        /// </summary>
        public void UpdateComboBoxes()
        {
            // Reloads every lookup table, using the Connection that FillData has already put on
            // _commandFilme, so this is meant to run only after a first FillData.
            FillComboBoxes();
        }

        /// <summary>
        /// Aktualisierung des Datagrids nach änderungen.
        /// </summary>
        public void NewColumnsView()
        {
            // Only the registry visibility is applied again; column widths stay as they are.
            ShowColumns();
        }

        /// <summary>
        /// Methode zum Duplizieren eines Datensatzes.
        /// </summary>
        public void FilmDuplizieren()
        {
            // Nur im Datengrid möglich.
            _bDuplicate = true;
            // Key and row handle are taken before AddNewRow because the new row takes the focus,
            // and GridViewInitNewRow, raised during AddNewRow, copies the fields from row _iDupRow
            // while _bDuplicate is set.
            _szDupKey = GetAktuelleLfdNr();
            _iDupRow = Convert.ToInt32(GetAktuellePosition());
            grdFilme.MainView.AddNewRow();
            EditedRow();

            // The form counts as changed at once, and the new item row is hidden again so the
            // duplicate is the only new row until it is posted.
            bChanged = true;
            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            // Protocol lines are written only when the System/Protokoll registry flag read in
            // FrmTabViewLoad is true.
            if (_bProtokoll)
                Procs.WriteProtokol($"TABEDIT: Film dupluzieren {_lNaechsteLfdNr}");
        }

        /// <summary>
        /// Setze die Spaltenbreite auf Standard
        /// </summary>
        public void ResetColumnsWidth()
        {
            // With saved sizes switched off, SetColumnWidth returns its built-in defaults, e.g.
            // 130 for F_FILMTITEL and 300 for F_FILEPFAD, and PrepareColumns applies them to every
            // column.
            _bUseSavedSize = false;
            bColWidthChanged = true;
            PrepareColumns();
        }

        /// <summary>
        /// Speichern der Spaltenbreite
        /// </summary>
        public void SaveColumnSize()
        {
            // Columnbreite neu in Cache ablegen.

            for (var i = 0; i < gridView.Columns.Count; i++)
                WindowsRegistry.SetRegistry("ColumnSize", gridView.Columns[i].Name,
                    gridView.Columns[i].Width.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Film als gesehen markieren
        /// </summary>
        public void FilmGesehen()
        {
            // Grid prüfen
            var iRow = gridView.FocusedRowHandle;
            // A negative handle means no data row is focused, for example the new item row or an
            // empty grid, so there is no count to raise.
            if (iRow < 0)
                return;

            // Neue Zahl hochsetzen
            var iAnzahl = Convert.ToInt32(gridView.GetRowCellValue(iRow, F_GESEHEN));
            // Example: a stored count of 2 becomes 3 in the focused row; CellChanged then marks
            // the form changed and enables save and undo in the main menu.
            iAnzahl++;
            gridView.SetFocusedRowCellValue(F_GESEHEN, iAnzahl);
            CellChanged();
        }

        /// <summary>
        /// Auf Key im Datgrid suchen.
        /// </summary>
        public void PositioniereAlteRow(string szKey)
        {
            // Schlüssel aus Datagrid zurückgeben
            var iMerken = 0;
            // Compares the F_INDEX text of each row with szKey; loop indices can be used as row
            // handles because grouping is switched off in the designer.
            for (var i = 0; i < gridView.RowCount; i++)
            {
                // Ist der Wert vom Feld das gesuchte?
                if (gridView.GetDataRow(i)["F_INDEX"].ToString().Equals(szKey))
                {
                    // Setting i to RowCount ends the loop after the first match.
                    iMerken = i;
                    i = gridView.RowCount;
                }
            }

            // Korrekte fokus übernehmen.
            gridView.FocusedRowHandle = iMerken;
            // If no row matched, iMerken is still 0 and the first row gets the focus; ShowEditor
            // opens the editor of the focused column there.
            gridView.ShowEditor();
        }

        /// <summary>
        /// Aktualisiert das Grid auf Filme, die nach Webdatum geliefert wurden.
        /// </summary>
        public void NewWebFilter(DateTime webDate)
        {
            // Neue Suche nach Datum durchführen.
            Procs.WaitCursor(true);
            // Bisherigen Grid leeren
            grdFilme.DataSource = null;
            // Replaces the search criteria with a fixed select of all grid fields, limited to rows
            // whose F_EINTRAG is on or after webDate. The D2 formats pad month and day to two
            // digits, e.g. month 3 becomes "03", so the compared text has the form year-month-day
            // and the time of day is dropped. Later NewSearch calls keep using this query.
            szCriteria = Consts.SZ_TAB_SQL +
                         $" WHERE F_EINTRAG >= '{webDate.Year:D2}-{webDate.Month:D2}-{webDate.Day:D2}'";
            // FillData rebinds the grid to the new rows and Sortieren then puts the configured
            // sort back on.
            FillData();
            Sortieren();
            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Neue Datenbasis für die vorhandene Datengrid gewünscht.
        /// </summary>
        public void NewSearch()
        {
            // Runs the current szCriteria again and applies the sort while the wait cursor is
            // shown.
            Procs.WaitCursor(true);
            FillData();
            Sortieren();
            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Neue Datenbankverbindung setzen.
        /// </summary>
        /// <param name="db">Neue Datenbankverbindung.</param>
        public void SetNewDb(UniConnection db)
        {
            // Only the reference changes; nothing is loaded until the next FillData or TabRefresh.
            _dbFilme = db;
        }

        /// <summary>
        /// Setze Anzeigeposition für das Poster auf Null.
        /// </summary>
        public void ResetAktuelleRow()
        {
            // iAktuelleRow is shared by GetPageRow and gridView_FocusedRowChanged; zero points the
            // poster paging at the first grid row.
            iAktuelleRow = 0;
        }

        /// <summary>
        /// Aktuellen Grid Anzeigen
        /// </summary>
        public void TabRefresh()
        {
            // Reloads without Sortieren. dsPoster receives the same DataSet reference as dsFilme,
            // so the poster side sees the reloaded rows, and the next key is read again so that
            // rows added after this reload get a number above the highest stored one. SaveGrid
            // calls this overload after inserts.
            Procs.WaitCursor(true);
            FillData();
            dsPoster = dsFilme;
            ResetAktuelleRow();
            _lNaechsteLfdNr = GetNaechsteNr();
            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Grid Anzeigen.
        /// </summary>
        public void TabRefresh(UniConnection dataBase)
        {
            // dataBase is stored in _dbFilme first, so FillData, GetNaechsteNr and the record
            // count shown afterwards all use the connection passed in.
            Procs.WaitCursor(true);
            _dbFilme = dataBase;
            FillData();
            Sortieren();
            dsPoster = dsFilme;
            _lNaechsteLfdNr = GetNaechsteNr();
            Procs.ShowDbSaetze(
                $"{TableFilme.GetAnzahlSaetze(_dbFilme)} {Resources.ANZAHL_FILME}", this);
            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Tabelle auf Änderungen hin prüfen und ggf speichern.
        /// </summary>
        public void Sichern()
        {
            // hat sich der Grid geändert, so muss eine Speicherung angefordert werden.
            if (Procs.AktionsMessage(Resources.ACT_SAVECHANGES,
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                SaveGrid();
        }

        /// <summary>
        /// Saves all changes to base
        /// </summary>
        public void SaveChanges()
        {
            // A pending new row first hides the new item row; the save prompt follows only when
            // bChanged is set.
            if (_bNeuerSatz)
                SatzNeuOk();

            if (bChanged)
                Sichern();
        }

        /// <summary>
        /// Ggf vorhandene Datengrid sichern.
        /// </summary>
        public void SaveBeforeClose()
        {
            // Saves without asking; FrmTabView_FormClosing calls this after its own prompt.
            SaveGrid();
        }

        /// <summary>
        /// Grid komplett neu aufbauen und darstellen.
        /// </summary>
        public void DoRefresh()
        {
            grdFilme.Refresh();
        }

        /// <summary>
        /// Die aktuelle Zeile rausfinden.
        /// </summary>
        /// <returns></returns>
        public long GetAktuellePosition()
        {
            // Row handle of the focused row; it is negative when no data row is focused, and
            // callers convert it to int.
            return gridView.FocusedRowHandle;
        }

        /// <summary>
        /// Die aktuelle lfdnr des Datengrids heausfinden.
        /// </summary>
        public string GetAktuelleLfdNr()
        {
            var szLfdNr = "";
            // While a new row is being entered, the key comes from _szAktNeuNr, which
            // GridViewInitNewRow sets; GridViewBeforeLeaveRow clears _bNeuerSatz once that row is
            // left.
            if (_bNeuerSatz)
            {
                szLfdNr = _szAktNeuNr;
            }
            else
            {
                // Zeile rausfinden = KEY
                var iZeile = gridView.FocusedRowHandle;
                // Column 0 is F_INDEX by the designer's column order; with a negative handle the
                // result stays an empty string.
                if (iZeile >= 0)
                    szLfdNr = gridView.GetRowCellValue(iZeile, gridView.Columns[0].FieldName).ToString();
            }

            if (_bProtokoll)
                Procs.WriteProtokol("TabEDIT: Zugriff auf lfdnr. " + szLfdNr);


            return szLfdNr;
        }

        /// <summary>
        /// Setzte das Autopassen der Columnenbreite auf dem Datengrid um.
        /// </summary>
        public void FitInWindow(bool bFit)
        {
            // True makes the columns share the visible width, so the widths set by PrepareColumns
            // no longer apply on screen; false restores horizontal scrolling.
            gridView.OptionsView.ColumnAutoWidth = bFit;
        }

        /// <summary>
        /// Eine Zeile soll gelöscht werden.
        /// </summary>
        public void DeleteRow()
        {
            // The row is only deleted after a Yes answer. It is marked deleted in the local table
            // and leaves the database only when the next SaveGrid runs its delete command.
            if (Procs.AktionsMessage(Resources.ACT_DELETEREC, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Column löschen
            gridView.DeleteRow(gridView.FocusedRowHandle);
            bChanged = true;

            // Menu anpassen
            if (MdiParent is FormMain main)
            {
                // Save and undo become available so the deletion can be written or discarded.
                main.BarButtonItemTabelleSaveEnable = true;
                main.BarButtonItemTabelleUndoEnable = true;
            }

            Procs.ShowStatus(Resources.ERR_DELFILMOK, this);
            if (_bProtokoll)
                Procs.WriteProtokol($"TabEDIT: Löschen von Row:{gridView.FocusedRowHandle}");
        }

        /// <summary>
        /// Aktuelle Tabelle soll gespeichert werden.
        /// </summary>
        public void Save()
        {
            if (_bProtokoll)
                Procs.WriteProtokol("TABEDIT: Speichern der Tabelle");

            // Datagrid mit der Datenbasis abgleichen.
            SaveGrid();
            // After saving, the number of stored films is read from the database again and shown
            // in the main window.
            var lAnzahlFilme = TableFilme.GetAnzahlSaetze(_dbFilme);
            Procs.ShowDbSaetze($"{lAnzahlFilme} {Resources.ANZAHL_FILME}", this);
            Procs.ShowStatus(Resources.ERR_SAVEFILM, this);
        }

        /// <summary>
        /// Undo call für den Entrie Datagrid.
        /// </summary>
        public void Undo()
        {
            // Undo für die Tabelle
            bChanged = false;
            // AcceptChanges marks every pending edit, insert and delete in the local table as
            // accepted without writing any of it. The FillData that follows clears dsFilme and
            // reloads it, so the grid then holds only what is stored in the database.
            _mView.Table.AcceptChanges();
            // Grid neu anzeigen
            FillData();
            Sortieren();

            bChanged = false;
        }

        /// <summary>
        /// Neue Row an den Datengrid ranhängen.
        /// </summary>
        public void AddRow()
        {
            // Nur im Datengrid möglich.
            // Hinzufügemodus einstellen und neu selektieren
            _bDuplicate = false;
            // With _bDuplicate false, GridViewInitNewRow fills in the default lookup codes instead
            // of copying a row; the new item row is then shown at the top of the grid.
            grdFilme.MainView.AddNewRow();
            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
        }

        /// <summary>
        /// Autoheight einstellen
        /// </summary>
        public void AutoHeightColumns(bool bAutohigh)
        {
            // LayoutChanged makes the grid recalculate its layout so row heights change at once.
            gridView.OptionsView.RowAutoHeight = bAutohigh;
            gridView.LayoutChanged();
        }

        /// <summary>
        /// Fordere die NextKey aus dem Dataset
        /// </summary>
        public bool GetPageRow(int iDirection, out string szKey)
        {
            // Direction 1 jumps to the last row, 2 moves forward, 3 moves back, and any other
            // value returns to row 0. A false result means the move was refused, but szKey still
            // receives the key of the unchanged row; e.g. at row 0, direction 3 returns false with
            // the key of row 0.
            var boolOk = true;
            switch (iDirection)
            {
                // Schlüssel für letzte Zeile
                case Consts.DIR_LAST:
                    iAktuelleRow = gridView.RowCount - 1;
                    break;
                // Wenn noch keine Poster angezeigt werden, wird Zeile 2mal ausgefürt
                // Wird aus performance Gründe so gemacht. Beim Starten sind wir in Zeile 0.
                // So wird der Key auch schon bei Aufruf geholt
                case Consts.DIR_NEXT:
                    // Moves forward while a next row exists; with 5 rows and iAktuelleRow 3 the
                    // position becomes 4, at 4 the move is refused.
                    if (iAktuelleRow + 1 >= gridView.RowCount)
                        boolOk = false;
                    else
                        iAktuelleRow++;
                    break;
                case Consts.DIR_PREV:
                    // Schlüssel für vorige Zeile
                    if (iAktuelleRow - 1 < 0)
                        boolOk = false;
                    else
                        iAktuelleRow--;
                    break;
                default:
                    iAktuelleRow = 0;
                    break;
            }

            // The key is read from column 0, F_INDEX, of the row now held in iAktuelleRow.
            szKey = GetPageLfdNr(iAktuelleRow);
            return boolOk;
        }
        #endregion

        #region Misc Helpers
        /// <summary>
        /// Get lfdnr Feld von aktuellen Datenset.
        /// </summary>
        private string GetPageLfdNr(int iNexRow)
        {
            // Schlüssel zurückgeben
            return gridView.GetRowCellValue(iNexRow, gridView.Columns[0].FieldName).ToString();
        }

        /// <summary>
        /// Find Spaltenbreite
        /// </summary>
        private int SetColumnWidth(string colname)
        {
            // Each case returns the width saved in the ColumnSize registry section when the
            // CustomSize flag read in FrmTabViewLoad is set, otherwise a built-in default. A
            // missing registry value yields "0", which means zero width, and SaveColumnSize writes
            // these values under each column's Name. Names without a case, such as F_INDEX or
            // F_KOMMENTAR, fall through to the default of 100.
            switch (colname)
            {
                // F_LFD_NR and F_SYNCID both default to zero width.
                case "F_LFD_NR":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 0;
                case "F_SYNCID":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 0;
                case "F_PRINT":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 40;
                case "F_BOX_NR":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 50;
                case "F_KOPIE":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 50;
                case "F_FILMTITEL":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 130;
                case "F_GESEHEN":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 70;
                case "F_ORIGINALTITEL":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 130;
                case "F_MEDIUM":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 70;
                case "F_SCHAUSPIELER":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 200;
                case "F_REGISSEUR":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 100;
                case "F_FILMLAENGE":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 60;
                case "F_JAHR":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 80;
                case "F_LAND":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 90;
                case "F_SPRACHE":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 80;
                case "F_INHALT":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 250;
                case "F_BILD":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 60;
                case "F_FSK":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 80;
                case "F_GENRE":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 80;
                case "F_AUFLOESUNG":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 75;
                case "F_QUALITAET":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 75;
                case "F_BEWERTUNG":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 90;
                case "F_TONFORMAT":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 100;
                case "F_2D3D":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 60;
                case "F_SERVER":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 90;
                case "F_SHARE":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 60;
                case "F_FILEPFAD":
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 300;
                // Any column name not listed above gets 100 pixels unless a saved width is used.
                default:
                    return _bUseSavedSize
                        ? Convert.ToInt32(WindowsRegistry.GetRegistry("ColumnSize", colname, "0"))
                        : 100;
            }
        }

        /// <summary>
        /// Liefert Spaltenüberschrift zum hint
        /// </summary>
        private static string GetColumnHintText(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            // Header tooltips show just the column caption.
            return column.Caption;
        }

        /// <summary>
        /// Spalten je nach gespeicherter Einstellung ein- oder ausblenden.
        /// </summary>
        protected virtual void ShowColumns()
        {
            // Reihenfolge entspricht den Registry Schlüsseln 0..21
            var spalten = new[]
            {
                "F_PRINT", "F_BOX_NR", "F_KOPIE", "F_FILMTITEL", "F_ORIGINALTITEL", "F_GESEHEN", "F_MEDIUM",
                "F_SCHAUSPIELER", "F_REGISSEUR", "F_BILD", "F_FILMLAENGE", "F_JAHR", "F_LAND", "F_SPRACHE",
                "F_INHALT", "F_GENRE", "F_FSK", "F_QUALITAET", "F_BEWERTUNG", "F_TONFORMAT", "F_2D3D", "F_KOMMENTAR"
            };

            // Registry value i in the AnzeigeTable section holds the visibility of spalten[i], so
            // key "0" controls F_PRINT and key "21" controls F_KOMMENTAR. A missing value counts
            // as "True" and shows the column; Convert.ToBoolean accepts "True" and "False" in any
            // case and throws FormatException on other text.
            for (var i = 0; i < spalten.Length; i++)
                gridView.Columns[spalten[i]].Visible = Convert.ToBoolean(
                    WindowsRegistry.GetRegistry("AnzeigeTable", i.ToString(CultureInfo.InvariantCulture), "True"));
        }
        #endregion

        #region Datagrid Methoden

        /// <summary>
        /// Menü und Parameter beim Laden einstellen.
        /// </summary>
        private void FrmTabViewLoad(object sender, EventArgs e)
        {
            // Menu buttons are only adjusted when the MDI parent is a FormMain; with any other
            // parent these steps are skipped.
            if (MdiParent is FormMain main)
            {
                main.BarButtonItemTabelleSaveEnable = false;
                main.BarButtonItemTabelleLoeschenEnable = true;
                main.BarButtonItemTabelleUndoEnable = false;
            }

            // Parameter
            _bUseSavedSize = Convert.ToBoolean(WindowsRegistry.GetRegistry("AnzeigeTable", "CustomSize", "False"));
            // Both flags are read here: CustomSize controls whether SetColumnWidth uses saved
            // widths, so widths prepared before this event use the defaults, and Protokoll enables
            // every WriteProtokol call in this form.
            _bProtokoll = Convert.ToBoolean(WindowsRegistry.GetRegistry("System", "Protokoll", "False"));
            bChanged = false;
            // Loading starts unchanged, and the wait cursor set by earlier loading calls is
            // switched off.
            Procs.WaitCursor(false);
        }



        #region FunktionenDaten

        /// <summary>
        /// Neuste lfdnr aus db holen.
        /// </summary>
        private long GetNaechsteNr()
        {
            // Example: a highest stored number of 41 gives 42, which GridViewInitNewRow uses for
            // F_INDEX and F_SYNCID.
            return TableFilme.GetLastNr(_dbFilme) + 1;
        }

        /// <summary>
        /// Nach Tabstop Sortieren.
        /// </summary>
        private void Sortieren()
        {
            // BeginSort - EndSort wird benötigt wegen dem Nullentry im Grid
            // sonst kommt diese nicht an die richtige Stelle.

            gridView.BeginSort();
            // The try/finally makes EndSort run even when the column lookup below throws, so the
            // view does not stay stuck in sort mode.
            try
            {
                gridView.ClearSorting();
                // iSortBegriff is one-based: 1 sorts by the field named in
                // Defaults.tabGridSortField[0]. Only this one column is sorted, because
                // ClearSorting removed all other sorts first.
                gridView.Columns[Defaults.tabGridSortField[iSortBegriff - 1]].SortOrder =
                    bAufsteigend ? ColumnSortOrder.Ascending : ColumnSortOrder.Descending;
            }
            finally
            {
                gridView.EndSort();
            }

            // Row handle 1 is selected, and the poster paging position is reset to the first row.
            gridView.SelectRow(1);
            iAktuelleRow = 0;
        }

        /// <summary>
        /// Lade die Datenset mit den passenden Daten.
        /// </summary>
        private void FillData()
        {
            // DataSet laden
            dsFilme.Clear();
            // CommandText is set on every call because FillComboBoxes reuses the same command for
            // the lookup queries and leaves the last of them in place.
            _commandFilme.CommandText = szCriteria;
            _commandFilme.Connection = _dbFilme;
            _adapterFilme.SelectCommand = _commandFilme;
            try
            {
                // A failed fill shows the error text, and execution continues with whatever table
                // dsFilme already holds.
                _adapterFilme.Fill(dsFilme, "T_FILME");
            }
            catch (Exception ex)
            {
                Procs.ShowFehlerMessage(Resources.ERR_DBOPEN + ex.Message);
            }

            // Dataset anhängen
            _mView = dsFilme.Tables[0].DefaultView;
            // These flags let the grid edit, delete and add rows through the view; without
            // AllowNew, AddNewRow could not create rows.
            _mView.AllowEdit = true;
            _mView.AllowDelete = true;
            _mView.AllowNew = true;
            // Setting null first forces the grid to drop its old binding and read the view again.
            grdFilme.DataSource = null;
            grdFilme.DataSource = _mView;
            // The lookups are reloaded on every load, so texts added elsewhere appear in the
            // dropdowns.
            FillComboBoxes();
        }

        /// <summary>
        /// Fülle die einzelnen Datasets.
        /// </summary>
        private void FillComboBoxes()
        {
            // Länder
            dsLand.Clear();
            // Each lookup follows the same steps: clear, query, fill, bind. The designer sets
            // ValueMember to F_SYNCID and DisplayMember to F_TEXT, so film rows store the F_SYNCID
            // code while cells show the matching F_TEXT, and ORDER BY F_TEXT sorts the dropdown
            // alphabetically.
            _commandFilme.CommandText = "SELECT F_SYNCID, F_TEXT FROM T_LAND ORDER BY F_TEXT;";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(dsLand, "T_LAND");
            repositoryItemLookUpEdit_Land.DataSource = dsLand.Tables["T_LAND"];

            // Sprachen
            dsSprache.Clear();
            // The select runs on the connection that FillData set on _commandFilme.
            _commandFilme.CommandText = "select F_SYNCID, F_TEXT FROM T_SPRACHE ORDER BY F_TEXT";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(dsSprache, "T_SPRACHE");
            repositoryItemLookUpEdit_Sprache.DataSource = dsSprache.Tables["T_SPRACHE"];

            // Medien
            dsMedium.Clear();
            _commandFilme.CommandText = "select F_SYNCID, F_TEXT FROM T_MEDIUM  ORDER BY F_TEXT";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(dsMedium, "T_MEDIUM");
            repositoryItemLookUpEdit_Medium.DataSource = dsMedium.Tables["T_MEDIUM"];

            // Genre
            dsGenre.Clear();
            _commandFilme.CommandText = "select F_SYNCID, F_TEXT FROM T_GENRE  ORDER BY F_TEXT";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(dsGenre, "T_GENRE");
            repositoryItemLookUpEdit_Genre.DataSource = dsGenre.Tables["T_GENRE"];

            // FSK
            dsFSK.Clear();
            _commandFilme.CommandText = "select F_SYNCID, F_TEXT FROM T_FSK  ORDER BY F_TEXT";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(dsFSK, "T_FSK");
            repositoryItemLookUpEdit_FSK.DataSource = dsFSK.Tables["T_FSK"];

            // Qualität
            dsQualitaet.Clear();
            _commandFilme.CommandText = "select F_SYNCID, F_TEXT FROM T_QUALITAET  ORDER BY F_TEXT";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(dsQualitaet, "T_QUALITAET");
            repositoryItemLookUpEdit_Qualitaet.DataSource = dsQualitaet.Tables["T_QUALITAET"];

            // Auflösung
            dsAufloesung.Clear();
            _commandFilme.CommandText = "select F_SYNCID, F_TEXT FROM T_AUFLOESUNG  ORDER BY F_TEXT";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(dsAufloesung, "T_AUFLOESUNG");
            repositoryItemLookUpEdit_Aufloesung.DataSource = dsAufloesung.Tables["T_AUFLOESUNG"];


            // Bewertung
            dsBewertung.Clear();
            _commandFilme.CommandText = "select F_SYNCID, F_TEXT FROM T_BEWERTUNG  ORDER BY F_TEXT";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(dsBewertung, "T_BEWERTUNG");
            repositoryItemLookUpEdit_Bewertung.DataSource = dsBewertung.Tables["T_BEWERTUNG"];

            // Tonformat
            dsTonformat.Clear();
            _commandFilme.CommandText = "select F_SYNCID, F_TEXT FROM T_TONFORMAT  ORDER BY F_TEXT";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(dsTonformat, "T_TONFORMAT");
            repositoryItemLookUpEdit_Tonformat.DataSource = dsTonformat.Tables["T_TONFORMAT"];

            // 2D / 3D 
            ds2D3D.Clear();
            _commandFilme.CommandText = "select F_SYNCID, F_TEXT FROM T_2D3D  ORDER BY F_TEXT";
            _adapterFilme.SelectCommand = _commandFilme;
            _adapterFilme.Fill(ds2D3D, "T_2D3D");
            repositoryItemLookUpEdit_2D3D.DataSource = ds2D3D.Tables["T_2D3D"];

            // Server
            dsServer.Clear();
        }


        /// <summary>
        /// Grid mit den nötigen Spalten suchen
        /// </summary>
        private void PrepareColumns()
        {
            // Spezielle Columns anpassen
            gridView.Columns["F_INDEX"].Visible = false;
            // F_INDEX has no case of its own in SetColumnWidth, so it receives the default of 100
            // or its saved value.
            gridView.Columns["F_INDEX"].Width = SetColumnWidth("F_INDEX");
            gridView.Columns["F_SYNCID"].Visible = false;
            gridView.Columns["F_SYNCID"].Width = SetColumnWidth("F_GESEHEN");
            gridView.Columns["F_PRINT"].Width = SetColumnWidth("F_PRINT");
            gridView.Columns["F_BOX_NR"].Width = SetColumnWidth("F_BOX_NR");
            gridView.Columns["F_KOPIE"].Width = SetColumnWidth("F_KOPIE");
            gridView.Columns["F_FILMTITEL"].Width = SetColumnWidth("F_FILMTITEL");
            gridView.Columns["F_GESEHEN"].Width = SetColumnWidth("F_GESEHEN");
            gridView.Columns["F_ORIGINALTITEL"].Width = SetColumnWidth("F_ORIGINALTITEL");
            gridView.Columns["F_MEDIUM"].Width = SetColumnWidth("F_MEDIUM");
            gridView.Columns["F_SCHAUSPIELER"].Width = SetColumnWidth("F_SCHAUSPIELER");
            gridView.Columns["F_REGISSEUR"].Width = SetColumnWidth("F_REGISSEUR");
            gridView.Columns["F_FILMLAENGE"].Width = SetColumnWidth("F_FILMLAENGE");
            gridView.Columns["F_JAHR"].Width = SetColumnWidth("F_JAHR");
            gridView.Columns["F_LAND"].Width = SetColumnWidth("F_LAND");
            gridView.Columns["F_SPRACHE"].Width = SetColumnWidth("F_SPRACHE");
            gridView.Columns["F_INHALT"].Width = SetColumnWidth("F_INHALT");
            gridView.Columns["F_GENRE"].Width = SetColumnWidth("F_GENRE");
            gridView.Columns["F_FSK"].Width = SetColumnWidth("F_GENRE");
            gridView.Columns["F_AUFLOESUNG"].Width = SetColumnWidth("F_AUFLOESUNG");
            gridView.Columns["F_QUALITAET"].Width = SetColumnWidth("F_QUALITAET");
            gridView.Columns["F_BEWERTUNG"].Width = SetColumnWidth("F_BEWERTUNG");
            gridView.Columns["F_TONFORMAT"].Width = SetColumnWidth("F_TONFORMAT");
            gridView.Columns["F_2D3D"].Width = SetColumnWidth("F_2D3D");
            gridView.Columns["F_KOMMENTAR"].Width = SetColumnWidth("F_KOMMENTAR");
            gridView.Columns["F_BILD"].Width = SetColumnWidth("F_BILD");
            gridView.Columns["F_SERVER"].Width = SetColumnWidth("F_SERVER");
            gridView.Columns["F_SHARE"].Width = SetColumnWidth("F_SHARE");
            gridView.Columns["F_FILEPFAD"].Width = SetColumnWidth("F_FILEPFAD");

            // Gridzeilen Skalieren
            gridView.RowHeight = 24;
            // The row height of 24 set just above replaces the designer's 25, and the header row
            // gets 40 pixels.
            gridView.ColumnPanelRowHeight = 40;
        }
        #endregion

        #region Datengrid-Besonderheiten

        /// <summary>
        /// Speicherung der Daten aus dem Grid aus db anpassungen
        /// </summary>
        private void SaveGrid()
        {
            Procs.WaitCursor(true);
            // Tableadapter instanzieren
            _adapterFilme.UpdateCommand = null;
            // All three commands are reset first, so the adapter only carries commands for the
            // kinds of change that exist now and none left over from an earlier save.
            _adapterFilme.InsertCommand = null;
            _adapterFilme.DeleteCommand = null;
            // newrecord records that inserts were sent, so the grid is reloaded afterwards.
            var newrecord = false;
            // perform inserts updates and deletes on database

            // save current row
            var iFocused = gridView.FocusedRowHandle;

            try
            {
                // Moving the focus to a different row makes the grid post the pending editor value
                // and row edits into the DataRow, so the HasChanges checks below see them.
                // Example: focus on handle 3 moves to 4. Failures here are ignored because the old
                // handle is restored after the save.
                gridView.FocusedRowHandle = iFocused <= gridView.RowCount ? iFocused + 1 : iFocused - 1;
            }
            catch
            {
                // ignore
            }

            // Data to update
            // Tabelle läuft mit update
            if (_mView.Table.DataSet.HasChanges(DataRowState.Modified))
            {
                // wenn Modified dann müssen Keys geupdatet werden.
                // Keys sind von SyncID und F_INDEX
                var cmd = new UniCommand("update T_FILME set F_SYNCID = @F_SYNCID, F_SELECT = @F_SELECT, F_BOX_NR = @F_BOX_NR, F_KOPIE = @F_KOPIE, F_FILMTITEL = @F_FILMTITEL, F_GESEHEN = @F_GESEHEN, F_ORIGINALTITEL = @F_ORIGINALTITEL,  F_MEDIUM = @F_MEDIUM,F_SCHAUSPIELER = @F_SCHAUSPIELER,F_REGISSEUR = @F_REGISSEUR, F_BILD= @F_BILD, F_FILMLAENGE = @F_FILMLAENGE,F_JAHR = @F_JAHR,F_LAND = @F_LAND,F_SPRACHE = @F_SPRACHE,F_INHALT = @F_INHALT,F_GENRE = @F_GENRE,F_FSK = @F_FSK, F_AUFLOESUNG = @F_AUFLOESUNG, F_QUALITAET = @F_QUALITAET ,F_BEWERTUNG = @F_BEWERTUNG, F_TONFORMAT = @F_TONFORMAT,F_2D3D = @F_2D3D,F_KOMMENTAR = @F_KOMMENTAR, F_PRINT = @F_PRINT, F_SERVER = @F_SERVER, F_SHARE = @F_SHARE, F_FILEPFAD = @F_FILEPFAD where F_INDEX = @F_INDEX", _dbFilme);
                // Each parameter is tied to its source column by name, so for every modified row
                // the adapter fills it from that row's values; the lookup code columns are
                // NVarChar of length 9.
                cmd.Parameters.Add("@F_SYNCID", UniDbType.NVarChar, 20, "F_SYNCID");
                cmd.Parameters.Add("@F_SELECT", UniDbType.Bit, 1, "F_SELECT");
                cmd.Parameters.Add("@F_BOX_NR", UniDbType.Int, 0, "F_BOX_NR");
                cmd.Parameters.Add("@F_KOPIE", UniDbType.Int, 0, "F_KOPIE");
                cmd.Parameters.Add("@F_FILMTITEL", UniDbType.NVarChar, 100, "F_FILMTITEL");
                cmd.Parameters.Add("@F_GESEHEN", UniDbType.Int, 4, "F_GESEHEN");
                cmd.Parameters.Add("@F_ORIGINALTITEL", UniDbType.NVarChar, 100, "F_ORIGINALTITEL");
                cmd.Parameters.Add("@F_MEDIUM", UniDbType.NVarChar, 9, "F_MEDIUM");
                cmd.Parameters.Add("@F_SCHAUSPIELER", UniDbType.NText, 0, "F_SCHAUSPIELER");
                cmd.Parameters.Add("@F_REGISSEUR", UniDbType.NText, 0, "F_REGISSEUR");
                cmd.Parameters.Add("@F_BILD", UniDbType.Binary, 0, "F_BILD");
                cmd.Parameters.Add("@F_FILMLAENGE", UniDbType.Int, 0, "F_FILMLAENGE");
                cmd.Parameters.Add("@F_JAHR", UniDbType.NVarChar, 20, "F_JAHR");
                cmd.Parameters.Add("@F_LAND", UniDbType.NVarChar, 9, "F_LAND");
                cmd.Parameters.Add("@F_SPRACHE", UniDbType.NVarChar, 9, "F_SPRACHE");
                cmd.Parameters.Add("@F_INHALT", UniDbType.NText, 0, "F_INHALT");
                cmd.Parameters.Add("@F_GENRE", UniDbType.NVarChar, 9, "F_GENRE");
                cmd.Parameters.Add("@F_FSK", UniDbType.NVarChar, 9, "F_FSK");
                cmd.Parameters.Add("@F_AUFLOESUNG", UniDbType.NVarChar, 9, "F_AUFLOESUNG");
                cmd.Parameters.Add("@F_QUALITAET", UniDbType.NVarChar, 9, "F_QUALITAET");
                cmd.Parameters.Add("@F_BEWERTUNG", UniDbType.NVarChar, 9, "F_BEWERTUNG");
                cmd.Parameters.Add("@F_TONFORMAT", UniDbType.NVarChar, 9, "F_TONFORMAT");
                cmd.Parameters.Add("@F_2D3D", UniDbType.NVarChar, 9, "F_2D3D");
                cmd.Parameters.Add("@F_KOMMENTAR", UniDbType.NVarChar, 100, "F_KOMMENTAR");
                cmd.Parameters.Add("@F_PRINT", UniDbType.Bit, 1, "F_PRINT");
                cmd.Parameters.Add("@F_SERVER", UniDbType.NVarChar, 9, "F_SERVER");
                cmd.Parameters.Add("@F_SHARE", UniDbType.Int, 0, "F_SHARE");
                cmd.Parameters.Add("@F_FILEPFAD", UniDbType.NVarChar, 1000, "F_FILEPFAD");
                // F_INDEX only appears in the where clause and identifies the stored row;
                // F_SYNCID, in contrast, is written like any other field.
                cmd.Parameters.Add("@F_INDEX", UniDbType.Int, 0, "F_INDEX");
                _adapterFilme.UpdateCommand = cmd;
            }

            if (_mView.Table.DataSet.HasChanges(DataRowState.Added))
            {
                // The insert omits F_INDEX, so the stored row gets its index from the database and
                // not from the value set in GridViewInitNewRow; the TabRefresh below reloads the
                // rows to pick it up.
                var cmd = new UniCommand("insert into T_FILME(F_SYNCID, F_SELECT, F_BOX_NR,F_KOPIE,F_FILMTITEL,F_GESEHEN,F_ORIGINALTITEL,F_MEDIUM,F_SCHAUSPIELER,F_REGISSEUR,F_BILD,F_FILMLAENGE,F_JAHR,F_LAND,F_SPRACHE,F_INHALT,F_GENRE,F_FSK,F_AUFLOESUNG,F_QUALITAET,F_BEWERTUNG,F_TONFORMAT, F_2D3D, F_KOMMENTAR, F_PRINT, F_SERVER, F_SHARE, F_FILEPFAD) VALUES (@F_SYNCID, @F_SELECT, @F_BOX_NR, @F_KOPIE, @F_FILMTITEL, @F_GESEHEN, @F_ORIGINALTITEL, @F_MEDIUM, @F_SCHAUSPIELER, @F_REGISSEUR, @F_BILD, @F_FILMLAENGE, @F_JAHR, @F_LAND, @F_SPRACHE, @F_INHALT, @F_GENRE, @F_FSK, @F_AUFLOESUNG, @F_QUALITAET, @F_BEWERTUNG, @F_TONFORMAT, @F_2D3D, @F_KOMMENTAR, @F_PRINT, @F_SERVER, @F_SHARE, @F_FILEPFAD)", _dbFilme);
                cmd.Parameters.Add("@F_SYNCID", UniDbType.NVarChar, 20, "F_SYNCID");
                cmd.Parameters.Add("@F_SELECT", UniDbType.Bit, 1, "F_SELECT");
                cmd.Parameters.Add("@F_BOX_NR", UniDbType.Int, 0, "F_BOX_NR");
                cmd.Parameters.Add("@F_KOPIE", UniDbType.Int, 0, "F_KOPIE");
                cmd.Parameters.Add("@F_FILMTITEL", UniDbType.NVarChar, 100, "F_FILMTITEL");
                cmd.Parameters.Add("@F_GESEHEN", UniDbType.Int, 4, "F_GESEHEN");
                cmd.Parameters.Add("@F_ORIGINALTITEL", UniDbType.NVarChar, 100, "F_ORIGINALTITEL");
                cmd.Parameters.Add("@F_MEDIUM", UniDbType.NVarChar, 9, "F_MEDIUM");
                cmd.Parameters.Add("@F_SCHAUSPIELER", UniDbType.NText, 0, "F_SCHAUSPIELER");
                cmd.Parameters.Add("@F_REGISSEUR", UniDbType.NText, 0, "F_REGISSEUR");
                cmd.Parameters.Add("@F_BILD", UniDbType.Binary, 0, "F_BILD");
                cmd.Parameters.Add("@F_FILMLAENGE", UniDbType.Int, 0, "F_FILMLAENGE");
                cmd.Parameters.Add("@F_JAHR", UniDbType.NVarChar, 20, "F_JAHR");
                cmd.Parameters.Add("@F_LAND", UniDbType.NVarChar, 9, "F_LAND");
                cmd.Parameters.Add("@F_SPRACHE", UniDbType.NVarChar, 9, "F_SPRACHE");
                cmd.Parameters.Add("@F_INHALT", UniDbType.NText, 0, "F_INHALT");
                cmd.Parameters.Add("@F_GENRE", UniDbType.NVarChar, 9, "F_GENRE");
                cmd.Parameters.Add("@F_FSK", UniDbType.NVarChar, 9, "F_FSK");
                cmd.Parameters.Add("@F_AUFLOESUNG", UniDbType.NVarChar, 9, "F_AUFLOESUNG");
                cmd.Parameters.Add("@F_QUALITAET", UniDbType.NVarChar, 9, "F_QUALITAET");
                cmd.Parameters.Add("@F_BEWERTUNG", UniDbType.NVarChar, 9, "F_BEWERTUNG");
                cmd.Parameters.Add("@F_TONFORMAT", UniDbType.NVarChar, 9, "F_TONFORMAT");
                cmd.Parameters.Add("@F_2D3D", UniDbType.NVarChar, 9, "F_2D3D");
                cmd.Parameters.Add("@F_KOMMENTAR", UniDbType.NVarChar, 100, "F_KOMMENTAR");
                cmd.Parameters.Add("@F_PRINT", UniDbType.Bit, 1, "F_PRINT");
                cmd.Parameters.Add("@F_SERVER", UniDbType.NVarChar, 9, "F_SERVER");
                cmd.Parameters.Add("@F_SHARE", UniDbType.Int, 0, "F_SHARE");
                cmd.Parameters.Add("@F_FILEPFAD", UniDbType.NVarChar, 1000, "F_FILEPFAD");
                _adapterFilme.InsertCommand = cmd;
                // Anzahl der Sätze für die Meldung merken
                newrecord = true;
            }

            if (_mView.Table.DataSet.HasChanges(DataRowState.Deleted))
            {
                // Deleted rows are matched by their F_INDEX.
                var cmd = new UniCommand("delete from T_FILME where F_INDEX = @F_INDEX", _dbFilme);
                cmd.Parameters.Add("@F_INDEX", UniDbType.Int, 0, "F_INDEX");
                _adapterFilme.DeleteCommand = cmd;
            }

            // Update auf die Datenbank
            try
            {
                // Update goes through the changed rows of T_FILME and runs the command that
                // matches each row state. A failure is shown and logged, and the rows not written
                // stay changed, so bChanged and the menu stay as they are.
                _adapterFilme.Update(dsFilme, "T_FILME");
            }
            catch (Exception ex)
            {
                Procs.ShowFehlerMessage(Resources.ERR_SAVEGRID);
                Procs.WriteErrorLog(ex);
                Procs.WaitCursor(false);
                return;
            }

            // After inserts the whole grid is reloaded.
            if (newrecord)
                TabRefresh();

            // Zeile wieder selecktieren
            gridView.FocusedRowHandle = iFocused;
            // Merker zurücksetzen
            bChanged = false;

            // The next key is read again so the next new row follows the highest stored number.
            _lNaechsteLfdNr = GetNaechsteNr();
            // Menu anpassen.
            if (MdiParent is FormMain main)
            {
                main.BarButtonItemTabelleSaveEnable = false;
                main.BarButtonItemTabelleUndoEnable = false;
            }

            // The wait cursor switched on at the start is turned off.
            Procs.WaitCursor(false);
        }
        #endregion

        #region Datengrid-Events

        /// <summary>
        /// Liefert Mouse over Hint für das Datagrid
        /// </summary>
        private void ToolTipControllerGetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only mouse positions over the film grid get tooltips.
            if (e.SelectedControl != grdFilme)
                return;

            DevExpress.Utils.ToolTipControlInfo info = null;
            // The finally block always assigns e.Info, also after the early returns; a null value
            // means no tooltip.
            try
            {
                var view = grdFilme.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null)
                    return;
                var hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                // Over a cell, the tooltip shows the cell text followed by the values of all
                // hidden columns, built in GetCellHintText.
                if (hitInfo.InRowCell)
                {
                    info = new
                        DevExpress.Utils.ToolTipControlInfo(
                            new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(
                                hitInfo.RowHandle, hitInfo.Column, "cell"), GetCellHintText(view,
                                hitInfo.RowHandle, hitInfo.Column));
                    return;
                }

                // Over a column header, the caption is shown.
                if (hitInfo.Column != null)
                {
                    info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.Column, GetColumnHintText(hitInfo.Column));
                    return;
                }

                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.GroupPanel)
                {
                    info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.HitTest, "Group panel");
                    return;
                }

                // The tooltip object combines the hit test name and the row handle, so each row
                // indicator counts as a separate object and gets its own tooltip.
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    info = new DevExpress.Utils.ToolTipControlInfo(
                        $"{DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator}{hitInfo.RowHandle}", $"Row Handle: {hitInfo.RowHandle}");
                }
            }
            finally
            {
                e.Info = info;
            }
        }

        /// <summary>
        /// Liefert Feldinfo zum hint
        /// </summary>
        private static string GetCellHintText(DevExpress.XtraGrid.Views.Base.ColumnView view, int rowHandle,
            DevExpress.XtraGrid.Columns.GridColumn column)
        {
            // Starts with the cell's display text and appends a line for each column with a
            // negative VisibleIndex, i.e. hidden; e.g. a title cell with F_INDEX hidden gives the
            // title followed by a line " F_INDEX: 42".
            var result = view.GetRowCellDisplayText(rowHandle, column);
            return view.Columns
                .Where(col => col.VisibleIndex < 0)
                .Aggregate(result, (current, col) => current + "\r\n " + col.Caption + ": " + view.GetRowCellDisplayText(rowHandle, col));
        }

        /// <summary>
        /// Neue Row im Datengrid eingefügt
        /// </summary>
        private void GridViewInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Neue Row
            var row = gridView.GetDataRow(e.RowHandle);

            // Logged only when the Protokoll flag is set.
            if (_bProtokoll)
                Procs.WriteProtokol($"TABEDIT: Neue Zeile {_lNaechsteLfdNr}");

            // Neue Satzdaten definieren.
            row["F_INDEX"] = _lNaechsteLfdNr.ToString(CultureInfo.InvariantCulture);
            // The sync id is the number padded to nine digits, a hyphen and _szSyncUser; e.g. 42
            // gives "000000042-001".
            row["F_SYNCID"] = _lNaechsteLfdNr.ToString("000000000") + "-" + _szSyncUser;
            if (!_bDuplicate)
            {
                // A plain new row gets the default lookup row 00001-001 in every lookup column
                // and zero counters.
                // "F_fsk" still finds the F_FSK column because DataRow column names are matched
                // without regard to case when there is no exact match.
                row["F_MEDIUM"] = "00001-001";
                row["F_LAND"] = "00001-001";
                row["F_SPRACHE"] = "00001-001";
                row["F_GENRE"] = "00001-001";
                row["F_fsk"] = "00001-001";
                row["F_QUALITAET"] = "00001-001";
                row["F_AUFLOESUNG"] = "00001-001";
                row["F_BEWERTUNG"] = "00001-001";
                row["F_TONFORMAT"] = "00001-001";
                row["F_2D3D"] = "00001-001";
                row["F_PRINT"] = true;
                row["F_GESEHEN"] = 0;
                row["F_SELECT"] = 0;
                row["F_SERVER"] = 0;
                row["F_SHARE"] = 0;

            }
            else
            {
                // Wenn Duplizieren eingestellt ist
                // - Satzdaten übernehmen
                var rowOld = gridView.GetDataRow(_iDupRow);
                // Fields are copied only when TableFilme.FindRecord reports the remembered key;
                // otherwise the duplicate keeps just the key values set above.
                if (TableFilme.FindRecord(_dbFilme, "F_INDEX = " + _szDupKey))
                {
                    row["F_BOX_NR"] = rowOld["F_BOX_NR"];
                    row["F_KOPIE"] = rowOld["F_KOPIE"];
                    row["F_FILMTITEL"] = rowOld["F_FILMTITEL"];
                    row["F_ORIGINALTITEL"] = rowOld["F_ORIGINALTITEL"];
                    row["F_SCHAUSPIELER"] = rowOld["F_SCHAUSPIELER"];
                    row["F_REGISSEUR"] = rowOld["F_REGISSEUR"];
                    row["F_BILD"] = rowOld["F_BILD"];
                    row["F_FILMLAENGE"] = rowOld["F_FILMLAENGE"];
                    row["F_JAHR"] = rowOld["F_JAHR"];
                    row["F_KOMMENTAR"] = rowOld["F_KOMMENTAR"];
                    row["F_MEDIUM"] = rowOld["F_MEDIUM"];
                    row["F_INHALT"] = rowOld["F_INHALT"];
                    row["F_LAND"] = rowOld["F_LAND"];
                    row["F_SPRACHE"] = rowOld["F_SPRACHE"];
                    row["F_GENRE"] = rowOld["F_GENRE"];
                    row["F_FSK"] = rowOld["F_FSK"];
                    row["F_AUFLOESUNG"] = rowOld["F_AUFLOESUNG"];
                    row["F_QUALITAET"] = rowOld["F_QUALITAET"];
                    row["F_BEWERTUNG"] = rowOld["F_BEWERTUNG"];
                    row["F_TONFORMAT"] = rowOld["F_TONFORMAT"];
                    row["F_2D3D"] = rowOld["F_2D3D"];
                    row["F_PRINT"] = rowOld["F_PRINT"];
                    row["F_GESEHEN"] = rowOld["F_GESEHEN"];
                    row["F_SELECT"] = rowOld["F_SELECT"];
                    row["F_SERVER"] = rowOld["F_SERVER"];
                    row["F_SHARE"] = rowOld["F_SHARE"];
                    row["F_FILEPFAD"] = rowOld["F_FILEPFAD"];
                }
            }

            // Neuer Key
            _szAktNeuNr = _lNaechsteLfdNr.ToString(CultureInfo.InvariantCulture);
            // Another new row before the next save gets the following number.
            _lNaechsteLfdNr = _lNaechsteLfdNr + 1;
            // _szAktNeuNr and _bNeuerSatz make GetAktuelleLfdNr report the new key until the row
            // is left.
            _bNeuerSatz = true;
        }

        /// <summary>
        /// Kann der Satz geschrieben werden
        /// </summary>
        private void GridViewRowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Bei Aufruf immer erst schauen ob wir schreiben sollen.
            if (_bNoUpdate)
                return;

            // Daten einstellen unso
            SatzNeuOk();
            // Reached once a row has been posted; changes to F_SELECT alone set _bNoUpdate in
            // GridViewCellValueChanging and return before this point.
            bChanged = true;
        }

        /// <summary>
        /// Wenn neuer Satz möglich ist 
        /// </summary>
        private void SatzNeuOk()
        {
            // Hiding the new item row ends the add mode that AddRow turned on.
            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }

        /// <summary>
        /// Setze Menu auf Edit
        /// </summary>
        private void EditedRow()
        {
            // Save and undo are enabled in the main window whenever a row is edited.
            if (MdiParent is FormMain main)
            {
                main.BarButtonItemTabelleSaveEnable = true;
                main.BarButtonItemTabelleUndoEnable = true;
            }

            // An empty text clears any earlier status message.
            Procs.ShowStatus("", this);
        }

        /// <summary>
        /// Datagrid Zellwert wurde geändert
        /// </summary>
        private void CellChanged()
        {
            // Shared by the edit paths, so a change through code sets the same state as an edit in
            // a cell.
            EditedRow();
            bChanged = true;
        }

        /// <summary>
        /// ZellWert im Grid wurde geändert
        /// </summary>
        private void GridViewCellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Ack / Nack
            if (e.Column.FieldName == "F_SELECT")
            {
                // Reset der Selektion muss möglich sein
                _bSelected = true;
                // A change to F_SELECT is remembered so that the stored selection is reset on
                // close or in UnSelect; _bNoUpdate keeps GridViewRowUpdated from marking the form
                // changed, and the return skips CellChanged.
                _bNoUpdate = true;
                return;
            }

            CellChanged();
            // Any other edit marks the form changed and allows GridViewRowUpdated to run again.
            _bNoUpdate = false;
        }

        /// <summary>
        /// Vor verlassen einer Row muss festgestellt werden ob Daten abgespeichert werden soll.
        /// </summary>
        private void GridViewBeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Leaving a row ends the new-row state, so GetAktuelleLfdNr reads keys from the grid
            // again.
            _bNeuerSatz = false;
        }

        /// <summary>
        /// Änderungen der Fokussen Spalte 
        /// </summary>
        private void GridViewFocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Sobald man einmal im Tabelle wechstelt, muss die Möglichkeit bestehen Änderungn zu speichern.
            if (MdiParent is FormMain main)
                main.BarButtonItemTabelleAddRowEnable = true;
        }

        /// <summary>
        /// Wird die Zellbreite geändert?
        /// </summary>
        private void gridView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // bColWidthChanged records that a column width differs from what was applied.
            bColWidthChanged = true;
        }

        /// <summary>
        /// Auf welcher Zeile ist der Grid?
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the poster paging position on the row the user focuses.
            iAktuelleRow = gridView.FocusedRowHandle;
        }

        /// <summary>
        /// Bei Schließung auf Selektionsänderung hin prüfen.
        /// Columnwith
        /// </summary>
        private void FrmTabView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Selektieren wider zurücksetzen
            if (_bSelected)
                TableFilme.UnSelect(_dbFilme);

            // The selection reset above happens even when nothing else has changed; the save
            // prompt only appears when bChanged is set.
            if (!bChanged) return;
            // hat sich der Grid geändert, so muss eine Speicherung angefordert werden.
            if (Procs.AktionsMessage(Resources.ACT_SAVEBEFORECLOSE, MessageBoxButtons.YesNo) == DialogResult.Yes)
                SaveBeforeClose();
        }

        /// <summary>
        /// Grid Tastaturzugriffe
        /// </summary>
        private void gridView_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Return key is handled here.
            if (e.KeyCode != Keys.Return)
                return;

            // Focus setzen
            var iRow = gridView.FocusedRowHandle;
            if (iRow <= -1)
                return;
            // The focused column is remembered so that after the row moves the same column stays
            // focused. The modulo wraps the last row to the first: with 10 rows, handle 9 becomes
            // 0.
            var fc = gridView.FocusedColumn;
            // Grid springt beim Return immer in die erste Zeile?!?
            gridView.FocusedRowHandle = ++iRow % gridView.RowCount;
            // The column is set again after the row changes, and ShowEditor opens its editor in
            // the new row.
            gridView.FocusedColumn = fc;
            gridView.ShowEditor();
        }

        /// <summary>
        /// Form wird angezeigt, Splashscreen schließen.
        /// </summary>
        private void FrmTabView_Shown(object sender, EventArgs e)
        {
            // Closes any splash form opened through SplashScreenManager once the grid is visible.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }
        #endregion

        #endregion



        #region Invariant

        private void ObjectInvariant()
        {
        }
        #endregion

        #region Events
        private void repositoryItemButtonEditFilePfad_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog starts in the root of drive C and uses the movie file filter from the
            // resources.
            dlgFiles.Filter = Resources.Info_MovieFilter;
            dlgFiles.InitialDirectory = "c:\\";
            if (dlgFiles.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Tatsächlicher Dateiname
                    string szFileName = dlgFiles.FileName;
                    // Wert im Datagrid
                    gridView.SetFocusedValue(szFileName);
                    // Schatre voredefinieren
                    int iStart = 0;
                    // Server aus dem UNC String ermitteln
                    if (szFileName.ToUpper().Contains("MOVIEBASE-ALPHA"))
                    {
                        // The server is taken from the path in upper case. 17 is two backslashes
                        // plus the 15 characters of the server name matched here, so the offset
                        // fits a UNC path that starts with that name.
                        gridView.SetRowCellValue(gridView.FocusedRowHandle, "F_SERVER", "moviebase-alpha");
                        iStart = 17;
                    }
                    else if (szFileName.ToUpper().Contains("MOVIEBASE-BETA"))
                    {
                        gridView.SetRowCellValue(gridView.FocusedRowHandle, "F_SERVER", "moviebase-beta");
                        // 16 is two backslashes plus the 14 characters of this server name.
                        iStart = 16;
                    }
                    else
                    {
                        // With no known server in the path, iStart stays 0 and F_SHARE keeps its
                        // previous value.
                        gridView.SetRowCellValue(gridView.FocusedRowHandle, "F_SERVER", "Kein Server");
                        iStart = 0;
                    }

                    // Suche den Share aus des Pfadnamen heraus.
                    if (iStart > 0)
                    {
                        // For a path \\server\folder\file, skipping iStart + 1 characters drops
                        // the backslashes, the server name and the following backslash, so ss
                        // begins with the share folder.
                        string ss = szFileName.Substring(iStart + 1, szFileName.Length - (iStart + 1));
                        int iSlash = ss.IndexOf("\\", StringComparison.Ordinal);
                        // Skips the first 9 characters of the share folder and converts the rest,
                        // up to the next backslash, to a number; e.g. ss = "abcdefghi12\film.mkv"
                        // gives iSlash 11 and share 12. A folder shorter than that or a
                        // non-numeric rest throws, and the catch below shows the message.
                        string szShare = ss.Substring(9, iSlash - 9);
                        gridView.SetRowCellValue(gridView.FocusedRowHandle, "F_SHARE", Convert.ToInt32(szShare));
                    }
                    // UpdateCurrentRow posts the row, so GridViewRowUpdated runs, and the form is
                    // then marked changed for saving.
                    gridView.UpdateCurrentRow();
                    bChanged = true;
                    EditedRow();
                }
                catch (Exception ex)
                {
                    // Errors from the path parsing are only shown; values already written into the
                    // row stay there.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion









    }
}
