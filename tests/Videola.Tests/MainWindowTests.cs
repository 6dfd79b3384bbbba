/*
 * UI tests for the main window's commands: loading a database, backups, the update check, about,
 * help, skins, exit and converting an old database. Most tests build a fresh database with
 * DbMitFilmen, start the program on it, and set registry values before StarteProgramm so the
 * program reads them at start. Dialogs are answered by handlers registered through BeiDialog or
 * DateiDialog before the click that opens them. Assertions then read controls, registry values,
 * messages and the database. Tests that touch the global web proxy or an environment variable
 * reset it in a finally block or through LocalServer.Dispose.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Devart.Data.Universal;
using Xunit;

namespace Videola.Tests
{
    /// <summary>
    /// The main window's own commands: load and back up the database, update check, about, help,
    /// skins, exit with window position, and the conversion of an old database.
    /// </summary>
    public class MainWindowTests : UiTestBase
    {
        /// <summary>
        /// Closes any open _db before building the next file, so a test can create two databases in
        /// a row. The i-th title gets the year 1950 + i and i + 1 as the last argument; for example
        /// "Casablanca", "Alien" gives 1950/1 and 1951/2. Returns the path from NewDatabase.
        /// </summary>
        private string DbMitFilmen(string szName, params string[] aTitel)
        {
            if (_db != null) DbFilme.CloseDb(_db);
            string szDataBase = NewDatabase(szName);
            for (int i = 0; i < aTitel.Length; i++) AddFilm(aTitel[i], 1950 + i, i + 1);
            return szDataBase;
        }

        /// <summary>Waits until bFertig holds, at most five seconds.</summary>
        private static void WarteBis(Func<bool> bFertig)
        {
            // The condition is checked before each pause, so one that already holds returns at
            // once. On timeout the loop ends silently and the caller's assertion reports the
            // failure.
            for (int i = 0; i < 600 && !bFertig(); i++) Warte(100);
        }

        /// <summary>
        /// Runs once for each menu item name; both are expected to load the file the dialog
        /// returns.
        /// </summary>
        [Theory]
        [InlineData("barButtonItemDateiDBLaden")]
        [InlineData("barButtonItemLoadDB")]
        public void LoadDatabaseOpensTheChosenFile(string szItem)
        {
            // The program starts on the one-film database; the command must then switch to the
            // two-film one.
            string szAlt = DbMitFilmen("alt.db3", "Metropolis");
            string szNeu = DbMitFilmen("neu.db3", "Casablanca", "Alien");
            StarteProgramm(szAlt);
            // The file answer is set up before the click, so it is in place when the command asks
            // for a file.
            DateiDialog(szNeu);
            Klick(szItem);
            Assert.Equal(2, Tabelle.RowCount);
            Assert.Equal(szNeu, Status("labDBOpen"));
            Assert.Equal("2 Filme", Status("labDBSaetze"));
            // The loaded path is also remembered in the registry under System/DataBase.
            Assert.Equal(szNeu, WindowsRegistry.GetRegistry("System", "DataBase", ""));
        }

        [Fact]
        public void LoadingAFileThatIsNoDatabaseKeepsTheOldOne()
        {
            string szAlt = DbMitFilmen("alt.db3", "Metropolis");
            string szText = Path.Combine(szDir, "text.db3");
            // Writes 520 characters of plain text (26 characters repeated 20 times) under a
            // database extension, so only the content can reveal that it is not a database.
            File.WriteAllText(szText, string.Concat(Enumerable.Repeat("Dies ist keine Datenbank. ", 20)));
            StarteProgramm(szAlt);
            DateiDialog(szText);
            Klick("barButtonItemDateiDBLaden");
            // The three format resources are expected as a single message joined by line breaks.
            Assert.Contains(Properties.Resources.ERR_WRONGDBFORMAT1 + "\n" + Properties.Resources.ERR_WRONGDBFORMAT2 + "\n" + Properties.Resources.ERR_WRONGDBFORMAT3, Meldungen);
            // Reads the window's private connection to prove that the old database was left open.
            Assert.Equal(ConnectionState.Open, Feld<UniConnection>(frmMain, "_db").State);
            Assert.Equal(szAlt, Status("labDBOpen"));
            Assert.Equal(szAlt, WindowsRegistry.GetRegistry("System", "DataBase", ""));
            Assert.Equal(1, Tabelle.RowCount);
        }

        /// <summary>
        /// Runs once with the backup folder present and once without it.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void BackupAtStartAndByCommandCopiesIntoTheBackupFolder(bool bOrdnerDa)
        {
            string szDataBase = DbMitFilmen("filme.db3", "Metropolis");
            string szZiel = Path.Combine(szDir, "sicherung");
            if (bOrdnerDa) Directory.CreateDirectory(szZiel);
            WindowsRegistry.SetRegistry("System", "BackupStart", "True");
            WindowsRegistry.SetRegistry("System", "BackupDir", szZiel);
            // The backup name is stored with surrounding spaces; the file names checked below use
            // it trimmed.
            WindowsRegistry.SetRegistry("System", "BackupDB", " Sicherung ");
            StarteProgramm(szDataBase);
            // The copy made at start is checked with an upper-case extension. The command's copy
            // is checked with a lower-case one, so on a case-sensitive file system the second
            // check sees only the command's copy.
            Assert.Equal(bOrdnerDa, File.Exists(Path.Combine(szZiel, "Sicherung.DB3")));
            Klick("barButtonItemExtrasWartungBackup");
            Assert.Equal(bOrdnerDa, File.Exists(Path.Combine(szZiel, "Sicherung.db3")));
            // A missing folder gives the failure message twice, once for the start backup and once
            // for the command.
            Assert.Equal(bOrdnerDa ? new[] { Properties.Resources.ERR_DBBACKUPOK } : new[] { Properties.Resources.ERR_DBBACKUP, Properties.Resources.ERR_DBBACKUP }, Meldungen);
        }

        [Theory]
        [InlineData("6.0.2.0", "Eine neue Version von Videola ist verfügbar.", "Fehlerbehebungen und kleinere Verbesserungen.", "http://videola.vendor.example/download/videola_6.0.2.0.exe")]
        [InlineData("6.0.1.115", "Keine neue Version verfügbar.", "Sie haben die aktuellste Version von Videola!", "")]
        public void UpdateShowsTheVersionOfTheServer(string szServerVersion, string szInfo, string szText, string szLink)
        {
            StarteProgramm(DbMitFilmen("filme.db3"));
            string[] aAnzeige = null;
            // The handler copies the four texts and then closes the dialog with OK; aAnzeige stays
            // null until the dialog has appeared.
            BeiDialog<FormUpdateInfo>(frm =>
            {
                var lnkDownload = Feld<LinkLabel>(frm, "lnkDownload");
                aAnzeige = new[] { Feld<LabelControl>(frm, "labInfo").Text, Feld<LabelControl>(frm, "labVersion").Text,
                    Feld<LabelControl>(frm, "labText").Text, lnkDownload.Visible ? lnkDownload.Text : "" };
                Feld<SimpleButton>(frm, "btnOk").PerformClick();
            });
            // The program's requests reach the stub server through the proxy. Disposing it at the
            // end of the block stops the server and clears the proxy.
            using (new LocalServer("--update-version " + szServerVersion))
            {
                Klick("barButtonItemExtrasUpdate");
                // Waits inside the using block so the server is still running when the answer
                // arrives.
                WarteBis(() => aAnzeige != null);
            }
            Assert.Equal(new[] { szInfo, "Installierte Version: 6.0.1.115     Aktuelle Version: " + szServerVersion, szText, szLink }, aAnzeige);
        }

        [Fact]
        public void UpdateReportsAFailedDownload()
        {
            StarteProgramm(DbMitFilmen("filme.db3"));
            // no server listens on port 1
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            Form frmFehler = null;
            // The error window is recognised by its title and closed with its first button.
            BeiDialog(f => f.Text == "Download Fehler", f => { frmFehler = f; f.Controls.OfType<Button>().First().PerformClick(); });
            try
            {
                Klick("barButtonItemExtrasUpdate");
                WarteBis(() => frmFehler != null);
            }
            finally { WebRequest.DefaultWebProxy = null; }
            Assert.NotNull(frmFehler);
        }

        [Fact]
        public void MonthlyPromptAtStartLeadsToTheUpdateCheck()
        {
            // A past date makes the monthly update prompt due at the next start.
            WindowsRegistry.SetRegistry("AutoUpdate", "NextUpdate", "01.01.2020");
            FormUpdateInfo frmInfo = null;
            BeiDialog<FormUpdateInfo>(frm => { frmInfo = frm; frm.Close(); });
            // The server is started before the program because the check runs during start.
            using (new LocalServer())
            {
                StarteProgramm(DbMitFilmen("filme.db3"));
                WarteBis(() => frmInfo != null);
            }
            Assert.Contains(Properties.Resources.ACT_CHECKUPDATE, Meldungen);
            Assert.NotNull(frmInfo);
            // After the check, the next date is one month from today, stored in the short date
            // format.
            Assert.Equal(DateTime.Now.AddMonths(1).ToShortDateString(), WindowsRegistry.GetRegistry("AutoUpdate", "NextUpdate", ""));
        }

        [Fact]
        public void AboutShowsTheVersionOfThisBuild()
        {
            StarteProgramm(DbMitFilmen("filme.db3"));
            string szVersion = null, szCopyright = null;
            BeiDialog<FormAbout>(frm =>
            {
                szVersion = Feld<Label>(frm, "labVersion").Text;
                szCopyright = Feld<Label>(frm, "labAbout").Text;
                Feld<SimpleButton>(frm, "btnOK").PerformClick();
            });
            Klick("barButtonItemHilfeAbout");
            var version = typeof(FormMain).Assembly.GetName().Version;
            Assert.StartsWith($"Version: {version.Major}.{version.Minor}.{version.Build}   Build: {version.Revision} ", szVersion);
            Assert.StartsWith("Copyright © 2005-2025 calviTec.", szCopyright);
            // After OK, no About window may remain open.
            Assert.Null(Offen<FormAbout>());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void HelpStartsTheViewerWithTheHelpFile(bool bDateiDa)
        {
            // the build puts the help file beside the program; the program looks in its working folder
            string szHilfe = Path.Combine(szDir, Properties.Resources.Info_HELP_FILE);
            if (bDateiDa) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Resources.Info_HELP_FILE), szHilfe);
            string szViewer = Path.Combine(szDir, "viewer.sh"), szAufruf = Path.Combine(szDir, "aufruf.txt");
            // The fake viewer writes the arguments it receives to aufruf.txt, so the test can see
            // which file the program passed.
            File.WriteAllText(szViewer, "#!/bin/sh\necho \"$@\" > " + szAufruf + "\n");
            // The script is made executable, since it is started as a program.
            System.Diagnostics.Process.Start("chmod", "+x " + szViewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", szViewer);
            try
            {
                StarteProgramm(DbMitFilmen("filme.db3"));
                Klick("barButtonItemHilfeHilfe");
                // Without the help file there is nothing to wait for, so the condition holds at
                // once.
                WarteBis(() => !bDateiDa || File.Exists(szAufruf));
            }
            finally { Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null); }
            // With the file, the viewer must get exactly its path; without it, the viewer must not
            // be called at all.
            Assert.Equal(bDateiDa ? szHilfe : null, File.Exists(szAufruf) ? File.ReadAllText(szAufruf).Trim() : null);
            // The help error message appears only when the file is missing.
            Assert.Equal(!bDateiDa, Meldungen.Contains(Properties.Resources.ERR_HELP));
        }

        [Fact]
        public void ChosenSkinIsStoredAndUsedAtTheNextStart()
        {
            // The skin is set in the registry, so the start must apply it before any menu is used.
            WindowsRegistry.SetRegistry("Anzeige", "Skin", "Coffee");
            StarteProgramm(DbMitFilmen("filme.db3"));
            Assert.Equal("Coffee", UserLookAndFeel.Default.SkinName);
            // Walks all controls to find the tool strip drop-down titled "Skin".
            var menu = Alle(frmMain).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripDropDownItem>()).First(d => d.Text == "Skin");
            Assert.Contains("Valentine", menu.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
            menu.DropDownItems.Cast<ToolStripItem>().First(m => m.Text == "Valentine").PerformClick();
            Assert.Equal("Valentine", UserLookAndFeel.Default.SkinName);
            Assert.Equal("Valentine", WindowsRegistry.GetRegistry("Anzeige", "Skin", ""));
        }

        /// <summary>
        /// Depth-first listing of a control and all its descendants, with the control itself first.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Alle(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Alle));

        [Fact]
        public void ExitClosesTheDatabaseAndKeepsWindowAndColumnSizes()
        {
            // Enables saving the window position and custom column sizes, which the exit command
            // is expected to honour.
            WindowsRegistry.SetRegistry("WindowsKoord", "Speichern", "True");
            WindowsRegistry.SetRegistry("AnzeigeTable", "CustomSize", "True");
            string szDataBase = DbMitFilmen("filme.db3", "Metropolis");
            StarteProgramm(szDataBase);
            // Switches to the normal state first so the given bounds are the ones kept.
            frmMain.WindowState = FormWindowState.Normal;
            frmMain.Bounds = new Rectangle(40, 30, 900, 700);
            // the user drags the column border
            var grid = Alle(Offen<FormTabView>()).OfType<DataGridView>().First();
            // Finds the grid column by its Tag, which refers to the table column F_FILMTITEL.
            grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == Tabelle.Columns["F_FILMTITEL"]).Width = 222;
            // The connection is taken before exit because the window is disposed afterwards.
            var db = Feld<UniConnection>(frmMain, "_db");
            Klick("barButtonItemDateiEnde");
            Assert.True(frmMain.IsDisposed);
            Assert.Equal(ConnectionState.Closed, db.State);
            Assert.Equal("222", WindowsRegistry.GetRegistry("ColumnSize", "F_FILMTITEL", ""));
            StarteProgramm(szDataBase);
            // RestoreBounds gives the normal-state rectangle even if the window comes back
            // maximized.
            Assert.Equal(new Rectangle(40, 30, 900, 700), frmMain.RestoreBounds);
        }

        [Fact]
        public void LoadingAnOldDatabaseConvertsItToSchema21()
        {
            // The program starts on a current database; the old file is then loaded through the
            // command.
            StarteProgramm(DbMitFilmen("filme.db3", "Metropolis"));
            // schema 12: lookups keyed by F_INDEX, films refer to them by number, no sync ids
            string szAlt = Path.Combine(szDir, "alt.db3");
            // FailIfMissing=False lets the open create the empty file.
            var dbAlt = new UniConnection("Provider=SQLite;Data Source=" + szAlt + ";FailIfMissing=False");
            dbAlt.Open();
            string szSql = "CREATE TABLE T_SYSTEM (F_INDEX INTEGER PRIMARY KEY AUTOINCREMENT, F_KAT VARCHAR(20), F_KEY VARCHAR(30), F_WERT VARCHAR(255));" +
                "INSERT INTO T_SYSTEM (F_KAT, F_KEY, F_WERT) VALUES('DB', 'VERSION', '12');" +
                "CREATE TABLE T_FILME (F_INDEX INTEGER PRIMARY KEY AUTOINCREMENT, F_BOX_NR INT, F_KOPIE INT, F_FILMTITEL VARCHAR(100), F_ORIGINALTITEL VARCHAR(100), F_MEDIUM INT, " +
                "F_SCHAUSPIELER TEXT, F_REGISSEUR TEXT, F_FILMLAENGE INT, F_JAHR VARCHAR(20), F_LAND INT, F_INHALT TEXT, F_BILD IMAGE, F_GENRE INT, F_QUALITAET INT, " +
                "F_BEWERTUNG INT, F_FSK INT, F_SPRACHE INT, F_SUBTITLE INT, F_TONFORMAT INT, F_PRINT BOOLEAN, F_LINK VARCHAR(255), F_GESEHEN INT, F_KOMMENTAR VARCHAR(200));" +
                "CREATE TABLE T_FSK (F_INDEX INTEGER PRIMARY KEY AUTOINCREMENT, F_TEXT VARCHAR(30), F_ALTER INT, F_BILD IMAGE);" +
                "CREATE TABLE T_LAND (F_INDEX INTEGER PRIMARY KEY AUTOINCREMENT, F_TEXT VARCHAR(30), F_BILD IMAGE, F_KENNUNG VARCHAR(3));";
            foreach (var szTabelle in new[] { "T_BEWERTUNG", "T_GENRE", "T_MEDIUM", "T_QUALITAET", "T_SPRACHE", "T_SUBTITLE", "T_TONFORMAT" })
                szSql += "CREATE TABLE " + szTabelle + " (F_INDEX INTEGER PRIMARY KEY AUTOINCREMENT, F_TEXT VARCHAR(30), F_BILD IMAGE);";
            // Each lookup table gets an empty first row, which takes F_INDEX 1.
            foreach (var szTabelle in new[] { "T_BEWERTUNG", "T_GENRE", "T_MEDIUM", "T_QUALITAET", "T_SPRACHE", "T_SUBTITLE", "T_TONFORMAT", "T_FSK", "T_LAND" })
                szSql += "INSERT INTO " + szTabelle + " (F_TEXT) VALUES('');";
            // a deleted genre leaves a gap in the old numbers
            szSql += "INSERT INTO T_GENRE (F_TEXT) VALUES('Krimi'), ('Drama'); DELETE FROM T_GENRE WHERE F_TEXT = 'Krimi';" +
                "INSERT INTO T_FILME (F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_LAND, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_FSK, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_PRINT, F_GESEHEN) " +
                "VALUES(1, 1, 'Casablanca', 'Casablanca', 1, 1, 3, 1, 1, 1, 1, 1, 1, 1, 0), (2, 1, 'Alien', 'Alien', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 3);";
            new UniCommand(szSql, dbAlt).ExecuteNonQuery();
            dbAlt.Close();

            bool bKonvertiert = false;
            // The first click starts the conversion. The button text changes to "Schliessen" once
            // it is done, and the second click closes the dialog.
            BeiDialog<FormSynConv>(frm =>
            {
                var btn = Feld<SimpleButton>(frm, "btnClose");
                btn.PerformClick();
                WarteBis(() => btn.Text == "Schliessen");
                bKonvertiert = btn.Text == "Schliessen";
                btn.PerformClick();
            });
            DateiDialog(szAlt);
            Klick("barButtonItemDateiDBLaden");

            Assert.True(bKonvertiert);
            // The old file is kept as a .bkp copy beside the converted one.
            Assert.True(File.Exists(szAlt + ".bkp"));
            Assert.Equal(2, Tabelle.RowCount);
            Assert.Equal(szAlt, Status("labDBOpen"));
            _db = DbFilme.OpenDb(szAlt, false, true);
            Assert.True(TableSystem.FindRecord(_db, "F_KAT = 'DB' AND F_KEY = 'VERSION'"));
            Assert.Equal("21", TableSystem.szWert);
            // After conversion, films refer to lookups by F_SYNCID, and the join must still find
            // Drama.
            Assert.Equal("Drama", new UniCommand("SELECT T_GENRE.F_TEXT FROM T_FILME, T_GENRE WHERE T_FILME.F_GENRE = T_GENRE.F_SYNCID AND F_FILMTITEL = 'Casablanca'", _db).ExecuteScalar());
            // A non-lookup number such as F_GESEHEN is copied unchanged.
            Assert.Equal(3, Scalar("SELECT F_GESEHEN FROM T_FILME WHERE F_FILMTITEL = 'Alien'"));
            // No tmp tables may be left behind by the conversion.
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name LIKE 'tmp%'"));
            // Both views must exist and list both films.
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM V_DETAILS"));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM V_COVER"));
        }
    }
}
