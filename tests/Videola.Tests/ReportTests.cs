/*
 * Tests open the report, statistics and cover windows from the main window's ribbon on small
 * databases and check what they render. The constructor points printing at a per-test folder and
 * hooks XtraReport.PreviewShown, so each preview saves its report, printed texts and page count
 * into fields and then closes itself. Dispose undoes both of these. Printed output is checked by
 * counting PNG files with Gedruckt. Each preview overwrites the saved fields, so assertions always
 * read the last report shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Devart.Data.Universal;
using Xunit;

namespace Videola.Tests
{
    /// <summary>
    /// Reports, statistics and covers as the ribbon opens them: the forms' controls are driven, and
    /// the rendered pages are read from the report stand-in while its preview is shown, or counted
    /// as PNG files in VIDEOLA_PRINT_DIR when printed.
    /// </summary>
    public class ReportTests : UiTestBase
    {
        /// <summary>
        /// Kept inside szDir, so TestBase.Dispose deletes it along with the working folder.
        /// </summary>
        private readonly string _szDruck;
        /// <summary>
        /// Field initializers run before the constructor body sets the variable, so this holds the
        /// value from before the test, and Dispose restores it.
        /// </summary>
        private readonly string _szDruckAlt = Environment.GetEnvironmentVariable("VIDEOLA_PRINT_DIR");
        /// <summary>
        /// These three are set only by the PreviewShown hook and stay null or 0 until a preview has
        /// been shown.
        /// </summary>
        private List<string> _texte;
        private int _iSeiten;
        private XtraReport _report;

        public ReportTests()
        {
            _szDruck = Path.Combine(szDir, "druck");
            Environment.SetEnvironmentVariable("VIDEOLA_PRINT_DIR", _szDruck);
            // Closing the preview form lets the run continue without anyone clicking it.
            XtraReport.PreviewShown = frm =>
            {
                // The report is read from the private "_report" field of the first Panel in the
                // preview form.
                _report = Feld<XtraReport>(frm.Controls.OfType<Panel>().First(), "_report");
                // ToList copies the texts before the form is closed.
                _texte = _report.PrintedTexts.ToList();
                _iSeiten = _report.Pages.Count;
                frm.Close();
            };
        }

        public override void Dispose()
        {
            // The hook is static, so it is cleared to keep it from affecting later test classes.
            XtraReport.PreviewShown = null;
            Environment.SetEnvironmentVariable("VIDEOLA_PRINT_DIR", _szDruckAlt);
            base.Dispose();
        }

        /// <summary>
        /// Returns 0 when the folder was never created, meaning nothing was printed.
        /// </summary>
        private int Gedruckt => Directory.Exists(_szDruck) ? Directory.GetFiles(_szDruck, "*.png").Length : 0;

        private void Nachschlag(string szTabelle, string szSyncId, string szText)
        {
            // The table name is spliced into the SQL, while the sync id and text are passed as
            // parameters.
            var cmd = new UniCommand("INSERT INTO " + szTabelle + " (F_SYNCID, F_TEXT) VALUES(:F_SYNCID, :F_TEXT)", _db);
            cmd.Parameters.Add("F_SYNCID", szSyncId);
            cmd.Parameters.Add("F_TEXT", szText);
            cmd.ExecuteNonQuery();
        }

        /// <summary>Three films: Casablanca (Drama, box 1), Alien (Western, box 2), Metropolis (Western, box 3).</summary>
        private string DreiFilme()
        {
            // NewDatabase opens _db, which Nachschlag and AddFilm use, so it has to come first.
            string szDataBase = NewDatabase();
            Nachschlag("T_GENRE", "00002-001", "Drama");
            Nachschlag("T_GENRE", "00003-001", "Western");
            // The films are inserted in reverse title order (Metropolis, Casablanca, Alien), so a
            // sorted report cannot pass just by keeping insertion order.
            AddFilm("Metropolis", 1927, 3, szGenre: "00003-001");
            AddFilm("Casablanca", 1942, 1, szGenre: "00002-001");
            AddFilm("Alien", 1979, 2, szGenre: "00003-001");
            return szDataBase;
        }

        /// <summary>Opens Berichte ▸ Vorschau (or Drucken), lets einstellen set the form, runs the report and closes.</summary>
        private void Bericht(string szItem, Action<FormReports> einstellen)
        {
            bool bOffen = false;
            // FormReports is modal, so the handler is registered before the click and the base
            // class's timer runs it inside ShowDialog's loop.
            BeiDialog<FormReports>(frm =>
            {
                bOffen = true;
                einstellen(frm);
                // Running the report and then exiting lets the modal dialog return, so Klick can
                // finish.
                Feld<SimpleButton>(frm, "btnReport").PerformClick();
                Feld<SimpleButton>(frm, "btnExit").PerformClick();
            });
            Klick(szItem);
            // If the dialog never opened, the handler never ran, and the later assertions on
            // _texte would read a previous report.
            Assert.True(bOffen);
            // There must be no unhandled UI-thread exceptions and no message boxes.
            Assert.Empty(Fehler);
            Assert.Empty(Meldungen);
        }

        /// <summary>
        /// The tests use indexes 0 to 4, matching the five entries asserted in lbReport.
        /// </summary>
        private static void Waehle(FormReports frm, int iReport) => Feld<ImageListBoxControl>(frm, "lbReport").SelectedIndex = iReport;

        private static ComboBoxEdit Sortierung(FormReports frm, int n) => Feld<ComboBoxEdit>(frm, "cmbSortFeld" + n);

        /// <summary>
        /// First throws when no item has that description, so a misspelled genre fails the test.
        /// </summary>
        private static void Ankreuzen(FormReports frm, string szListe, string szText) =>
            Feld<CheckedComboBoxEdit>(frm, szListe).Properties.Items.First(i => i.Description == szText).CheckState = CheckState.Checked;

        [Fact]
        public void BerichtVorschauFiltertUndSortiert()
        {
            StarteProgramm(DreiFilme());
            Bericht("barButtonItemDateiDruckenVorschau", frm =>
            {
                Assert.Equal(5, Feld<ImageListBoxControl>(frm, "lbReport").Items.Count);
                // The year list is built from the films, in ascending order.
                Assert.Equal(new[] { "1927", "1942", "1979" }, Feld<CheckedComboBoxEdit>(frm, "cmbJahr").Properties.Items.Select(i => i.Description));
                Waehle(frm, 3);
                // The number of sort fields depends on the chosen report: 5 for report 3 and 8 for
                // report 1.
                Assert.Equal(5, Sortierung(frm, 1).Properties.Items.Count);
                Waehle(frm, 1);
                Assert.Equal(8, Sortierung(frm, 1).Properties.Items.Count);
                Sortierung(frm, 1).SelectedIndex = 3;   // Genre, absteigend
                Feld<ComboBoxEdit>(frm, "cmbSortOrder1").SelectedIndex = 1;
                Sortierung(frm, 2).SelectedIndex = 2;   // Filmtitel
                // With title filter "a", Metropolis drops out, and both Alien and Casablanca
                // remain. With genre descending, Western (Alien) comes before Drama (Casablanca).
                Feld<TextEdit>(frm, "inpTitel").Text = "a";
            });
            Assert.Equal(1, _iSeiten);
            // Distinct keeps each title once, even if it is printed more than once.
            Assert.Equal(new[] { "Alien", "Casablanca" }, _texte.Where(s => s == "Casablanca" || s == "Alien" || s == "Metropolis").Distinct());
        }

        [Theory]
        [InlineData(0, "Filmtitel", 12, 1)]
        [InlineData(1, "Darsteller: Star", 12, 3)]
        [InlineData(2, "0 mal gesehen", 10, 1)]
        [InlineData(3, "Filmtitel", 12, 1)]
        [InlineData(4, "Kommentar:", 12, 6)]
        public void JederBerichtZeigtSeineZeilen(int iReport, string szText, int iFilme, int iSeiten)
        {
            string szDataBase = NewDatabase();
            // Films 1 to 12 get years 1991 to 2002 and boxes 1 to 12.
            for (int i = 1; i <= 12; i++) AddFilm("Film " + i, 1990 + i, i);
            // a film without a year must not keep the window's year list from loading
            new UniCommand("UPDATE T_FILME SET F_SCHAUSPIELER = 'Star'; UPDATE T_FILME SET F_JAHR = NULL WHERE F_FILMTITEL = 'Film 12'", _db).ExecuteNonQuery();
            StarteProgramm(szDataBase);
            Bericht("barButtonItemDateiDruckenVorschau", frm => Waehle(frm, iReport));
            // Counts the different "Film n" texts that the report printed.
            Assert.Equal(iFilme, _texte.Where(s => s.StartsWith("Film ")).Distinct().Count());
            Assert.Contains(szText, _texte);
            Assert.Equal(iSeiten, _iSeiten);
        }

        [Fact]
        public void FilterOhneTrefferGibtLeerenBerichtUndZuruecksetzenHebtIhnAuf()
        {
            StarteProgramm(DreiFilme());
            // No title matches "Zorro", yet the report still renders one page.
            Bericht("barButtonItemDateiDruckenVorschau", frm => Feld<TextEdit>(frm, "inpTitel").Text = "Zorro");
            Assert.Equal(1, _iSeiten);
            Assert.DoesNotContain("Alien", _texte);
            Bericht("barButtonItemDateiDruckenVorschau", frm =>
            {
                Feld<TextEdit>(frm, "inpTitel").Text = "Zorro";
                Ankreuzen(frm, "cmbGenre", "Drama");
                // Reset clears both the title text and the genre check, so all three films come
                // back.
                Feld<SimpleButton>(frm, "btnReset").PerformClick();
            });
            Assert.Equal(3, new[] { "Alien", "Casablanca", "Metropolis" }.Count(_texte.Contains));
        }

        [Fact]
        public void KindersicherungGiltAuchBeiMehrerenGenres()
        {
            // Casablanca is rated FSK 18 and the other two are rated FSK 12.
            string szDataBase = DreiFilme();
            Nachschlag("T_FSK", "00002-001", "FSK 12");
            Nachschlag("T_FSK", "00003-001", "FSK 18");
            new UniCommand("UPDATE T_FSK SET F_ALTER = 12 WHERE F_SYNCID = '00002-001'", _db).ExecuteNonQuery();
            new UniCommand("UPDATE T_FSK SET F_ALTER = 18 WHERE F_SYNCID = '00003-001'", _db).ExecuteNonQuery();
            new UniCommand("UPDATE T_FILME SET F_FSK = CASE F_FILMTITEL WHEN 'Casablanca' THEN '00003-001' ELSE '00002-001' END", _db).ExecuteNonQuery();
            // The lock is active with limit 12, so Casablanca has to stay hidden even when both
            // genres are ticked.
            foreach (var kv in new[] { new[] { "Aktiv", "True" }, new[] { "FSK", "12" } })
            {
                TableSystem.szKat = "Kindersicherung"; TableSystem.szKey = kv[0]; TableSystem.szWert = kv[1];
                Assert.True(TableSystem.InsertRecord(_db));
            }
            // The password dialog at start is cancelled, so the lock stays in force.
            BeiDialog<FormKsPasswordBox>(frm => Feld<SimpleButton>(frm, "btnCancel").PerformClick());
            StarteProgramm(szDataBase);
            Bericht("barButtonItemDateiDruckenVorschau", frm =>
            {
                Ankreuzen(frm, "cmbGenre", "Drama");
                Ankreuzen(frm, "cmbGenre", "Western");
            });
            Assert.Equal(new[] { "Alien", "Metropolis" }, _texte.Where(s => s == "Alien" || s == "Casablanca" || s == "Metropolis"));
        }

        [Fact]
        public void BerichtDruckenSchreibtDieSeiten()
        {
            StarteProgramm(DreiFilme());
            Bericht("barButtonItemDateiDruckenDrucker", frm =>
            {
                // In print mode the report button shows the print caption from the resources.
                Assert.Equal(Properties.Resources.Reports_btnReport_D_Caption, Feld<SimpleButton>(frm, "btnReport").Text);
                Waehle(frm, 1);
            });
            Assert.Equal(1, Gedruckt);
        }

        [Fact]
        public void StatistikZaehltDieFilmeJeWert()
        {
            StarteProgramm(DreiFilme());
            Klick("barButtonItemDateiStatistikVorschau");
            // Waiting lets the preview open and its hook record the texts.
            Warte(200);
            Assert.Empty(Meldungen);
            // The label is followed by its count: all 3 films.
            Assert.Equal(new[] { "Filme insgesamt", "3" }, _texte.SkipWhile(s => s != "Filme insgesamt").Take(2));
            // Western (2 films) is listed before Drama (1 film).
            Assert.Equal(new[] { "Genre: Western", "2", "Genre: Drama", "1" }, _texte.SkipWhile(s => !s.StartsWith("Genre")).Take(4));
            Klick("barButtonItemDateiStatistikDrucken");
            Warte(200);
            Assert.Equal(1, Gedruckt);
        }

        [Theory]
        [InlineData("rbStandard", "LandscapeHorizontal")]
        [InlineData("rbSbjVorne", "LandscapeHorizontal")]
        [InlineData("rbSbjHinten", "PortraitHorizontal")]
        public void CoverDesAktuellenFilms(string szCover, string szVersatz)
        {
            string szDataBase = DreiFilme();
            // The offset stored under this name must show up as the difference between the left
            // and right margins: 25.
            WindowsRegistry.SetRegistry("Cover", szVersatz, "25");
            StarteProgramm(szDataBase);
            // Focuses Alien's row; First throws if no row has that title.
            Tabelle.FocusedRowHandle = Enumerable.Range(0, Tabelle.RowCount).First(i => Equals(Tabelle.GetRowCellValue(i, "F_FILMTITEL"), "Alien"));
            // Each pass answers FormCover with the chosen cover type, first for the preview and
            // then for printing.
            foreach (string szItem in new[] { "barButtonItemCoverPreview", "barButtonItemCoverDrucken" })
            {
                BeiDialog<FormCover>(frm =>
                {
                    Feld<RadioButton>(frm, szCover).Checked = true;
                    Feld<SimpleButton>(frm, "btnOk").PerformClick();
                });
                Klick(szItem);
                Warte(200);
            }
            Assert.Empty(Meldungen);
            Assert.Contains("Alien", _texte);
            Assert.DoesNotContain("Casablanca", _texte);
            Assert.Equal(1, _iSeiten);
            Assert.Equal(25, _report.Margins.Left - _report.Margins.Right);
            Assert.Equal(1, Gedruckt);
        }

        [Fact]
        public void AlteAnsichtenWerdenBeimOeffnenNeuAngelegt()
        {
            string szDataBase = DreiFilme();
            // Counts the schema objects before the views are replaced, to compare after the
            // update.
            string szAlt = Scalar("SELECT COUNT(*) FROM sqlite_master") + "";
            foreach (string szView in new[] { "V_DETAILS", "V_PLAYER" })
            {
                var cmd = new UniCommand("SELECT sql FROM sqlite_master WHERE name = '" + szView + "'", _db);
                // Turning the alias into a comparison makes the view refer to a FILEPATH column
                // that does not exist, so querying it fails.
                string szSql = Convert.ToString(cmd.ExecuteScalar()).Replace("F_FILEPFAD AS FILEPATH", "F_FILEPFAD = FILEPATH");
                new UniCommand("DROP VIEW " + szView + "; " + szSql, _db).ExecuteNonQuery();
            }
            Assert.Throws<UniException>(() => Scalar("SELECT COUNT(*) FROM V_DETAILS"));
            // The connection is closed before DbAktuell works on the file.
            DbFilme.CloseDb(_db);
            Assert.True(DbUpdate.DbAktuell(szDataBase));
            _db = DbFilme.OpenDb(szDataBase, false, true);
            // DbAktuell has recreated the views, so all 3 films are back, each with no file path.
            Assert.Equal(3, Scalar("SELECT COUNT(*) FROM V_DETAILS"));
            Assert.Equal(3, Scalar("SELECT COUNT(*) FROM V_PLAYER WHERE FILEPATH IS NULL"));
            // The schema object count is unchanged, so the views were replaced without adding or
            // losing objects.
            Assert.Equal(szAlt, Scalar("SELECT COUNT(*) FROM sqlite_master") + "");
        }
    }
}
