/*
 * UI tests of the details page, the direct-jump dialog and the poster view, run against a database
 * whose films each carry a poster of their own colour. Each test starts the program on that
 * database, moves through it with ribbon buttons clicked by name, and reads or fills controls that
 * Feld finds by field name on the open forms. Dialogs are answered ahead of time: message boxes
 * through Antwort, other forms through BeiDialog. The messages shown are collected in Meldungen.
 * Stored values are checked by Wert on a connection of its own, so they reflect what the program
 * wrote to the file and not what a form is showing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.Universal;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using Xunit;

namespace Videola.Tests
{
    /// <summary>The details page (FormDetails, FormGoto) and the poster view, driven from the ribbon.</summary>
    public class DetailsTests : UiTestBase
    {
        /// <summary>
        /// Entry i in Titel is the film with F_INDEX i + 1, and its box and copy number are also i
        /// + 1.
        /// </summary>
        private static readonly string[] Titel = { "Metropolis", "Casablanca", "Der dritte Mann" };

        /// <summary>Three films (box 1-3, copy 1-3), each with its own poster.</summary>
        private string FilmeMitPostern(int iAnzahl = 3)
        {
            string szDataBase = NewDatabase();
            for (int i = 1; i <= iAnzahl; i++)
            {
                AddFilm(i <= 3 ? Titel[i - 1] : "Film " + i, 1920 + 10 * i, i);
                // Film i gets year 1920 + 10·i (1930, 1940, 1950) and a poster whose red value is
                // 20·i, so film 3 is red 60. The update matches on F_INDEX = i, which relies on
                // the i-th film added to a fresh database getting index i.
                Sql("UPDATE T_FILME SET F_BILD = :F_BILD, F_KOPIE = :F_KOPIE WHERE F_INDEX = :F_INDEX", "F_BILD", Poster(Color.FromArgb(20 * i, 40, 200)), "F_KOPIE", i, "F_INDEX", i);
            }
            return szDataBase;
        }

        /// <summary>
        /// The values are given as name, value pairs; an odd count fails on the missing value.
        /// </summary>
        private void Sql(string szSql, params object[] werte)
        {
            var cmd = new UniCommand(szSql, _db);
            for (int i = 0; i < werte.Length; i += 2) cmd.Parameters.Add((string)werte[i], werte[i + 1]);
            cmd.ExecuteNonQuery();
        }

        private object Wert(string szSpalte, string szWhere)
        {
            // The database path comes from the System/DataBase registry value, so this reads the
            // same file the running program uses; the connection is closed again before returning.
            var db = DbFilme.OpenDb(WindowsRegistry.GetRegistry("System", "DataBase", ""), false, true);
            object o = new UniCommand("SELECT " + szSpalte + " FROM T_FILME WHERE " + szWhere, db).ExecuteScalar();
            DbFilme.CloseDb(db);
            // DBNull becomes null, so a NULL column and a missing row both give null and can be
            // checked with Assert.Null.
            return o is DBNull ? null : o;
        }

        /// <summary>
        /// A 30×40 PNG filled with a single colour, so any pixel shows that colour.
        /// </summary>
        private static byte[] Poster(Color farbe)
        {
            using (var bmp = new Bitmap(30, 40))
            using (var ms = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(farbe);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Offen gives null when no details form is open, which the tests use to check that the
        /// page has closed.
        /// </summary>
        private FormDetails Details => Offen<FormDetails>();
        private string Anzeige(string szFeld) => Feld<Control>(Details, szFeld).Text;
        private void Eingabe(string szFeld, string szText) => Feld<Control>(Details, szFeld).Text = szText;
        /// <summary>
        /// Enters a film with title Nosferatu, box 4, copy 1 and year 1922 into the details fields.
        /// </summary>
        private void NosferatuEingeben()
        {
            foreach (var kv in new[] { "inpFilmtitel=Nosferatu", "inpBoxNr=4", "inpKopie=1", "inpJahr=1922" })
                Eingabe(kv.Split('=')[0], kv.Split('=')[1]);
        }
        private TileView Poster() => Feld<TileView>(Offen<FormPosterView>(), "gridViewPoster");

        /// <summary>Clicks the poster tile of row iRow with the mouse.</summary>
        private void KachelKlick(int iRow)
        {
            // The row is focused first, then the tile rectangle is taken from the grid's first
            // Panel through its private TileRect, and OnMouseClick is raised at the centre of that
            // tile, just as a real left click would be.
            Poster().FocusedRowHandle = iRow;
            var panel = Feld<Control>(Offen<FormPosterView>(), "gridPoster").Controls.OfType<Panel>().First();
            var r = (Rectangle)panel.GetType().GetMethod("TileRect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { iRow });
            var pt = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            panel.GetType().GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, pt.X, pt.Y, 0) });
            // The pause gives the form time to handle the click before the test goes on.
            Warte(100);
        }

        /// <summary>
        /// Calls the protected OnClick, so the control's Click handlers run as on a mouse click.
        /// </summary>
        private static void Maus(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Answers the next FormGoto with the given search.</summary>
        private void Sprung(string szTitel, int iBox = 0, int iKopie = 0, bool bExakt = false)
        {
            // The answer is set up before the click, because the click opens FormGoto; a box or
            // copy number of 0 is passed on unchanged.
            BeiDialog<FormGoto>(frm =>
            {
                Feld<TextEdit>(frm, "inpFilmTitel").Text = szTitel;
                Feld<CheckEdit>(frm, "chkExact").Checked = bExakt;
                Feld<SpinEdit>(frm, "inpLagerOrt").Value = iBox;
                Feld<SpinEdit>(frm, "inpKopie").Value = iKopie;
                Feld<SimpleButton>(frm, "btnOk").PerformClick();
            });
            Klick("barButtonItemDetailsGoto");
        }

        private void ZeigeDetails(string szDataBase, int iRow)
        {
            // The focused table row decides which film the details page opens on.
            StarteProgramm(szDataBase);
            Tabelle.FocusedRowHandle = iRow;
            Klick("barButtonItemEditDetails");
        }

        [Fact]
        public void ViewsSwitchOnTheCurrentFilm()
        {
            // Twelve films give rows up to 11, which the focus checks between the table and the
            // poster view use.
            StarteProgramm(FilmeMitPostern(12));
            Tabelle.FocusedRowHandle = 1;
            Klick("barButtonItemEditDetails");
            Assert.Equal("Casablanca", Anzeige("inpFilmtitel"));
            // The details page takes the place of the table, which is hidden meanwhile.
            Assert.False(Offen<FormTabView>().Visible);

            Klick("barButtonItemEditOverview");
            // Going back to the overview closes the details form and keeps the table focused on
            // the same film.
            Assert.Null(Details);
            Assert.True(Offen<FormTabView>().Visible);
            Assert.Equal(1, Tabelle.FocusedRowHandle);

            Tabelle.FocusedRowHandle = 10;
            Klick("barButtonItemPosterView");
            Assert.True(Offen<FormPosterView>().Visible);
            Assert.Equal(12, Poster().RowCount);
            // The poster view opens on the row that had focus in the table.
            Assert.Equal(10, Poster().FocusedRowHandle);
            Assert.True(Poster().Position > 0);

            // A tile click makes that film the current one, and the details page then opens on it
            // (row 0, Metropolis) while the poster view is hidden.
            KachelKlick(0);
            Klick("barButtonItemEditDetails");
            Assert.Equal("Metropolis", Anzeige("inpFilmtitel"));
            Assert.False(Offen<FormPosterView>().Visible);

            Klick("barButtonItemPosterView");
            KachelKlick(2);
            Klick("barButtonItemEditOverview");
            Assert.False(Offen<FormPosterView>().Visible);
            // The film clicked in the poster view stays focused when the view changes back to the
            // table.
            Assert.Equal(2, Tabelle.FocusedRowHandle);

            Tabelle.FocusedRowHandle = 11;
            Klick("barButtonItemPosterView");
            Assert.Equal(11, Poster().FocusedRowHandle);
            Assert.Empty(Fehler);
        }

        [Fact]
        public void DetailsShowAllFieldsOfTheFilm()
        {
            string szDataBase = FilmeMitPostern();
            // The genre and country rows use sync id '00002-001', next to the default rows
            // '00001-001', and film 3 (table row 2) is pointed at them.
            Sql("INSERT INTO T_GENRE (F_SYNCID, F_TEXT) VALUES('00002-001', 'Drama')");
            Sql("INSERT INTO T_LAND (F_SYNCID, F_TEXT) VALUES('00002-001', 'Österreich')");
            Sql("UPDATE T_FILME SET F_GENRE = '00002-001', F_LAND = '00002-001', F_REGISSEUR = :R, F_SCHAUSPIELER = :S, F_INHALT = :I, F_GESEHEN = 4, F_FILMLAENGE = 104 WHERE F_INDEX = 3",
                "R", "Carol Reed", "S", "Joseph Cotten\r\nOrson Welles", "I", "Wien 1948");
            ZeigeDetails(szDataBase, 2);
            Assert.Equal("Der dritte Mann", Anzeige("inpFilmtitel"));
            Assert.Equal("3", Anzeige("inpBoxNr"));
            Assert.Equal("3", Anzeige("inpKopie"));
            Assert.Equal("1950", Anzeige("inpJahr"));
            Assert.Equal("Carol Reed", Anzeige("inpRegisseur"));
            // The actors' line break is stored as CRLF and must come back unchanged in the field.
            Assert.Equal("Joseph Cotten\r\nOrson Welles", Anzeige("inpSchauspieler"));
            Assert.Equal("Wien 1948", Anzeige("inpInhalt"));
            Assert.Equal("104", Anzeige("inpFilmLaenge"));
            Assert.Equal("4", Anzeige("inpGesehen"));
            Assert.Equal("Drama", Anzeige("cmbGenre"));
            Assert.Equal("Österreich", Anzeige("cmbLand"));
            var bild = (Bitmap)Feld<PictureBox>(Details, "inpBild").Image;
            // Film 3's poster has red 20·3 = 60, so the pixel proves the page shows this film's
            // own picture.
            Assert.Equal(Color.FromArgb(60, 40, 200).ToArgb(), bild.GetPixel(5, 5).ToArgb());
            // Only loading a film must not mark it as changed.
            Assert.False(Details.bDataChanged);
        }

        [Fact]
        public void PagingFollowsTheTableOrder()
        {
            ZeigeDetails(FilmeMitPostern(), 1);
            // Starting at row 1 (Casablanca), one step forward reaches the last film, and the next
            // step gives ERR_LASTREC while the same film stays shown.
            Klick("barButtonItemDetailsForward");
            Assert.Equal(Titel[2], Anzeige("inpFilmtitel"));
            Klick("barButtonItemDetailsForward");
            Assert.Equal(new[] { Properties.Resources.ERR_LASTREC }, Meldungen);
            Assert.Equal(Titel[2], Anzeige("inpFilmtitel"));
            Klick("barButtonItemDetailsPrev");
            Assert.Equal(Titel[1], Anzeige("inpFilmtitel"));
            Klick("barButtonItemDetailsTop");
            Assert.Equal(Titel[0], Anzeige("inpFilmtitel"));
            Klick("barButtonItemDetailsPrev");
            Assert.Equal(Properties.Resources.ERR_FIRSTREC, Meldungen.Last());
            Klick("barButtonItemDetailsBottom");
            Assert.Equal(Titel[2], Anzeige("inpFilmtitel"));
            // Only the two steps past either end give a message; Top and Bottom give none.
            Assert.Equal(2, Meldungen.Count);
            Klick("barButtonItemEditOverview");
            // The overview focuses the film the details page was showing last.
            Assert.Equal(2, Tabelle.FocusedRowHandle);
        }

        [Theory]
        [InlineData(DialogResult.Yes, "Der vierte Mann")]
        [InlineData(DialogResult.No, "Der dritte Mann")]
        public void PagingAsksToSaveAChangedFilm(DialogResult antwort, string szGespeichert)
        {
            ZeigeDetails(FilmeMitPostern(), 2);
            Eingabe("inpFilmtitel", "Der vierte Mann");
            // The answer to the save question: Yes stores the new title, No drops it, and in both
            // cases the page then moves to the first film.
            Antwort = antwort;
            Klick("barButtonItemDetailsTop");
            Assert.Equal(new[] { Properties.Resources.ACT_SAVECHANGES }, Meldungen);
            Assert.Equal("Metropolis", Anzeige("inpFilmtitel"));
            Assert.Equal(szGespeichert, Wert("F_FILMTITEL", "F_INDEX = 3"));
        }

        [Theory]
        [InlineData("blanca", 0, 0, false, "Casablanca")]
        [InlineData("Metropolis", 0, 0, true, "Metropolis")]
        [InlineData("", 3, 0, false, "Der dritte Mann")]
        [InlineData("", 0, 2, false, "Casablanca")]
        [InlineData("Nosferatu", 0, 0, false, null)]
        [InlineData("", 7, 0, false, null)]
        public void DirectJumpFindsByTitleBoxOrCopy(string szTitel, int iBox, int iKopie, bool bExakt, string szGefunden)
        {
            ZeigeDetails(FilmeMitPostern(), 0);
            // The test moves to Casablanca first so that a failed jump can be seen by the page
            // staying on Casablanca. In the copy 2 case the target is also Casablanca, so only the
            // empty message list shows that the jump worked.
            Klick("barButtonItemDetailsForward");
            Sprung(szTitel, iBox, iKopie, bExakt);
            Assert.Equal(szGefunden ?? "Casablanca", Anzeige("inpFilmtitel"));
            Assert.Equal(szGefunden == null ? new[] { Properties.Resources.ERR_NORECFOUND } : new string[0], Meldungen);
        }

        [Fact]
        public void JumpWithAnEmptyBoxNumberRefusesTheSave()
        {
            ZeigeDetails(FilmeMitPostern(), 0);
            // A box number that is not a number counts as missing. Opening the jump dialog first
            // asks to save, the save fails with two messages, the dialog never opens and the
            // stored box number stays 1.
            Eingabe("inpBoxNr", "x");
            bool bGoto = false;
            BeiDialog<FormGoto>(frm => { bGoto = true; frm.Close(); });
            Klick("barButtonItemDetailsGoto");
            Assert.Equal(new[] { Properties.Resources.ACT_SAVECHANGES, Properties.Resources.ERR_LAGERORTMISSING, Properties.Resources.ERR_SAVEFILMNOK }, Meldungen);
            Assert.False(bGoto);
            Assert.Equal(1L, Convert.ToInt64(Wert("F_BOX_NR", "F_INDEX = 1")));
        }

        [Fact]
        public void NewFilmIsInsertedThenUpdated()
        {
            string szDataBase = FilmeMitPostern();
            // Film 1 gets a seen count and a link so that the checks on Nosferatu prove a new film
            // does not take over these values from the film shown before.
            Sql("UPDATE T_FILME SET F_GESEHEN = 2, F_LINK = 'film.mkv' WHERE F_INDEX = 1");
            ZeigeDetails(szDataBase, 0);
            Klick("barButtonItemDetailsNeu");
            Assert.Equal("", Anzeige("inpFilmtitel"));
            NosferatuEingeben();
            Klick("barButtonItemDetailsSave");
            Assert.Equal(Properties.Resources.ERR_INSERT_FILM_OK, Status("labStatus"));
            Assert.Equal(1922L, Convert.ToInt64(Wert("F_JAHR", "F_FILMTITEL = 'Nosferatu'")));
            Assert.Equal(0L, Convert.ToInt64(Wert("F_GESEHEN", "F_FILMTITEL = 'Nosferatu'")));
            Assert.True(string.IsNullOrEmpty((string)Wert("F_LINK", "F_FILMTITEL = 'Nosferatu'")));

            Eingabe("inpJahr", "1923");
            Klick("barButtonItemDetailsSave");
            Assert.Equal(Properties.Resources.ERR_UPDATE_FILM_OK, Status("labStatus"));
            // The second save updates the new row, which got index 4, and leaves Metropolis, the
            // film shown before, unchanged.
            Assert.Equal(1923L, Convert.ToInt64(Wert("F_JAHR", "F_INDEX = 4")));
            Assert.Equal("Metropolis", Wert("F_FILMTITEL", "F_INDEX = 1"));
            Assert.Empty(Meldungen);

            Klick("barButtonItemEditOverview");
            // After the insert, the overview focuses the new film.
            Assert.Equal("Nosferatu", Tabelle.GetDataRow(Tabelle.FocusedRowHandle)["F_FILMTITEL"]);
        }

        [Fact]
        public void NewFilmWithoutAYearIsInsertedWithYear0()
        {
            ZeigeDetails(FilmeMitPostern(), 0);
            Klick("barButtonItemDetailsNeu");
            NosferatuEingeben();
            Eingabe("inpJahr", "");
            // With the year left empty the insert still succeeds and stores 0.
            Klick("barButtonItemDetailsSave");
            Assert.Equal(Properties.Resources.ERR_INSERT_FILM_OK, Status("labStatus"));
            Assert.Equal(0L, Convert.ToInt64(Wert("F_JAHR", "F_FILMTITEL = 'Nosferatu'")));
        }

        [Fact]
        public void SeenCountsUpAndDeleteRemovesTheFilm()
        {
            ZeigeDetails(FilmeMitPostern(), 1);
            Klick("barButtonItemDetailsGesehen");
            Klick("barButtonItemDetailsGesehen");
            // Each click adds one to the seen count, which starts at 0, so two clicks give 2.
            Assert.Equal("2", Anzeige("inpGesehen"));
            Klick("barButtonItemDetailsSave");
            Assert.Equal(2L, Convert.ToInt64(Wert("F_GESEHEN", "F_INDEX = 2")));

            Klick("barButtonItemDetailsLoeschen");
            Assert.Equal(new[] { Properties.Resources.ACT_DELETEFILM, Properties.Resources.ERR_DELETE_FILM_OK }, Meldungen);
            // The row is gone, so the scalar query returns no value and Wert gives null.
            Assert.Null(Wert("F_INDEX", "F_INDEX = 2"));
            Assert.Equal("", Anzeige("inpFilmtitel"));

            NosferatuEingeben();
            Klick("barButtonItemDetailsSave");
            // 3 films, less the deleted one, plus Nosferatu saved on the emptied page, gives 3
            // rows.
            Assert.Equal(3L, Convert.ToInt64(Wert("COUNT(*)", "1 = 1")));
        }

        [Fact]
        public void LoadedPosterIsStoredAndShownInThePosterView()
        {
            // Not in the dialog's start folder: Mono's dialog hangs when closed while it draws thumbnails.
            string szDatei = Path.Combine(Directory.CreateDirectory(Path.Combine(szDir, "Bilder")).FullName, "poster.png");
            File.WriteAllBytes(szDatei, Poster(Color.Lime));
            ZeigeDetails(FilmeMitPostern(), 0);
            // The next file dialog is answered with the poster file.
            DateiDialog(szDatei);
            Klick("barButtonItemDetailsLoadPic");
            Klick("barButtonItemDetailsSave");
            Assert.True(IstGruen((byte[])Wert("F_BILD", "F_INDEX = 1")));

            Klick("barButtonItemPosterView");
            // The poster view reads the new picture from the database, not only from the details
            // form.
            Assert.True(IstGruen((byte[])Poster().GetRowCellValue(0, "F_BILD")));

            Klick("barButtonItemEditDetails");
            Klick("barButtonItemDetailsDeletePic");
            Assert.Null(Feld<PictureBox>(Details, "inpBild").Image);
            Klick("barButtonItemDetailsSave");
            // Removing the picture and saving stores NULL.
            Assert.Null(Wert("F_BILD", "F_INDEX = 1"));
        }

        /// <summary>The poster was stored as JPEG, so its colour is only near the loaded green.</summary>
        private static bool IstGruen(byte[] bild)
        {
            // Lime is (0, 255, 0); the bounds G > 200, R < 60 and B < 60 leave room for the colour
            // drift of JPEG.
            var c = ((Bitmap)Image.FromStream(new MemoryStream(bild))).GetPixel(5, 5);
            return c.G > 200 && c.R < 60 && c.B < 60;
        }

        [Fact]
        public void MovieLinkIsStoredAndStarted()
        {
            string szFilm = Path.Combine(szDir, "film.sh");
            string szMarke = Path.Combine(szDir, "gestartet");
            // The script creates the marker file when it runs, so the file existing later shows
            // that the link was started; it needs sh and chmod.
            File.WriteAllText(szFilm, "#!/bin/sh\ntouch '" + szMarke + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + szFilm).WaitForExit();
            ZeigeDetails(FilmeMitPostern(), 0);
            DateiDialog(szFilm);
            Feld<SimpleButton>(Details, "btnGetFilmLink").PerformClick();
            Klick("barButtonItemDetailsSave");
            Assert.Equal(szFilm, Wert("F_LINK", "F_INDEX = 1"));

            Klick("barButtonItemEditOverview");
            Klick("barButtonItemEditDetails");
            Maus(Feld<PictureEdit>(Details, "picFilmLinkLoaded"));
            // The wait gives the started process time to create the marker file.
            Warte(500);
            Assert.True(File.Exists(szMarke));
            Assert.Empty(Meldungen);

            File.Delete(szFilm);
            // Once the linked file has been deleted, a click only shows ERR_NOFILM.
            Maus(Feld<PictureEdit>(Details, "picFilmLinkLoaded"));
            Assert.Equal(new[] { Properties.Resources.ERR_NOFILM }, Meldungen);
        }

        [Fact]
        public void SortMenuOnTheDetailsPageSetsThePagingOrder()
        {
            ZeigeDetails(FilmeMitPostern(), 0);
            // The sort menu is the first item of the sub-item's private Views list; it is opened,
            // the Filmtitel entry is clicked and the menu is closed again.
            var menu = (ToolStripDropDownItem)Feld<List<ToolStripItem>>(Feld<DevExpress.XtraBars.BarSubItem>(frmMain, "barSubItemDetailsSortBegriffe"), "Views")[0];
            menu.ShowDropDown();
            menu.DropDownItems.Cast<ToolStripItem>().First(m => m.Text == "Filmtitel").PerformClick();
            menu.HideDropDown();
            Warte(200);
            // The Down state of the fourth sort button shows that the title sort took effect.
            Assert.True(Feld<DevExpress.XtraBars.BarButtonItem>(frmMain, "barButtonItemTabelleSort4").Down);
            Assert.Equal("0", Anzeige("inpGesehen"));
            // Sorting must neither change the fields shown nor mark the film as changed.
            Assert.False(Details.bDataChanged);
            Klick("barButtonItemDetailsTop");
            Klick("barButtonItemDetailsForward");
            // By title the order is Casablanca, Der dritte Mann, Metropolis, so one step forward
            // from the top gives Der dritte Mann.
            Assert.Equal("Der dritte Mann", Anzeige("inpFilmtitel"));
        }

        [Fact]
        public void ParentalLockLimitsPagingAndJump()
        {
            string szDataBase = FilmeMitPostern();
            int[] iAlter = { 0, 12, 18 };
            for (int i = 1; i <= 3; i++)
            {
                // Films 1 to 3 get the FSK rows 00002-001 to 00004-001, with ages 0, 12 and 18.
                Sql("INSERT INTO T_FSK (F_SYNCID, F_TEXT, F_ALTER) VALUES(:S, :T, :A)", "S", "0000" + (i + 1) + "-001", "T", "FSK " + iAlter[i - 1], "A", iAlter[i - 1]);
                Sql("UPDATE T_FILME SET F_FSK = :S WHERE F_INDEX = :I", "S", "0000" + (i + 1) + "-001", "I", i);
            }
            // The lock is on with limit 12 and a password stored as Base64 of the encrypted text.
            foreach (var kv in new[] { new[] { "Aktiv", "True" }, new[] { "FSK", "12" }, new[] { "Passwort", Convert.ToBase64String(Crypt.EncryptText("geheim")) } })
                Sql("INSERT INTO T_SYSTEM (F_KAT, F_KEY, F_WERT) VALUES('Kindersicherung', :K, :W)", "K", kv[0], "W", kv[1]);
            // The password box is answered with a wrong password, so the lock stays on.
            BeiDialog<FormKsPasswordBox>(frm =>
            {
                Feld<TextEdit>(frm, "inpPasswort").Text = "falsch";
                Feld<SimpleButton>(frm, "btnOk").PerformClick();
            });
            ZeigeDetails(szDataBase, 0);
            Klick("barButtonItemDetailsBottom");
            // Der dritte Mann (FSK 18) is hidden, so the last film reachable by paging is
            // Casablanca.
            Assert.Equal("Casablanca", Anzeige("inpFilmtitel"));
            Klick("barButtonItemDetailsForward");
            Assert.Equal(new[] { Properties.Resources.ERR_LASTREC }, Meldungen);

            Klick("barButtonItemDetailsTop");
            // Both the search for "Mann" and the search for box 3 point only at the hidden film,
            // so each gives ERR_NORECFOUND and the page stays on Metropolis.
            Sprung("Mann");
            Sprung("", 3);
            Assert.Equal("Metropolis", Anzeige("inpFilmtitel"));
            Sprung("blanca");
            Assert.Equal("Casablanca", Anzeige("inpFilmtitel"));
            Assert.Equal(new[] { Properties.Resources.ERR_LASTREC, Properties.Resources.ERR_NORECFOUND, Properties.Resources.ERR_NORECFOUND }, Meldungen);
        }
    }
}
