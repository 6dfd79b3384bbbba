/*
 * UI tests that drive the main form through the web import dialog, answered by a local server, and
 * through the film suggestion dialog. Each test builds a fresh database, sets registry flags,
 * starts the program and registers dialog handlers before the click that opens the dialog.
 * Messages from message boxes are collected in Meldungen. Afterwards a new connection checks what
 * the program stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.Universal;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Videola.Tests
{
    /// <summary>
    /// Import from the online movie database (FormNeuWeb against the local server) and the film
    /// suggestions (FormFilmVorschlag).
    /// </summary>
    public class WebImportTests : UiTestBase
    {
        /// <summary>
        /// xUnit creates one class instance per test, so each test gets its own server, which is
        /// stopped in Dispose.
        /// </summary>
        private readonly LocalServer _server = new LocalServer();

        public override void Dispose()
        {
            // Base teardown runs first, then the server is stopped.
            base.Dispose();
            _server.Dispose();
        }

        private void Sql(string szSql, params object[] werte)
        {
            // Binds the values as P0, P1, … in order, so they must match the :P0, :P1 placeholders
            // in szSql. For example, three values fill :P0 to :P2.
            var cmd = new UniCommand(szSql, _db);
            for (int i = 0; i < werte.Length; i++) cmd.Parameters.Add("P" + i, werte[i]);
            cmd.ExecuteNonQuery();
        }

        /// <summary>A new database with the key set. CreateTables leaves out T_SPRACHE.F_KENNUNG (DbUpdate adds it), which the language lookup needs.</summary>
        private string WebDatenbank(string szKey = "videola-test-key")
        {
            string szDataBase = NewDatabase();
            if (Scalar("SELECT COUNT(*) FROM pragma_table_info('T_SPRACHE') WHERE name = 'F_KENNUNG'") == 0)
                Sql("ALTER TABLE T_SPRACHE ADD COLUMN F_KENNUNG VARCHAR(3)");
            // Both flags are needed for the import; the theory below passes a wrong key through
            // szKey.
            WindowsRegistry.SetRegistry("Web", "MovieDB", "True");
            WindowsRegistry.SetRegistry("Web", "MovieDBAPIKey", szKey);
            return szDataBase;
        }

        /// <summary>Runs handler inside FormNeuWeb, then presses Übernehmen if asked and closes it.</summary>
        private void ImDialog(Action<FormNeuWeb> handler, bool bUebernehmen = false)
        {
            // Registered before the FormNeuWeb handler, so the takeover's confirmation is recorded
            // into Meldungen and closed with OK.
            if (bUebernehmen)
                BeiDialog<FormMessageBox>(frm => { Meldungen.Add(Feld<LabelControl>(frm, "labMessage").Text); Feld<SimpleButton>(frm, "btnOk").PerformClick(); });
            BeiDialog<FormNeuWeb>(frm =>
            {
                // The finally block still closes the dialog when an assertion in the handler
                // throws, so the test does not stay stuck in the modal dialog.
                try { handler(frm); }
                finally
                {
                    // Posted, so that the takeover's message box opens outside this timer tick.
                    frm.BeginInvoke((Action)(() =>
                    {
                        // Übernehmen must run before Cancel, because Cancel closes the form.
                        if (bUebernehmen) Feld<SimpleButton>(frm, "btnUebernehmen").PerformClick();
                        Feld<SimpleButton>(frm, "btnCancel").PerformClick();
                    }));
                }
            });
            // The dialog opens only here, after both handlers are registered.
            Klick("barButtonItemInternet");
        }

        private static void Suche(FormNeuWeb frm, string szText)
        {
            // The term has to be in the text box before the click, because the search reads it
            // from there.
            Feld<TextEdit>(frm, "inpSuchbegriff").Text = szText;
            Feld<SimpleButton>(frm, "btnSuchen").PerformClick();
        }

        [Fact]
        public void OptionenKeyEnablesTheInternetImport()
        {
            StarteProgramm(NewDatabase());
            var item = Feld<BarItem>(frmMain, "barButtonItemInternet");
            // With no API key stored, the internet item starts disabled; saving a key in the
            // options must enable it.
            Assert.False(item.Enabled);
            BeiDialog<FormOptionen>(frm =>
            {
                Feld<TextEdit>(frm, "MovieDBApiKey").Text = "videola-test-key";
                Feld<SimpleButton>(frm, "btnSave").PerformClick();
                Feld<SimpleButton>(frm, "btnClose").PerformClick();
            });
            Klick("barButtonItemExtrasOptionen");
            Assert.Equal("videola-test-key", WindowsRegistry.GetRegistry("Web", "MovieDBAPIKey", ""));
            Assert.Equal("True", WindowsRegistry.GetRegistry("Web", "MovieDB", ""));
            Assert.True(item.Enabled);
        }

        [Fact]
        public void SearchPreviewAndTakeoverStoreTheFilm()
        {
            string szDataBase = WebDatenbank();
            // All three lookups use sync id 00002-001, which the stored film is later expected to
            // reference.
            Sql("INSERT INTO T_LAND (F_SYNCID, F_TEXT, F_KENNUNG) VALUES('00002-001', 'USA', 'US')");
            Sql("INSERT INTO T_SPRACHE (F_SYNCID, F_TEXT, F_KENNUNG) VALUES('00002-001', 'Deutsch', 'DE')");
            Sql("INSERT INTO T_GENRE (F_SYNCID, F_TEXT) VALUES('00002-001', 'Abenteuer')");
            AddFilm("Metropolis", 1927, 1);
            // No WHERE clause, so Metropolis, the only row, gets a comment, a watched count and a
            // link that must not leak into the imported film.
            Sql("UPDATE T_FILME SET F_KOMMENTAR = 'Lieblingsfilm', F_GESEHEN = 3, F_LINK = '/filme/metropolis.mkv', F_EINTRAG = '2020-01-01'");
            StarteProgramm(szDataBase);
            // The details view leaves the last shown film in TableFilme's buffer.
            Assert.True(TableFilme.FindRecord(Feld<UniConnection>(frmMain, "_db"), "F_BOX_NR = 1"));

            var treffer = new List<string>();
            var vorschau = new List<string>();
            Image poster = null;
            ImDialog(frm =>
            {
                // "at" matches two films on the server: Matrix in row 0 and Jäger des verlorenen
                // Schatzes in row 1.
                Suche(frm, "at");
                var view = Feld<GridView>(frm, "gridView");
                for (int i = 0; i < view.RowCount; i++)
                    treffer.Add(view.GetRowCellValue(i, "Titel") + "|" + view.GetRowCellValue(i, "Land") + "|" + view.GetRowCellValue(i, "Jahr"));
                // Taken right after the search, so it shows the preview of row 0.
                vorschau.Add(Feld<LabelControl>(frm, "labTitel").Text + "|" + Feld<TextEdit>(frm, "inpRegisseur").Text);
                poster = Feld<PictureEdit>(frm, "picPoster").Image;
                // OnDoubleClick is protected on Control and is called through reflection. It loads
                // row 1 into the preview, and row 1 is the film that is taken over.
                view.FocusedRowHandle = 1;
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Feld<Control>(frm, "grdResultate"), new object[] { EventArgs.Empty });
                vorschau.Add(Feld<LabelControl>(frm, "labTitel").Text + "|" + Feld<TextEdit>(frm, "inpRegisseur").Text);
            }, true);

            Assert.Equal(new[] { "Matrix|Vereinigte Staaten von Amerika|1999", "Jäger des verlorenen Schatzes|Vereinigte Staaten von Amerika|1981" }, treffer);
            Assert.Equal(new[] { "Matrix|Lilly Wachowski", "Jäger des verlorenen Schatzes|Steven Spielberg" }, vorschau);
            Assert.NotNull(poster);
            Assert.Contains(Properties.Resources.ERR_WEBSAVEOK, Meldungen);
            // A new connection reads what the takeover wrote.
            _db = DbFilme.OpenDb(szDataBase, false, true);
            // Comment, link and watched count must be empty or zero, so nothing from Metropolis in
            // TableFilme's buffer was copied.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM T_FILME WHERE F_FILMTITEL = 'Jäger des verlorenen Schatzes' AND F_JAHR = 1981 AND F_FILMLAENGE = 115"
                + " AND F_LAND = '00002-001' AND F_SPRACHE = '00002-001' AND F_GENRE = '00002-001' AND F_FSK = '00001-001'"
                + " AND F_REGISSEUR = 'Steven Spielberg' AND F_BILD IS NOT NULL AND F_KOMMENTAR = '' AND F_LINK = '' AND F_GESEHEN = 0"));
            // The grid is filtered to the new film while the status bar still counts both films in
            // the database.
            Assert.Equal(1, Tabelle.RowCount);
            Assert.Equal("Jäger des verlorenen Schatzes", Tabelle.GetRowCellValue(0, "F_FILMTITEL"));
            Assert.Equal(Properties.Resources.Info_Filter, Status("labFilter"));
            Assert.Equal("2 " + Properties.Resources.ANZAHL_FILME, Status("labDBSaetze"));
        }

        [Fact]
        public void TakeoverWithAutoDefaultsUpdateAddsTheMissingLookups()
        {
            string szDataBase = WebDatenbank();
            // Without a country row for the film's (empty) country text, a new one is added.
            Sql("DELETE FROM T_LAND");
            WindowsRegistry.SetRegistry("Web", "AutoDefaultsUpdate", "True");
            StarteProgramm(szDataBase);
            Size posterSize = Size.Empty;
            ImDialog(frm =>
            {
                Suche(frm, "Matrix");
                // The preview poster size is compared later with the stored image.
                posterSize = Feld<PictureEdit>(frm, "picPoster").Image.Size;
            }, true);

            _db = DbFilme.OpenDb(szDataBase, false, true);
            var cmd = new UniCommand("SELECT L.F_KENNUNG, L.F_BILD, G.F_TEXT, F.F_BILD FROM T_FILME F"
                + " JOIN T_LAND L ON L.F_SYNCID = F.F_LAND JOIN T_GENRE G ON G.F_SYNCID = F.F_GENRE", _db);
            var zeilen = new List<object[]>();
            using (var reader = cmd.ExecuteReader())
                while (reader.Read()) { var werte = new object[4]; reader.GetValues(werte); zeilen.Add(werte); }
            var zeile = Assert.Single(zeilen);
            // The created country row carries this code and an image, and the genre "Action" is
            // linked as well.
            Assert.Equal("...", zeile[0]);
            Assert.NotNull(zeile[1] as byte[]);
            Assert.Equal("Action", zeile[2]);
            // The stored poster bytes must decode to an image of the same size as the preview.
            using (var bild = Image.FromStream(new MemoryStream((byte[])zeile[3])))
                Assert.Equal(posterSize, bild.Size);
        }

        [Fact]
        public void PreviewWithoutCastOrDirectorKeepsNothingOfTheFilmBefore()
        {
            string szDataBase = WebDatenbank();
            StarteProgramm(szDataBase);
            // Matrix is previewed first. Arbeiter has no cast or director, so the stored fields
            // must be empty, not Matrix's values.
            ImDialog(frm => { Suche(frm, "Matrix"); Suche(frm, "Arbeiter"); }, true);
            _db = DbFilme.OpenDb(szDataBase, false, true);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM T_FILME WHERE F_FILMTITEL = 'Arbeiter verlassen die Lumière-Werke' AND F_SCHAUSPIELER = '' AND F_REGISSEUR = ''"));
        }

        [Fact]
        public void TakeoverWithAnAgeRatingThatIsNoNumberSavesNothing()
        {
            string szDataBase = WebDatenbank();
            WindowsRegistry.SetRegistry("Web", "AutoDefaultsUpdate", "True");
            StarteProgramm(szDataBase);
            // "ab 16" is not a number, so the takeover reports ERR_WEBSAVENOK and inserts no row.
            ImDialog(frm => { Suche(frm, "Matrix"); Feld<TextEdit>(frm, "inpFSK").Text = "ab 16"; }, true);
            Assert.Contains(Properties.Resources.ERR_WEBSAVENOK, Meldungen);
            _db = DbFilme.OpenDb(szDataBase, false, true);
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM T_FILME"));
        }

        [Theory]
        [InlineData("Titanic", "videola-test-key", null)]
        [InlineData("Matrix", "falscher-key", "Errorcode : 7 - Invalid API key")]
        public void NoHitOrRefusedKeyShowsNoWebFound(string szSuche, string szKey, string szLog)
        {
            // Two cases: Titanic has no hit with a valid key, while Matrix with a wrong key is
            // refused by the server, and that error is logged.
            StarteProgramm(WebDatenbank(szKey));
            // Both start opposite to the expected values, so the assertions also prove the handler
            // ran.
            int iZeilen = -1;
            bool bUebernehmen = true;
            ImDialog(frm =>
            {
                Suche(frm, szSuche);
                iZeilen = Feld<GridView>(frm, "gridView").RowCount;
                bUebernehmen = Feld<SimpleButton>(frm, "btnUebernehmen").Enabled;
            });
            Assert.Equal(0, iZeilen);
            Assert.False(bUebernehmen);
            // Exactly one message is shown, and it starts with the no-hit text.
            Assert.StartsWith(Properties.Resources.ERR_NOWEBFOUND, Assert.Single(Meldungen));
            if (szLog != null)
                Assert.Contains(szLog, File.ReadAllText(Directory.GetCurrentDirectory() + "\\videola.log"));
        }

        [Fact]
        public void FilmVorschlagHonoursTheParentalLock()
        {
            string szDataBase = NewDatabase();
            // i starts at 2, giving sync ids 00002-001, 00003-001 and 00004-001 for ages 0, 12 and
            // 18.
            int i = 2;
            foreach (var szAlter in new[] { "0", "12", "18" })
                Sql("INSERT INTO T_FSK (F_SYNCID, F_TEXT, F_ALTER) VALUES(:P0, :P1, :P2)", "0000" + i++ + "-001", "FSK " + szAlter, Convert.ToInt32(szAlter));
            AddFilm("Bambi", 1942, 1, szFsk: "00002-001");
            AddFilm("Zurück in die Zukunft", 1985, 2, szFsk: "00003-001");
            AddFilm("Alien", 1979, 3, szFsk: "00004-001");
            // The parental lock is active with a limit of 12 and a Base64-encoded encrypted
            // password.
            foreach (var kv in new[] { new[] { "Aktiv", "True" }, new[] { "FSK", "12" }, new[] { "Passwort", Convert.ToBase64String(Crypt.EncryptText("geheim")) } })
                Sql("INSERT INTO T_SYSTEM (F_KAT, F_KEY, F_WERT) VALUES('Kindersicherung', :P0, :P1)", kv[0], kv[1]);
            // Registered before start, so the password prompt is answered with OK.
            BeiDialog<FormKsPasswordBox>(frm => Feld<SimpleButton>(frm, "btnOk").PerformClick());
            StarteProgramm(szDataBase);
            // With the lock active, the suggestion item is only visible in customizing mode, but
            // the test still clicks it through Klick.
            Assert.Equal(BarItemVisibility.OnlyInCustomizing, Feld<BarItem>(frmMain, "barButtonItemFilmVorschlag").Visibility);

            var titel = new List<string>();
            BeiDialog<FormFilmVorschlag>(frm =>
            {
                var view = Feld<GridView>(frm, "gridView");
                for (int j = 0; j < view.RowCount; j++) titel.Add((string)view.GetRowCellValue(j, "F_FILMTITEL"));
                Feld<SimpleButton>(frm, "btnClose").PerformClick();
            });
            Klick("barButtonItemFilmVorschlag");
            // Alien (18) is above the limit of 12 and must be missing. The titles are sorted
            // because the order of the suggestions is not fixed.
            Assert.Equal(new[] { "Bambi", "Zurück in die Zukunft" }, titel.OrderBy(t => t));
        }
    }
}
