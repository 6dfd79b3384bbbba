/*
 * Runs the main window of a film catalogue: on load it restores the saved window size, finds and
 * opens the film database, optionally copies it to a backup file, and asks for the
 * child-protection password when a protection rule exists. The chosen base query is kept in
 * cCriteria, and the one shared connection in _DB3Connection is handed to every child form it
 * opens. The tab view child receives these at start, is reset to cCriteria by FilterReset, and is
 * given a new query by Suchen; DetailsBearbeiten hides it and opens a details child for its
 * current row. Two sets of seven display buttons, one on the grid page and one on the tab page,
 * are kept in step and read into iGV and bNA. A monthly update check runs at the end of loading,
 * and its result events show an update info dialog.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Videola;
using Videola.Properties;
using magiXXfactory;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using System.Xml;
using Devart.Data.Universal;

namespace Videola
{
    public partial class frmMain : RibbonForm
    {
        /// <summary>
        /// The single database connection for the whole session; it stays null until the open loop
        /// in frmMainLoad succeeds, and it is passed to the tab view, the search dialog and the
        /// details form.
        /// </summary>
        private UniConnection _DB3Connection = null;
        /// <summary>
        /// Full path of the database file; it is filled from the registry and replaced by
        /// OpenDBFile when the user picks another file.
        /// </summary>
        private string _CurrentDB = "";

        /// <summary>
        /// Number of films counted at startup; it is shown in the status bar and exposed through
        /// TotalRec.
        /// </summary>
        public long lTotalRec;
        /// <summary>
        /// Set to this form in frmMainLoad, so Beenden and the MDI child setup rely on Load having
        /// run first.
        /// </summary>
        public Form thisForm;

        /// <summary>
        /// Suffix for the window title, set by VersionAnzeigen from the result of the registrierung
        /// checks.
        /// </summary>
        private string cStaZusatz = "";
        /// <summary>
        /// Set by VersionAnzeigen to 0, 1 or 2 from the registrierung checks, and passed on to the
        /// tab view and details forms.
        /// </summary>
        public int iVl = 0;

        public bool bSl = false;
        public bool bIl = false;
        public bool iBe = false;

        /// <summary>
        /// Current display mode; AnzeigeParameterSetzen rewrites it from whichever display button
        /// is down.
        /// </summary>
        private int iGV = 2;      // DarstellungGrid/Liste : 1 Alle Daten, 2 Deutsche Titel, 3 Orginal Titel , 4 Erscheinungsjahr, 5 Genre, 6 FSK , 7 Bewertung
        /// <summary>
        /// Copied from barButtonItemSelectAnvon.Down by AnzeigeParameterSetzen, and only when
        /// called for the grid side.
        /// </summary>
        private bool bNA = true;

        // Kindersicherung
        public bool bKs = false;
        /// <summary>
        /// Current record number taken from the tab view before the details form opens; empty means
        /// no row was active.
        /// </summary>
        private string cAktLfdNr = "";

        // Protokoll
        private bool bProtokoll = false;
        /// <summary>
        /// Base select statement chosen at startup; it carries the child-protection WHERE clause
        /// when protection stays on, and FilterReset restores the tab view to it.
        /// </summary>
        private string cCriteria = ""; // aktuelle Kommando ohne Parameter

        /// <summary>
        /// Its four result events are subscribed in frmMainLoad; webVersionCheck1_Click starts the
        /// check.
        /// </summary>
        private readonly webVersionCheck webVersionCheck1 = new webVersionCheck();

        private System.ComponentModel.IContainer components;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPageStart;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar1;
        private RibbonPage ribbonPageTabelle;
        private RibbonPage ribbonPage_Details;
        private ApplicationMenu applicationMenu1;
        private BarButtonItem barItemBeenden;
        private BarStaticItem barStaticItemZeit;
        private BarStaticItem barStaticItemFilterMsg;
        private BarStaticItem barStaticItemSaetze;
        private BarStaticItem barStaticItemDatenbank;
        private BarStaticItem barStaticItemStatusBar;
        private BarButtonItem barButtonItemTabellePagePrev;
        private BarButtonItem barButtonItemTabellePageNext;
        private BarButtonItem barButtonItemTabelleAddRow;
        private BarButtonItem barButtonItemTabelleFirstPage;
        private BarButtonItem barButtonItemTabelleLastPage;
        private BarButtonItem barButtonItem1;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem barButtonItemTabelleSave;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem barButtonItemTabelleLoeschen;
        private BarButtonItem barButtonItemTabelleUndo;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItemSelectAnvon;
        private BarButtonItem barButtonItem4;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItemAllesAnzeigen;
        private BarButtonItem barButtonItemDeutscheTitelAnzeigen;
        private BarButtonItem barButtonItemOrginalTitelAnzeigen;
        private BarButtonItem barButtonItemErscheinungsjahrAnzeigen;
        private BarButtonItem barButtonItemGenreAnzeigen;
        private BarButtonItem barButtonItemFSKAnzeige;
        private BarButtonItem barButtonItemBewertungAnzeigen;
        private BarButtonItem barButtonItemMeldungKeine;
        private BarButtonItem barButtonItemAnzeigeneinstellungenGrid;
        private RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem barButtonItemDublikate;
        private BarButtonItem barButtonItemOriginalfilme;
        private BarButtonItem barButtonItemTabPage;
        private BarButtonItem barButtonItem5;
        private BarSubItem barSubItem3;
        private RibbonPageGroup ribbonPageGroup5;
        private BarButtonItem barButtonItemAllesAnzeigenT;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItemDeutscheTitelAnzeigenT;
        private BarButtonItem barButtonItemOrginalTitelAnzeigenT;
        private BarButtonItem barButtonItemErscheinungsjahrAnzeigenT;
        private BarButtonItem barButtonItemGenreAnzeigenT;
        private BarButtonItem barButtonItemFSKAnzeigenT;
        private BarButtonItem barButtonItemBewertungAnzeigenT;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem barButtonItemDetailsNeu;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItemDetailsSave;
        private BarButtonItem barButtonItemMeldungOff;
        private BarSubItem barSubItem4;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        private BarButtonItem barButtonItem17;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barItemFilterOff;
        private BarButtonItem barButtonItem19;
        private BarButtonItem barButtonItemFilterOn;
        private RibbonPageGroup ribbonPageGroup9;
        private BarButtonItem barButtonItemEditDetails;
        private BarButtonItem barButtonItem20;
        private BarButtonItem barButtonItem21;
        private RibbonPageGroup ribbonPageGroup10;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItem25;
        private BarButtonItem barButtonItem26;
        private BarButtonItem barButtonItem27;
        private RibbonPageGroup ribbonPageGroup11;
        private BarButtonItem barButtonItem28;
        private BarButtonItem barButtonItem29;
        private BarSubItem barSubItem5;
        private BarButtonItem barButtonItem30;
        private BarButtonItem barButtonItem31;
        private OpenFileDialog openFileDialog1;
        private DefaultToolTipController defaultToolTipController1;
        private BarButtonItem barButtonItem32;
        private BarEditItem barEditItem1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private BarButtonItem barButtonItem33;
        private BarButtonItem barButtonItem34;
        private BarButtonItem barButtonItem35;
        private BarSubItem barSubItem6;
        private BarButtonItem barButtonItem36;
        private BarButtonItem barButtonItem37;
        private BarButtonItem barButtonItem38;
        private BarButtonItem barButtonItem39;
        private BarButtonItem barButtonItem40;
        private BarSubItem barSubItem7;
        private BarButtonItem barButtonItem41;
        private BarButtonItem barButtonItem42;
        private BarButtonItem barButtonItemRegistrieren;
        private BarButtonItem barButtonItem43;
        private BarButtonItem barButtonItem44;
        private BarButtonItem barButtonItemLizenz;
        private BarButtonItem barButtonItem45;
        private BarButtonItem barButtonItem46;
        private BarButtonItem barButtonItem47;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ribbon exit item closes the main form through Beenden.
        /// </summary>
        private void barItemBeenden_ItemClick(object sender, ItemClickEventArgs e)
        {
            Beenden();
        }

        // Sachen plazieren :
        public string StatusBarCaption { get => barStaticItemStatusBar.Caption; set => barStaticItemStatusBar.Caption = value; }
        /// <summary>
        /// Status-bar captions and the record count are public so child forms can update them.
        /// </summary>
        public string DbSaetzeCaption { get => barStaticItemSaetze.Caption; set => barStaticItemSaetze.Caption = value; }
        public long TotalRec { get => lTotalRec; set => lTotalRec = value; }

        /// <summary>
        /// Startup sequence; each later step depends on the earlier ones, because the title needs
        /// cStaZusatz, the connection needs _CurrentDB, and the tab view needs both the connection
        /// and cCriteria.
        /// </summary>
        private void frmMainLoad(Object sender, EventArgs e)
        {
            // The wait cursor is switched off again only at the very end of this method.
            procs.WaitCursor(true);

            // Stored before any child form is created, since the child forms use it as their
            // MdiParent.
            thisForm = this;

            // Hidden first; VersionAnzeigen shows it again when iVl becomes 1 or 2, so this line
            // must stay before that call.
            barItemFilterOff.Visibility = BarItemVisibility.Never;  // Ausschalten

            // Forces the ribbon to build its items before VersionAnzeigen changes their
            // visibility.
            ribbonControl1.ForceInitialize();
            // Fills cStaZusatz, which the title on the next line uses; the title set inside
            // VersionAnzeigen is then replaced by that line.
            VersionAnzeigen();

            this.Text = string.Format("{0} - {1}{2}", "Videola Next Edition", Resources.Info_Fenstertitel, cStaZusatz);

            //////////////////////////////////////////////////////////////
            // Fenstergrösse aus der Registry holen :
            //////////////////////////////////////////////////////////////
            if (Convert.ToBoolean(windowsRegistry.GetRegistry("WindowsKoord", "Speichern", "False")))
            {
                // A stored size is applied only when both width and height are positive; a missing
                // value reads as 0 and leaves the designer size in place.
                int cx = windowsRegistry.GetRegistry("WindowsKoord", "Width", 0);
                int cy = windowsRegistry.GetRegistry("WindowsKoord", "Height", 0);
                int ct = windowsRegistry.GetRegistry("WindowsKoord", "Top", 0);
                int cl = windowsRegistry.GetRegistry("WindowsKoord", "Left", 0);

                if ((cx > 0) && (cy > 0))
                {
                    this.Width = cx;
                    this.Height = cy;
                    // Negative positions are clamped, so a stored Top of -8 becomes 0 and the
                    // title bar stays on screen.
                    this.Top = ct < 0 ? 0 : ct;
                    this.Left = cl < 0 ? 0 : cl;
                }
            }

            // Subscribed before the update check at the end of this method, so its results reach
            // the handlers below.
            webVersionCheck1.ExceptionOccurredEvent += webVersionCheck1_ExceptionOccurredEvent;
            webVersionCheck1.UpdateAvailableEvent += webVersionCheck1_UpdateAvailableEvent;
            webVersionCheck1.UpdateAvailableXmlDocEvent += webVersionCheck1_UpdateAvailableXmlDocEvent;
            webVersionCheck1.UpdateUnavailableEvent += webVersionCheck1_UpdateUnavailableEvent;

            //////////////////////////////////////////////////////////////
            // Datenbankdatei öffnen :
            //////////////////////////////////////////////////////////////

            // Verzeichnis auslesen.  Danach wird in dem Verzeichnis gesucht und editiert
            string cBackupDirWork = System.IO.Directory.GetCurrentDirectory().ToUpper() + Path.DirectorySeparatorChar.ToString() + "DATA";

            // Datenbank :
            _CurrentDB = windowsRegistry.GetRegistry("System", "DataBase", "c:\\programme\\videola\\data\\DBFILME.DB3");

            // Stays true unless the user cancels finding a database; a false value skips
            // everything up to the update check.
            bool OpenIt = true;
            // Both branches end in break, so this loop body runs at most once; a path picked in
            // OpenDBFile is tested again only by the open loop further down.
            while (!procs.DbExist(_CurrentDB))
            {
                if (procs.AktionsMessage(Resources.ERR_OPENDBLOAD, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    if (OpenDBFile())
                    {
                        barStaticItemDatenbank.Caption = _CurrentDB;
                    }
                    else
                    {
                        OpenIt = false;
                    }
                    barStaticItemDatenbank.Caption = Resources.NO_DATABASE;
                    break;
                }
                else
                {
                    OpenIt = false;
                    barStaticItemDatenbank.Caption = Resources.NO_DATABASE;
                    break;
                }
            }

            if (OpenIt)
            {
                // Logging of filter and details actions through procs.WriteProtokol is switched on
                // only by this registry value, and it is read only when a database was found.
                bProtokoll = Convert.ToBoolean(windowsRegistry.GetRegistry("System", "Protokoll", "False"));
                // Called with the database path before the backup copy and before this form opens
                // its connection.
                dbUpdate.DbAktuell(_CurrentDB);

                // Datensicherung :
                if (Convert.ToBoolean(windowsRegistry.GetRegistry("System", "BackupStart", "False")))
                {
                    // With no registry values, the target is DATA below the upper-cased working
                    // directory, so C:\Films gives C:\FILMS\DATA\DBFILME_BAK.DB3.
                    string cBackupDir = windowsRegistry.GetRegistry("System", "BackupDir", cBackupDirWork);
                    string cBackupDb = windowsRegistry.GetRegistry("System", "BackupDB", "DBFILME_BAK");

                    // The copy is made before this form opens its connection; a failed copy only
                    // shows an error, and startup goes on.
                    if (!(procs.DateiKopieren(_CurrentDB, cBackupDir + @"\" + cBackupDb.Trim() + ".DB3")))  // Copy(Filename1, Filename2)
                    {
                        procs.ShowFehlerMessage(Resources.ERR_DBBACKUP);
                    }
                }

                // Zeitanzeige : 
                barStaticItemZeit.Caption = DateTime.Now.ToShortDateString();

                //----------------------------------------------------

                OpenIt = false;
                // Repeats until a connection opens: each failure shows an error and offers the
                // file dialog again, and cancelling the dialog leaves the connection null and ends
                // the loop.
                while (_DB3Connection == null)
                {
                    // The two flags are passed to dbFilme.OpenDb as they stand; a null result
                    // means the open failed.
                    _DB3Connection = dbFilme.OpenDb(_CurrentDB, false, true);  // kein Prompt

                    if (_DB3Connection == null)
                    {
                        procs.ShowFehlerMessage(Resources.ERR_DBOPEN);
                        if (OpenDBFile())   // neu suchen
                        {
                            continue;
                        }
                        else
                            break;
                    }
                    else
                    {
                        // The path is written back only after a successful open, so the next start
                        // goes straight to the file that worked.
                        windowsRegistry.SetRegistry("System", "DataBase", _CurrentDB);
                        OpenIt = true;
                    }
                }

                if (OpenIt)
                {
                    // Tabellenfelder festlegen.
                    string Ks = kindersicherung.GetKinderSicherungSql(_DB3Connection);
                    // A null rule means no child protection is set up, so the full table is shown
                    // without any password prompt.
                    if (Ks == null)
                    {
                        cCriteria = "select  F_INDEX, F_SYNCID, F_SELECT, F_PRINT, F_BOX_NR, F_BILD, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_SPRACHE, F_INHALT, F_GENRE, F_FSK, F_QUALITAET, F_BEWERTUNG, F_TONFORMAT, F_2D3D, F_KOMMENTAR, F_GESEHEN FROM T_FILME ";
                    }
                    else
                    {
                        // The password dialog is modal, so the query below is chosen only after
                        // the user closes it.
                        frmKsPasswordBox KsPasswortBox = new frmKsPasswordBox();
                        KsPasswortBox.ShowDialog();

                        // Protection is assumed on and is cleared only by a confirmed, correct
                        // password; a wrong password or a cancelled dialog both keep the WHERE
                        // rule.
                        bKs = true;
                        if (KsPasswortBox.bOk)
                        {
                            if (kindersicherung.PasswordOk(KsPasswortBox.szPasswort, _DB3Connection))
                            {
                                bKs = false;
                                cCriteria = "select  F_INDEX, F_SYNCID, F_SELECT, F_PRINT, F_BOX_NR, F_BILD, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_SPRACHE, F_INHALT, F_GENRE, F_FSK, F_QUALITAET, F_BEWERTUNG, F_TONFORMAT, F_2D3D, F_KOMMENTAR, F_GESEHEN FROM T_FILME ";
                            }
                            else
                            {
                                cCriteria = "select  F_INDEX, F_SYNCID, F_SELECT, F_PRINT, F_BOX_NR, F_BILD, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_SPRACHE, F_INHALT, F_GENRE, F_FSK, F_QUALITAET, F_BEWERTUNG, F_TONFORMAT, F_2D3D, F_KOMMENTAR, F_GESEHEN FROM T_FILME " + " WHERE " + Ks;
                            }
                        }
                        else
                        {
                            cCriteria = "select  F_INDEX, F_SYNCID, F_SELECT, F_PRINT, F_BOX_NR, F_BILD, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_SPRACHE, F_INHALT, F_GENRE, F_FSK, F_QUALITAET, F_BEWERTUNG, F_TONFORMAT, F_2D3D, F_KOMMENTAR, F_GESEHEN FROM T_FILME " + " WHERE " + Ks;
                        }
                    }

                    barStaticItemDatenbank.Caption = _CurrentDB;
                    // The count is taken after the query is chosen; a caption such as "1250 " plus
                    // the resource text is shown next.
                    lTotalRec = tableFilme.GetAnzahlSaetze(_DB3Connection);

                    barStaticItemSaetze.Caption = string.Format("{0} {1}", lTotalRec, Resources.ANZAHL_FILME);

                    // The tab view gets the connection, the base query, iVl and the current
                    // display settings; ShowGrid, SetNewDb and TabRefresh are called before Show,
                    // in this order.
                    frmTabView f = new frmTabView(_DB3Connection, cCriteria, iVl, iGV, bNA);
                    f.MdiParent = thisForm;
                    f.ShowGrid(); // Nur für Tabs
                    f.SetNewDb(_DB3Connection);
                    f.TabRefresh(_DB3Connection);
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                    WindowState = FormWindowState.Maximized;

                    // The filter-on button stays disabled while the tab view is shown, and
                    // DetailsBearbeiten enables it.
                    barButtonItemFilterOn.Enabled = false;

                    ribbonPage_Details.Visible = false;

                    //----------------------------------------------------
                    // Als Vorselection den ersten Tab anzeigen :
                    ribbonControl1.SelectedPage = ribbonControl1.Pages[1];
                }
                else
                {
                    // Reached when no connection could be opened; this method keeps running after
                    // Application.Exit, so the update check below still runs.
                    Application.Exit();
                }
            }
            else
            {
                Application.Exit();
            }

            //////////////////////////////////////////////////////////////
            //
            // auf neue Versionen testen :
            //
            //////////////////////////////////////////////////////////////
            if (Convert.ToBoolean(windowsRegistry.GetRegistry("AutoUpdate", "AutoUpdate", "True"))) // Vordereinstellung ist True
            {
                // The stored date is parsed with the German culture; without a stored value it is
                // 01/01/1900, which counts as "never checked".
                DateTime NextUpdate = procs.GetDate(windowsRegistry.GetRegistry("AutoUpdate", "NextUpdate", "01/01/1900"), "de-DE", "de");  // aktuelle
                // Round-tripping today through ToShortDateString drops the time, so a check due
                // today matches at any hour.
                if (NextUpdate <= Convert.ToDateTime(DateTime.Now.ToShortDateString()))  // entweder Heute oder
                {
                    // The next date is saved before the user is asked, so answering No still
                    // postpones the question by one month.
                    windowsRegistry.SetRegistry("AutoUpdate", "NextUpdate", DateTime.Now.AddMonths(1).ToShortDateString()); // in einem Monat

                    // On the very first run the stored value is the 1900 default, so only the next
                    // date is written and no prompt appears; e.g. the first start schedules a
                    // check one month later, and the prompt comes at the first start on or after
                    // that date.
                    if (NextUpdate > Convert.ToDateTime("01/01/1900"))
                    {
                        if (procs.AktionsMessage(Resources.ACT_CHECKUPDATE, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            webVersionCheck1_Click();
                        }
                    }
                }
            }
            procs.WaitCursor(false);
        }

        // Registrierungsstatus ermitteln und im Fenstertitel anzeigen
        private void VersionAnzeigen()
        {
            // Sets iVl and the title suffix from two registrierung checks: neither true gives 0
            // and an unregistered suffix, Sta alone gives 1 with _sTa as suffix, and Yep gives 2.
            if (!registrierung.Yep())
            {
                if (!registrierung.Sta())
                {
                    cStaZusatz = " (Unregistriert) ";
                    iVl = 0;
                }
                else
                {
                    cStaZusatz = registrierung._sTa;
                    iVl = 1;
                    // The filter-off button becomes visible for iVl 1 and 2, but not for 0.
                    barItemFilterOff.Visibility = BarItemVisibility.Always;
                }
            }
            else
            {
                // With iVl 2 the register button is hidden and the licence button is shown
                // instead.
                barButtonItemRegistrieren.Visibility = BarItemVisibility.Never;
                barButtonItemLizenz.Visibility = BarItemVisibility.Always;
                barItemFilterOff.Visibility = BarItemVisibility.Always;
                iVl = 2;
            }

            // A Done value of 1 triggers installationsStatistik.Upp once; the Installation key is
            // then deleted so later starts skip this.
            if (windowsRegistry.GetRegistry("Installation", "Done", 0) == 1)
            {
                installationsStatistik.Upp();
                windowsRegistry.DelRegistry("Installation");
            }

            // frmMainLoad replaces this title right after this method returns.
            this.Text = "Videola Next Edition" + cStaZusatz;
        }

        // Wird vom Tab aus angestossen, wenn Details angezeigt wird.
        public bool BarButtonItemEditDetailsEnable { set => barButtonItemEditDetails.Enabled = value; }

        // Wird von den Details angestossen.
        public bool BarButtonItemDetailsNeuEnable { set => barButtonItemDetailsNeu.Enabled = value; }
        /// <summary>
        /// Setters let the details and tab forms switch these ribbon buttons on and off.
        /// </summary>
        public bool BarButtonItemDetailsSaveEnable { set => barButtonItemDetailsSave.Enabled = value; }


        public bool BarButtonItemTabelleSaveEnable { set => barButtonItemTabelleSave.Enabled = value; }
        public bool BarButtonItemTabelleUndoEnable { set => barButtonItemTabelleUndo.Enabled = value; }
        public bool BarButtonItemTabelleLoeschenEnable { set => barButtonItemTabelleLoeschen.Enabled = value; }
        public bool BarButtonItemTabelleAddRowEnable { set => barButtonItemTabelleAddRow.Enabled = value; }
        public bool BarButtonItemTabellePagePrevEnable { set => barButtonItemTabellePagePrev.Enabled = value; }
        public bool BarButtonItemTabellePageNextEnable { set => barButtonItemTabellePageNext.Enabled = value; }
        public bool BarButtonItemTabelleFirstPageEnable { set => barButtonItemTabelleFirstPage.Enabled = value; }
        public bool BarButtonItemTabelleLastPageEnable { set => barButtonItemTabelleLastPage.Enabled = value; }

        /// <summary>
        /// Runs a search: unsaved tab edits are saved first, the search dialog collects criteria,
        /// and the tab view is reloaded with the base column list plus those criteria.
        /// </summary>
        private void Suchen()
        {
            // The cast assumes the tab view is open; if it is not, the bChanged check on the next
            // line throws.
            frmTabView TabView = ((frmTabView)ParentFormOpen("frmTabView"));
            if (TabView.bChanged)
            {
                TabView.Sichern();
            }

            procs.WaitCursor(true);

            // Passes bKs, so the dialog knows whether child protection is still on.
            frmSuchen frm = new frmSuchen(_DB3Connection, bKs);
            frm.ShowDialog();
            // A dialog closed without confirming ends the method here, and the grid and ribbon
            // stay as they were.
            if (!frm.bSuchen)
            {
                return;
            }

            barButtonItemEditDetails.Enabled = true; barButtonItemFilterOn.Enabled = false;

            ribbonPageTabelle.Visible = true; ribbonPage_Details.Visible = false;

            // Reads the grid-side buttons into iGV and bNA, then mirrors them onto the tab-side
            // buttons.
            AnzeigeParameterSetzen(true);
            RadioTab_Changed(true);

            // Any exception while closing the details form is ignored, so the search continues.
            try
            {
                ((frmDetails)ParentFormOpen("frmDetails")).CloseVidEdit();  // Falls Nach der Suche auf Details geschaltet wird
            }
            catch
            {
            }
            try
            {
                TabView.WindowState = FormWindowState.Maximized;
                TabView.Show();

                // A null criteria string leaves the tab view's current query unchanged.
                if (frm.szCriteria != null)
                {
                    // The criteria are appended right after "FROM T_FILME ", so they must form a
                    // valid continuation of that statement; unlike cCriteria, this string does not
                    // add the child-protection WHERE clause.
                    TabView.szCriteria = "select  F_INDEX, F_SYNCID, F_SELECT, F_PRINT, F_BOX_NR, F_BILD, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_SPRACHE, F_INHALT, F_GENRE, F_FSK, F_QUALITAET, F_BEWERTUNG, F_TONFORMAT, F_2D3D, F_KOMMENTAR, F_GESEHEN FROM T_FILME " + frm.szCriteria;
                    TabView.NewSearch();
                }

                // While a filter is active the Off message button is shown and the None button
                // hidden; FilterReset swaps them back.
                barButtonItemMeldungOff.Visibility = BarItemVisibility.Always;
                barButtonItemMeldungKeine.Visibility = BarItemVisibility.Never;
            }
            catch
            {
            }
            // Runs even when the view update above failed and its exception was swallowed.
            SetFilterMsg(true);
        }

        /// <summary>
        /// Undoes a search: unsaved edits are saved first, the tab view gets back cCriteria from
        /// startup, and the filter indicators are switched off.
        /// </summary>
        private void FilterReset()
        {
            frmTabView TabView = ((frmTabView)ParentFormOpen("frmTabView"));
            if (TabView.bChanged)
            {
                TabView.Sichern();
            }

            // The reset is logged only when logging was enabled at startup.
            if (bProtokoll)
            {
                procs.WriteProtokol("ResetFilter");
            }

            procs.WaitCursor(true);

            barButtonItemEditDetails.Enabled = true; barButtonItemFilterOn.Enabled = false;

            ribbonControl1.SelectedPage = ribbonControl1.Pages[1];

            ribbonPageTabelle.Visible = true; ribbonPage_Details.Visible = false;

            try
            {
                ((frmDetails)ParentFormOpen("frmDetails")).CloseVidEdit();  // Falls Nach der Suche auf Details geschaltet wird
            }
            catch
            {
            }
            try
            {
                TabView.WindowState = FormWindowState.Maximized;
                TabView.Show();

                // Restoring cCriteria keeps the child-protection clause if it was active at
                // startup.
                TabView.szCriteria = cCriteria;
                TabView.TabRefresh();
            }
            catch
            {
            }

            SetFilterMsg(false);

            barButtonItemMeldungOff.Visibility = BarItemVisibility.Never;
            barButtonItemMeldungKeine.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Shows the filter state in the status bar, red text while a filter is active and white
        /// otherwise.
        /// </summary>
        public void SetFilterMsg(bool bOn)
        {
            if (bProtokoll)
            {
                procs.WriteProtokol(string.Format("SetFilterMsg FilterMsg:{0}", bOn));
            }
            barStaticItemFilterMsg.Caption = bOn ? Resources.Info_Filter : Resources.Info_NoFilter;
            barStaticItemFilterMsg.ItemAppearance.Normal.ForeColor = bOn ? Color.Red : Color.White;
        }

        // Details ------
        // Aufruf der Details
        private void DetailsBearbeiten()
        {
            // Switches the ribbon to the details page, takes the current row from the tab view,
            // saves and hides that view, and opens a details form for the row or an empty one.
            procs.WaitCursor(true);

            if (bProtokoll)
            {
                procs.WriteProtokol("Details Bearbeiten:");
            }

            // The edit button is disabled and the filter-on button enabled while details are open;
            // Suchen and FilterReset reverse both.
            barButtonItemEditDetails.Enabled = false; barButtonItemFilterOn.Enabled = true;

            ribbonPageTabelle.Visible = false; ribbonPage_Details.Visible = true;
            ribbonControl1.SelectedPage = ribbonControl1.Pages[2];  //Details

            AnfangSiehtNurStandart(true);
            // Cleared before the lookup, so an empty value after the loop means no tab view gave a
            // current row.
            cAktLfdNr = "";

            // Aktive Zeile holen :
            try
            {
                // The tab view is found by its form name among the MDI children; its changes are
                // saved before it is hidden so edits are not lost behind the details form.
                Array.ForEach(thisForm.MdiChildren, form =>
                {
                    if (form.Name == "frmTabView")
                    {
                        frmTabView _frmTabView = (frmTabView)form;
                        cAktLfdNr = _frmTabView.GetAktuelleLfdNr();
                        _frmTabView.SaveChanges();
                        _frmTabView.Hide();
                    }
                });
            }
            catch (Exception x)
            {
                // Lookup errors are only logged, and the empty-record branch below is used.
                procs.WriteErrorLog(x.Message);
            }

            // es wird nur ausgeführt wenn der Tab eine aktuelle LfdNr liefert.
            if (cAktLfdNr.Length > 0)
            {
                // The record number opens that film; iVl and iGV are passed as for the tab view.
                frmDetails f = new frmDetails(cAktLfdNr, _DB3Connection, iVl, iGV);
                f.MdiParent = thisForm;
                try
                {
                    f.Show();
                }
                catch (Exception x)
                {
                    // A failure while showing the form is reported with its inner exception text,
                    // and the ribbon stays on the details page.
                    MessageBox.Show(x.Message + " : " + x.InnerException);
                }
            }
            else // Wenn keine Zeile Aktiv, dann alles leer machen, ohne SelectString.
            {
                // Without a record number the details form starts empty.
                frmDetails f = new frmDetails(_DB3Connection, iVl, iGV);
                f.MdiParent = thisForm;
                try
                {
                    f.Show();
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message + " : " + x.InnerException);
                }
            }
        }

#region Hilfsfunktionen
        /// <summary>
        /// Closes the form saved in thisForm, which is this main form, and its MDI children with
        /// it.
        /// </summary>
        private void Beenden()
        {
            thisForm.Close();
        }

        /// <summary>
        /// Static handler; the custom skin is applied before the error box so the box matches the
        /// rest of the program.
        /// </summary>
        private static void webVersionCheck1_ExceptionOccurredEvent(Exception exception)
        {
            customSkinHelper.ApplyCustomSkin();
            MessageBox.Show(exception.ToString(), "Download Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // Hier wird eine neuere Version im Internet gefunden und die Update-Info wird angezeigt
        private void webVersionCheck1_UpdateAvailableEvent(string WatInstallerVersion, string WatInstallerPubDate, string WatInstallerUrl, string WatInstallerInstallation)
        {
            // The installed version is a fixed string built from constant parts, not read from the
            // assembly.
            string InstalledVersion = string.Format("{0}.{1}.{2}.{3}", "4", "3", "0", "77");

            customSkinHelper.ApplyCustomSkin();
            // The first argument true marks that an update exists; the download data from the
            // event is shown next to the installed version.
            frmUpdateInfo f = new frmUpdateInfo(true, InstalledVersion, WatInstallerVersion, WatInstallerInstallation, WatInstallerPubDate);
            f.ShowDialog();
        }

        // nicht verwendet
        private static void webVersionCheck1_UpdateAvailableXmlDocEvent(XmlDocument WatInstallerXmlDoc)
        {
        }

        // Programm ist aktuell :
        private void webVersionCheck1_UpdateUnavailableEvent()
        {
            // The same fixed version string is passed as both installed and latest version, with a
            // fixed message in place of the installation text.
            string InstalledVersion = string.Format("{0}.{1}.{2}.{3}", "4", "3", "0", "77");

            customSkinHelper.ApplyCustomSkin();
            frmUpdateInfo f = new frmUpdateInfo(false, InstalledVersion, InstalledVersion, "Sie haben die aktuellste Version von Videola!", "");
            f.ShowDialog();
        }

        /// <summary>
        /// Lets the user pick a database file; true means _CurrentDB now holds the picked path,
        /// trimmed.
        /// </summary>
        private bool OpenDBFile()
        {
            openFileDialog1.Filter = Resources.Info_DatabaseFilter;
            // _CurrentDB is reset to the registry value first, so after a cancelled dialog it
            // holds the stored path and not one picked earlier.
            _CurrentDB = windowsRegistry.GetRegistry("System", "DataBase", @"c:\programme\videola\data\DBFILME.DB3");
            openFileDialog1.InitialDirectory = Path.GetDirectoryName(_CurrentDB);
            customSkinHelper.ApplyCustomSkin();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // The path is not saved here; frmMainLoad writes it to the registry only after the
            // database opens.
            _CurrentDB = openFileDialog1.FileName.Trim();
            return true;
        }

        // Von Grid aus werden die Tabs bedient, von Tabs aus das Grid
        private void RadioTab_Changed(bool bFromNoT)
        {
            // True copies the seven grid-page button states onto the tab-page buttons, and false
            // copies them the other way, so both pages show the same display mode.
            if (bFromNoT)   // Von noTabs aus
            {
                barButtonItemAllesAnzeigenT.Down = barButtonItemAllesAnzeigen.Down;
                barButtonItemDeutscheTitelAnzeigenT.Down = barButtonItemDeutscheTitelAnzeigen.Down;
                barButtonItemOrginalTitelAnzeigenT.Down = barButtonItemOrginalTitelAnzeigen.Down;
                barButtonItemErscheinungsjahrAnzeigenT.Down = barButtonItemErscheinungsjahrAnzeigen.Down;
                barButtonItemGenreAnzeigenT.Down = barButtonItemGenreAnzeigen.Down;
                barButtonItemFSKAnzeigenT.Down = barButtonItemFSKAnzeige.Down;
                barButtonItemBewertungAnzeigenT.Down = barButtonItemBewertungAnzeigen.Down;
            }
            else
            {
                barButtonItemAllesAnzeigen.Down = barButtonItemAllesAnzeigenT.Down;
                barButtonItemDeutscheTitelAnzeigen.Down = barButtonItemDeutscheTitelAnzeigenT.Down;
                barButtonItemOrginalTitelAnzeigen.Down = barButtonItemOrginalTitelAnzeigenT.Down;
                barButtonItemErscheinungsjahrAnzeigen.Down = barButtonItemErscheinungsjahrAnzeigenT.Down;
                barButtonItemGenreAnzeigen.Down = barButtonItemGenreAnzeigenT.Down;
                barButtonItemFSKAnzeige.Down = barButtonItemFSKAnzeigenT.Down;
                barButtonItemBewertungAnzeigen.Down = barButtonItemBewertungAnzeigenT.Down;
            }
        }

        // Darstellungsart aus den Grid- bzw. Tab-Schaltern übernehmen
        private void AnzeigeParameterSetzen(bool bFromNoT)
        {
            // The first down button in this order sets iGV; e.g. with the genre button down iGV
            // becomes 5, and when none of the listed buttons is down the German-title default 2 is
            // used.
            if (bFromNoT)   // Von noTabs aus
            {
                if (barButtonItemAllesAnzeigen.Down)
                {
                    iGV = 1;
                }
                else if (barButtonItemOrginalTitelAnzeigen.Down)
                {
                    iGV = 3;
                }
                else if (barButtonItemErscheinungsjahrAnzeigen.Down)
                {
                    iGV = 4;
                }
                else if (barButtonItemGenreAnzeigen.Down)
                {
                    iGV = 5;
                }
                else if (barButtonItemFSKAnzeige.Down)
                {
                    iGV = 6;
                }
                else if (barButtonItemBewertungAnzeigen.Down)
                {
                    iGV = 7;
                }
                else
                {
                    iGV = 2;
                }

                // bNA is taken only from the grid page; a call for the tab page leaves it
                // unchanged.
                bNA = barButtonItemSelectAnvon.Down;
                return;
            }

            // Same mapping for the tab-page buttons, using their T-suffixed versions.
            if (barButtonItemAllesAnzeigenT.Down)
            {
                iGV = 1;
            }
            else if (barButtonItemOrginalTitelAnzeigenT.Down)
            {
                iGV = 3;
            }
            else if (barButtonItemErscheinungsjahrAnzeigenT.Down)
            {
                iGV = 4;
            }
            else if (barButtonItemGenreAnzeigenT.Down)
            {
                iGV = 5;
            }
            else if (barButtonItemFSKAnzeigenT.Down)
            {
                iGV = 6;
            }
            else if (barButtonItemBewertungAnzeigenT.Down)
            {
                iGV = 7;
            }
            else
            {
                iGV = 2;
            }
        }

        /// <summary>
        /// Enables or disables the duplicates, originals, grid settings and tab page buttons
        /// together; DetailsBearbeiten calls it with true.
        /// </summary>
        private void AnfangSiehtNurStandart(bool bOn)
        {
            if (bOn)
            {
                barButtonItemDublikate.Enabled = true; barButtonItemOriginalfilme.Enabled = true;
                barButtonItemAnzeigeneinstellungenGrid.Enabled = true; barButtonItemTabPage.Enabled = true;
            }
            else
            {
                barButtonItemDublikate.Enabled = false; barButtonItemOriginalfilme.Enabled = false;
                barButtonItemAnzeigeneinstellungenGrid.Enabled = false; barButtonItemTabPage.Enabled = false;
            }
        }
#endregion
    }
}
