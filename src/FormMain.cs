/*
 * Startup and ribbon logic for the main window. The constructor applies the stored skin and
 * persists later skin changes. On Load the form restores the saved window bounds and wires the
 * version-check events. It then locates the database file, asking the user when it is missing,
 * updates and optionally backs it up, and opens it. If Kindersicherung returns a filter and the
 * password is not confirmed, that filter is added to the movie query. The query and sort state go
 * to a maximized FormTabView child, and at most once a month the user is asked whether to check
 * for updates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using Devart.Data.Universal;

namespace Videola {
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Record count shown in the status bar; filled from TableFilme.GetAnzahlSaetze during Load
        /// and also exposed through TotalRec.
        /// </summary>
        public long lTotalRec = 0;
        public bool bSl, bIl, iBe, bKs;

        private string _szLizenz = "";
        /// <summary>
        /// Sort direction handed to FormTabView at startup; only GetSortInfo in table mode changes
        /// it later.
        /// </summary>
        private bool _bAufsteigend = true;
        /// <summary>
        /// Sort key number 1 to 7; 2 matches the fallback GetSortInfo uses when no sort button is
        /// down.
        /// </summary>
        private int _iSortBegriff = 2;
        private int _aktuelleView = Consts.VIEW_OVERVIEW;
        /// <summary>
        /// Stays null until DbFilme.OpenDb succeeds; the open loop in Load relies on that null to
        /// keep retrying.
        /// </summary>
        private UniConnection _db = null;
        /// <summary>
        /// Taken from the table view's dsPoster after that view has been refreshed in Load.
        /// </summary>
        private DataSet _dsPoster = null;
        /// <summary>
        /// Path of the database file: read from the registry, possibly replaced through the open
        /// dialog, and written back to the registry only after it opened.
        /// </summary>
        private string _szDataBase = "";
        private string _szLfdNr = "";
        /// <summary>
        /// Set to this at the start of Load; ProgrammEnde closes through it and FormTabView uses it
        /// as MdiParent, so both need Load to have run.
        /// </summary>
        public Form thisForm;
        private bool _bProtokoll = false;
        /// <summary>
        /// Full SELECT on T_FILME handed to FormTabView; when the lock filter applies it carries a
        /// WHERE clause built from the Kindersicherung SQL.
        /// </summary>
        private string _szCriteria;
        private bool _bPosterViewOpen;
        /// <summary>
        /// Its four events are subscribed in Load, and this form's handlers show the results.
        /// </summary>
        private readonly WebVersionCheck _webVerCheck = new WebVersionCheck();

        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonStart;
        private RibbonPageGroup ribbonPageGroupDatei;
        private RibbonStatusBar ribbonStatusBar;
        private RibbonPage ribbonTabelle;
        private RibbonPage ribbonDetails;
        private ApplicationMenu applicationMenu;
        private BarButtonItem barButtonExit;
        private BarStaticItem labDatum;
        private BarStaticItem labFilter;
        private BarStaticItem labDBSaetze;
        private BarStaticItem labDBOpen;
        private BarStaticItem labStatus;
        private BarButtonItem barButtonItemTabellePagePrev;
        private BarButtonItem barButtonItemTabellePageNext;
        private BarButtonItem barButtonItemTabelleAddRow;
        private BarButtonItem barButtonItemTabelleFirstPage;
        private BarButtonItem barButtonItemTabelleLastPage;
        private BarButtonItem barButtonItemTabelleGotoPage;
        private RibbonPageGroup ribbonPageGroupTabelleSortFilter;
        private BarButtonItem barButtonItemTabelleSave;
        private RibbonPageGroup ribbonPageGroupTabelleAktionen;
        private BarButtonItem barButtonItemTabelleLoeschen;
        private BarButtonItem barButtonItemTabelleUndo;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarSubItem barSubItemTabelleSortOrder;
        private BarButtonItem barButtonItemAufsteigend;
        private BarButtonItem barButtonItemAbsteigend;
        private BarSubItem barSubItemTabelleSortBegriffe;
        private BarButtonItem barButtonItemTabelleSort1;
        private BarButtonItem barButtonItemTabelleSort2;
        private BarButtonItem barButtonItemTabelleSort3;
        private BarButtonItem barButtonItemTabelleSort4;
        private BarButtonItem barButtonItemTabelleSort5;
        private BarButtonItem barButtonItemTabelleSort6;
        private BarButtonItem barButtonItemTabelleSort7;
        private BarButtonItem barButtonItemTabelleFilterAn;
        private BarButtonItem barButtonItemDetailsTop;
        private RibbonPageGroup ribbonPageGroupDetailsPaging;
        private BarButtonItem barButtonItemDetailsPrev;
        private BarButtonItem barButtonItemDetailsForward;
        private BarButtonItem barButtonItemDetailsBottom;
        private BarButtonItem barButtonItemDetailsGoto;
        private BarSubItem barSubItemDetailsSortBegriffe;
        private RibbonPageGroup ribbonPageGrougSorting;
        private BarButtonItem barButtonItemDetailsSort1;
        private BarButtonItem barButtonItemDetailsAufsteigend;
        private BarButtonItem barButtonItemDetailsAbsteigend;
        private BarButtonItem barButtonItemDetailsSort2;
        private BarButtonItem barButtonItemDetailsSort3;
        private BarButtonItem barButtonItemDetailsSort4;
        private BarButtonItem barButtonItemDetailsSort5;
        private BarButtonItem barButtonItemDetailsSort6;
        private BarButtonItem barButtonItemDetailsSort7;
        private BarButtonItem barButtonItemDetailsInstertPic;
        private BarButtonItem barButtonItemDetailsLoadPic;
        private BarButtonItem barButtonItemDetailsCopyPic;
        private BarButtonItem barButtonItemDetailsDeletePic;
        private RibbonPageGroup ribbonPageGroupDetailsPoster;
        private BarButtonItem barButtonItemDetailsNeu;
        private RibbonPageGroup ribbonPageGroupDetailsAktionen;
        private BarButtonItem barButtonItemDetailsLoeschen;
        private BarButtonItem barButtonItemDetailsSave;
        private BarButtonItem barButtonItemTabelleFilterAus;
        private BarSubItem barSubItemDrucken;
        private BarButtonItem barButtonItemDruckenDrucker;
        private BarButtonItem barButtonItemDruckenVorschau;
        private BarButtonItem barButtonItemLoadDB;
        private BarButtonItem barButtonItemTabelleAnzeigeFitinWindow;
        private BarButtonItem barButtonItemTabelleAnzeigeZeilenUmbruch;
        private RibbonPageGroup ribbonPageGroupAnsicht;
        private BarButtonItem barButtonItemDateiDBLaden;
        private BarButtonItem barButtonItemInternet;
        private BarButtonItem barButtonItemDateiEnde;
        private BarButtonItem barButtonItemEditOverview;
        private RibbonPageGroup ribbonPageGroupEdit;
        private BarButtonItem barButtonItemEditDetails;
        private BarButtonItem barButtonItemExtrasOptionen;
        private BarButtonItem barButtonItemExtrasVorgaben;
        private RibbonPageGroup ribbonPageGroupExtras;
        private BarButtonItem barButtonItemExtrasWartungBackup;
        private BarButtonItem barButtonItemExtrasUpdate;
        private BarButtonItem barButtonItemExtrasRegistierungWeb;
        private BarButtonItem barButtonItemExtrasRegistierungWebLoeschen;
        private RibbonPageGroup ribbonPageGroupHilfe;
        private BarButtonItem barButtonItemHilfeAbout;
        private BarSubItem barSubItemDateiDrucken;
        private BarButtonItem barButtonItemDateiDruckenVorschau;
        private BarButtonItem barButtonItemDateiDruckenDrucker;
        private OpenFileDialog dlgOpenDatabase;
        private DefaultToolTipController defaultToolTipController;
        private BarButtonItem barButtonItemTabelleSortieren;
        private BarEditItem barEditItemTabellePage;
        private RepositoryItemSpinEdit repositoryItemSpinEdit;
        private BarButtonItem barButtonItemHilfeHilfe;
        private BarButtonItem barButtonItemDetailsGesehen;
        private BarButtonItem barButtonItemTabelleGesehen;
        private BarSubItem barSubItemCoverDrucken;
        private BarButtonItem barButtonItemCoverPreview;
        private BarButtonItem barButtonItemCoverDrucken;
        private BarButtonItem barButtonItemTabelleAnzeigeSpaltenReset;
        private BarButtonItem barButtonItemExtrasRegistierungRed;
        private BarButtonItem barButtonItemExtrasRegistierungRedLoeschen;
        private BarSubItem barSubItemDateiStatistik;
        private BarButtonItem barButtonItemDateiStatistikVorschau;
        private BarButtonItem barButtonItemDateiStatistikDrucken;
        private BarButtonItem barButtonItemTabelleDuplicate;
        private BarButtonItem barButtonItemGlobalChange;
        private BarButtonItem barButtonItemFilmVorschlag;
        private BarButtonItem barButtonItemShowSelected;
        private BarButtonItem barButtonItemUnselect;
        private BarButtonItem barButtonItemPosterView;
        private SkinDropDownButtonItem skinDropDownButtonItem1;

        public FormMain()
        {
            // The skin must be set before InitializeComponent so the controls are built with it;
            // "Dark Side" is used when the registry holds no value.
            UserLookAndFeel.Default.SkinName = WindowsRegistry.GetRegistry("Anzeige", "Skin", "Dark Side");   // Name des Skin zuvor mit dem Designer gewählt
            // Every later skin change reported by the form's LookAndFeel is written back to the
            // registry, so the next start restores it.
            LookAndFeel.StyleChanged += LookAndFeel_StyleChanged;
            InitializeComponent();
        }
        private void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            WindowsRegistry.SetRegistry("Anzeige", "Skin", UserLookAndFeel.Default.SkinName);
        }
        private void barButtonExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProgrammEnde();
        }
        private void ProgrammEnde()
        {
            // Goes through thisForm, which is assigned only in Load.
            thisForm.Close();
        }
        private static void DownloadException(Exception e)
        {
            // Shows the full exception text, including the stack trace, in a modal error box.
            MessageBox.Show(e.ToString(), "Download Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Handler for UpdateAvailableEvent: opens FormUpdateInfo modally with the true flag, the
        /// running version, the offered version, the custom text and the download link.
        /// </summary>
        private void UpdateIsAvailable(string newVersion, string downloadUrl, string abstractText, string customText)
        {
            string curVersion = VideolaVersion.szVIDEOLA_VERSION;
            FormUpdateInfo form = new FormUpdateInfo(true, curVersion, newVersion, customText, downloadUrl);
            form.ShowDialog();
        }
        private static void UpdateIsAvailableXml(XmlDocument xmlDoc)
        {
        }
        private void UpdateNotAvailable()
        {
            string curVersion = VideolaVersion.szVIDEOLA_VERSION;
            // Same dialog with the false flag: old and new version are equal, a fixed up-to-date
            // message is shown and no link is passed.
            FormUpdateInfo form = new FormUpdateInfo(false, curVersion, curVersion, "Sie haben die aktuellste Version von Videola!", "");
            form.ShowDialog();
        }
        private bool SelectDataBase()
        {
            // Resets _szDataBase to the registry path before showing the dialog, so after a cancel
            // it holds that value and not whatever it held before.
            dlgOpenDatabase.Filter = Properties.Resources.Info_DatabaseFilter;
            _szDataBase = WindowsRegistry.GetRegistry("System", "DataBase", Consts.SZ_DEFAULT_DATA_BASE);
            dlgOpenDatabase.InitialDirectory = Path.GetDirectoryName(_szDataBase);
            // A file name that does not exist yet is accepted and becomes a new, empty database.
            dlgOpenDatabase.CheckFileExists = false;
            // Returns false on cancel; the caller then decides whether to abort or retry.
            if (dlgOpenDatabase.ShowDialog() != DialogResult.OK) return false;
            _szDataBase = dlgOpenDatabase.FileName.Trim();
            if (!Procs.DbExist(_szDataBase)) DbFilme.CreateDataBase(_szDataBase, Consts.DB_CREATE_NEW);
            return true;
        }
        /// <summary>
        /// Copies the pressed state of the seven sort buttons from one ribbon page to the other
        /// (table to details when bTabelle is true), so both pages show the same sort key.
        /// </summary>
        private void SetSortInfo(bool bTabelle)
        {
            if (bTabelle)
            {
                barButtonItemDetailsSort1.Down = barButtonItemTabelleSort1.Down;
                barButtonItemDetailsSort2.Down = barButtonItemTabelleSort2.Down;
                barButtonItemDetailsSort3.Down = barButtonItemTabelleSort3.Down;
                barButtonItemDetailsSort4.Down = barButtonItemTabelleSort4.Down;
                barButtonItemDetailsSort5.Down = barButtonItemTabelleSort5.Down;
                barButtonItemDetailsSort6.Down = barButtonItemTabelleSort6.Down;
                barButtonItemDetailsSort7.Down = barButtonItemTabelleSort7.Down;
            }
            else
            {
                barButtonItemTabelleSort1.Down = barButtonItemDetailsSort1.Down;
                barButtonItemTabelleSort2.Down = barButtonItemDetailsSort2.Down;
                barButtonItemTabelleSort3.Down = barButtonItemDetailsSort3.Down;
                barButtonItemTabelleSort4.Down = barButtonItemDetailsSort4.Down;
                barButtonItemTabelleSort5.Down = barButtonItemDetailsSort5.Down;
                barButtonItemTabelleSort6.Down = barButtonItemDetailsSort6.Down;
                barButtonItemTabelleSort7.Down = barButtonItemDetailsSort7.Down;
            }
        }
        private void GetSortInfo(bool bTabelle)
        {
            if (bTabelle)
            {
                // The first pressed button in the order 1, 3, 4, 5, 6, 7 wins; with none pressed
                // the key falls back to 2, so Sort2 is never tested directly.
                if (barButtonItemTabelleSort1.Down) _iSortBegriff = 1;
                else if (barButtonItemTabelleSort3.Down) _iSortBegriff = 3;
                else if (barButtonItemTabelleSort4.Down) _iSortBegriff = 4;
                else if (barButtonItemTabelleSort5.Down) _iSortBegriff = 5;
                else if (barButtonItemTabelleSort6.Down) _iSortBegriff = 6;
                else if (barButtonItemTabelleSort7.Down) _iSortBegriff = 7;
                else _iSortBegriff = 2;
                // The direction is read only from the table page; the details branch leaves
                // _bAufsteigend unchanged.
                _bAufsteigend = barButtonItemAufsteigend.Down;
            }
            else
            {
                if (barButtonItemDetailsSort1.Down) _iSortBegriff = 1;
                else if (barButtonItemDetailsSort3.Down) _iSortBegriff = 3;
                else if (barButtonItemDetailsSort4.Down) _iSortBegriff = 4;
                else if (barButtonItemDetailsSort5.Down) _iSortBegriff = 5;
                else if (barButtonItemDetailsSort6.Down) _iSortBegriff = 6;
                else if (barButtonItemDetailsSort7.Down) _iSortBegriff = 7;
                else _iSortBegriff = 2;
            }
        }
        /// <summary>
        /// Switches only the first, previous, next and last record buttons; the Goto button keeps
        /// its state.
        /// </summary>
        private void ActivateDetailsShortCuts(bool bActivate)
        {
            if (bActivate)
            {
                barButtonItemDetailsPrev.Enabled = true;
                barButtonItemDetailsForward.Enabled = true;
                barButtonItemDetailsTop.Enabled = true;
                barButtonItemDetailsBottom.Enabled = true;
            }
            else
            {
                barButtonItemDetailsPrev.Enabled = false;
                barButtonItemDetailsForward.Enabled = false;
                barButtonItemDetailsTop.Enabled = false;
                barButtonItemDetailsBottom.Enabled = false;
            }
        }
        /// <summary>
        /// Setter-only pass-throughs let other code enable or disable ribbon buttons and read or
        /// set status captions without reaching the private bar items.
        /// </summary>
        public bool BarButtonItemDetailsNeuEnable { set { barButtonItemDetailsNeu.Enabled = value; } }
        public bool BarButtonItemDetailsSaveEnable { set { barButtonItemDetailsSave.Enabled = value; } }
        public bool BarButtonItemTabelleSaveEnable { set { barButtonItemTabelleSave.Enabled = value; } }
        public bool BarButtonItemTabelleUndoEnable { set { barButtonItemTabelleUndo.Enabled = value; } }
        public bool BarButtonItemTabelleLoeschenEnable { set { barButtonItemTabelleLoeschen.Enabled = value; } }
        public bool BarButtonItemTabelleAddRowEnable { set { barButtonItemTabelleAddRow.Enabled = value; } }
        public string StatusBarCaption { get { return labStatus.Caption; } set { labStatus.Caption = value; } }
        public string DbSaetzeCaption { get { return labDBSaetze.Caption; } set { labDBSaetze.Caption = value; } }
        public long TotalRec { get { return lTotalRec; } set { lTotalRec = value; } }
        public string AktuellerIndex { get { return _szLfdNr; } set { _szLfdNr = value; } }
        #region Events
        /// <summary>
        /// The order below matters: the ribbon and window are prepared first, then the database is
        /// found, updated, backed up and opened. The lock query is built before the table view is
        /// created, and the update check comes last.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The wait cursor is reset only at the end of this method, which every path reaches
            // because Application.Exit does not leave it.
            Procs.WaitCursor(true);

            thisForm = this;
            // Makes the ribbon items and pages exist now, so the Enabled settings and the Pages[1]
            // index used below apply.
            ribbon.ForceInitialize();

            // Convert.ToBoolean accepts only "True" or "False" text, case-insensitively; any other
            // registry text throws FormatException.
            barButtonItemInternet.Enabled = Convert.ToBoolean(WindowsRegistry.GetRegistry("Web", "MovieDB", "False")); ;
            this.Text = "Videola - " + Properties.Resources.Info_Fenstertitel + _szLizenz;

            string szDataDir;
            
            //---------------------------------------------------------------
            // Laden der gespeicherten Windows-Koordinaten aus den Registry
            //---------------------------------------------------------------
            if (Convert.ToBoolean(WindowsRegistry.GetRegistry("WindowsKoord", "Speichern", "False")))
            {
                var iWidth = WindowsRegistry.GetRegistry("WindowsKoord", "Width", 0);
                var iHeight = WindowsRegistry.GetRegistry("WindowsKoord", "Height", 0);
                var iTop = WindowsRegistry.GetRegistry("WindowsKoord", "Top", 0);
                var iLeft = WindowsRegistry.GetRegistry("WindowsKoord", "Left", 0);
                // A stored size of zero or less keeps the designer size; a negative position is
                // clamped, so Top of -8 becomes 0 and keeps the window on screen.
                if ((iWidth > 0) && (iHeight > 0))
                {
                    Width = iWidth;
                    Height = iHeight;
                    Top = iTop < 0 ? 0 : iTop;
                    Left = iLeft < 0 ? 0 : iLeft;
                }
            }

            //-------------------------
            // Event-Handling festlegen
            //-------------------------
            // The check reports from a pool thread; the dialogs are opened on the UI thread.
            _webVerCheck.ExceptionOccurredEvent += e => BeginInvoke((Action)(() => DownloadException(e)));
            _webVerCheck.UpdateAvailableEvent += (n, d, a, c) => BeginInvoke((Action)(() => UpdateIsAvailable(n, d, a, c)));
            _webVerCheck.UpdateAvailableXmlDocEvent += UpdateIsAvailableXml;
            _webVerCheck.UpdateUnavailableEvent += () => BeginInvoke((Action)UpdateNotAvailable);

            //--------------------------------------------
            // Verzeichnis unter dem das Prog. installiert
            // ist ermitteln und Default-Datenverzeichnis für den
            // Backup holen.
            //--------------------------------------------
            var szProgramDir = Directory.GetCurrentDirectory();
            var cSeparator = Path.DirectorySeparatorChar;
            szDataDir = szProgramDir + cSeparator + "DATA";

            //----------------------------
            // alle Vorgaben aus der Registry holen
            //----------------------------
            bool bOk = true;
            _szDataBase = WindowsRegistry.GetRegistry("System", "DataBase", Consts.SZ_DEFAULT_DATA_BASE);

            // Runs at most once because both branches break; when the file exists the body is
            // skipped and bOk stays true.
            while (!Procs.DbExist(_szDataBase))
            {
                // Cancel at this prompt, or in the following file dialog, sets bOk to false and
                // the application exits below.
                if (Procs.AktionsMessage(Properties.Resources.ERR_OPENDBLOAD, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    if (SelectDataBase()) labDBOpen.Caption = _szDataBase;
                    else bOk = false;
                    labDBOpen.Caption = Properties.Resources.NO_DATABASE;
                    break;
                }
                else
                {
                    bOk = false;
                    labDBOpen.Caption = Properties.Resources.NO_DATABASE;
                    break;
                }
            }
            if (bOk)
            {
                _bProtokoll = Convert.ToBoolean(WindowsRegistry.GetRegistry("System", "Protokoll", "False"));

                //------------------
                // Aktualisierungen
                //------------------
                DbUpdate.DbAktuell(_szDataBase);

                //----------------------
                // Backup-Datenbank-Kopie anlegen
                //----------------------
                if (Convert.ToBoolean(WindowsRegistry.GetRegistry("System", "BackupStart", "False")))
                {
                    var szZiel = WindowsRegistry.GetRegistry("System", "BackupDir", szDataDir);
                    var szDbName = WindowsRegistry.GetRegistry("System", "BackupDB", "DBFILME_BAK");

                    // Target is BackupDir, a separator, the trimmed backup name and ".DB3"; "
                    // DBFILME_BAK " gives ...\DBFILME_BAK.DB3. A failed copy only shows a message,
                    // and startup continues.
                    if (!Procs.DateiKopieren(_szDataBase, szZiel + Path.DirectorySeparatorChar + szDbName.Trim() + ".DB3"))
                        Procs.ShowFehlerMessage(Properties.Resources.ERR_DBBACKUP);
                }

                labDatum.Caption = DateTime.Now.ToShortDateString();

                // bOk is reused and now means that the database opened.
                bOk = false;
                // Each failed open shows an error and offers the file dialog again; the loop ends
                // on success or when the user cancels the dialog.
                while (_db == null)
                {
                    _db = DbFilme.OpenDb(_szDataBase, false, true);
                    if (_db == null)
                    {
                        Procs.ShowFehlerMessage(Properties.Resources.ERR_DBOPEN);
                        if (SelectDataBase()) continue;
                        break;
                    }
                    // Storing the path only after a successful open keeps the registry pointing at
                    // a file that opened.
                    WindowsRegistry.SetRegistry("System", "DataBase", _szDataBase);
                    bOk = true;
                }
                if (bOk)
                {
                    // A null result means no lock is set, and the unfiltered query is used.
                    var szKsSql = Kindersicherung.GetKinderSicherungSql(_db);
                    if (szKsSql == null)
                    {
                        _szCriteria = Consts.SZ_TAB_SQL;
                    }
                    else
                    {
                        var passwordBox = new FormKsPasswordBox();
                        passwordBox.ShowDialog();
                        // bKs stays true unless the entered password is confirmed by
                        // Kindersicherung.PasswordOk; a cancelled dialog and a wrong password both
                        // lead to the filtered query.
                        bKs = true;
                        if (passwordBox.bOk)
                        {
                            if (Kindersicherung.PasswordOk(passwordBox.szPasswort, _db))
                            {
                                bKs = false;
                                _szCriteria = Consts.SZ_TAB_SQL;
                            }
                            else
                            {
                                _szCriteria = Consts.SZ_TAB_SQL + " WHERE " + szKsSql;
                            }
                        }
                        else
                        {
                            _szCriteria = Consts.SZ_TAB_SQL + " WHERE " + szKsSql;
                        }
                    }
                    labDBOpen.Caption = _szDataBase;
                    // The count comes from TableFilme.GetAnzahlSaetze on the open connection and
                    // does not depend on the lock filter in _szCriteria.
                    lTotalRec = TableFilme.GetAnzahlSaetze(_db);
                    labDBSaetze.Caption = String.Format("{0} {1}", lTotalRec,Properties.Resources.ANZAHL_FILME);
                    // The table view gets the query and the current sort key and direction at
                    // construction. ShowGrid, SetNewDb and TabRefresh run in this order before
                    // dsPoster is read and the form is shown.
                    var formTables = new FormTabView(_db, _szCriteria, _iSortBegriff, _bAufsteigend) {MdiParent = thisForm};
                    formTables.ShowGrid();
                    formTables.SetNewDb(_db);
                    formTables.TabRefresh(_db);
                    _dsPoster = formTables.dsPoster;
                    formTables.WindowState = FormWindowState.Maximized;
                    formTables.Show();
                    WindowState = FormWindowState.Maximized;
                    // The overview is now open, so its button is disabled and the details page is
                    // hidden. Pages[1] depends on the page order set in the designer.
                    barButtonItemEditOverview.Enabled = false;
                    ribbonDetails.Visible = false;
                    ribbon.SelectedPage = ribbon.Pages[1];
                }
                else
                {
                    // Application.Exit does not return early, so the update check and the cursor
                    // reset below still run.
                    Application.Exit();
                }

            }
            else
            {
                Application.Exit();
            }

            // Auto-update is on unless the registry says otherwise.
            if (Convert.ToBoolean(WindowsRegistry.GetRegistry("AutoUpdate", "AutoUpdate", "True")))
            {
                // A missing entry gives the default date, which is always due, so the first start
                // only stores next month's date without asking.
                var dtNextUpdate = Procs.GetDate(WindowsRegistry.GetRegistry("AutoUpdate", "NextUpdate", "01/01/1900"), "de-DE", "de");
                // The date is compared without the time of day. A stored date of the 15th with
                // today the 20th is due, so the next date becomes today plus one month.
                if (dtNextUpdate <= Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                {
                    WindowsRegistry.SetRegistry("AutoUpdate", "NextUpdate", DateTime.Now.AddMonths(1).ToShortDateString());
                    // The prompt appears only when a real earlier date was stored; the default
                    // date skips it.
                    if (dtNextUpdate > Convert.ToDateTime("01/01/1900"))
                    {
                        if (Procs.AktionsMessage(Properties.Resources.ACT_CHECKUPDATE, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CheckForUpdate();
                        }
                    }
                }
            }

            Procs.WaitCursor(false);
        }
        #endregion Events
    }
}
