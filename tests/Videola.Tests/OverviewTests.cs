/*
 * Exercises the film overview: the ribbon commands for sorting, filtering, selection, layout and
 * saving, the FormTabView grid's cells, and the search dialog FormSuchen. Starte builds a database
 * with genre, country and medium lookups and four films. Tests can also stop before the program
 * starts to add more data. The overview is read through Tabelle and its hosted DataGridView _grid.
 * Tests type into cells, raise protected mouse and key events by reflection, and register dialog
 * handlers before the click that opens the dialog. Data written before start goes through _db.
 * Results after start are read through Wert, which opens its own connection to the database file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.Universal;
using DevExpress.XtraEditors;
using Xunit;

namespace Videola.Tests
{
    /// <summary>Jobs of the overview: ribbon page "Tabelle", FormTabView and the search FormSuchen.</summary>
    public class OverviewTests : UiTestBase
    {
        // Titel, Jahr, Box, Kopie, Genre, Land, Medium; the sync ids of the lookups do not follow their texts.
        static readonly object[][] Filme =
        {
            new object[] { "Metropolis", 1927, 3, 1, "00002-001", "00003-001", "00002-001" },
            new object[] { "Casablanca", 1942, 1, 2, "00003-001", "00002-001", "00003-001" },
            new object[] { "Der dritte Mann", 1949, 2, 1, "00004-001", "00001-001", "00001-001" },
            new object[] { "M", 1931, 4, 3, "00004-001", "00003-001", "00001-001" },
        };

        /// <summary>
        /// Path of the database built by Starte; Wert and restarts use it.
        /// </summary>
        private string szDataBase;

        /// <summary>Four films with different titles, years, boxes, copies, genres, countries and media.</summary>
        private void Starte(bool bStarten = true)
        {
            szDataBase = NewDatabase();
            // Genre ids become Science-Fiction 00002-001, Drama 00003-001 and Krimi 00004-001. For
            // countries USA is 00002-001 and Deutschland 00003-001, and for media DVD is 00002-001
            // and Blu-ray 00003-001.
            Eintraege((id, t) => { TableGenre.szSyncId = id; TableGenre.szText = t; TableGenre.picBild = null; }, TableGenre.InsertRecord, "Science-Fiction", "Drama", "Krimi");
            Eintraege((id, t) => { TableLand.szSyncId = id; TableLand.szText = t; TableLand.picBild = null; TableLand.szKennung = ""; }, TableLand.InsertRecord, "USA", "Deutschland");
            Eintraege((id, t) => { TableMedium.szSyncId = id; TableMedium.szText = t; TableMedium.picBild = null; }, TableMedium.InsertRecord, "DVD", "Blu-ray");
            int i = 1;
            foreach (var f in Filme)
            {
                AddFilm((string)f[0], (int)f[1], (int)f[2], szGenre: (string)f[4]);
                // Gives the films sync ids 00001-001 to 00004-001 in array order and sets copy,
                // country and medium. Seen count and selection start at zero. Id 00001-001 for
                // country or medium shows as an empty text in the sort expectations.
                Sql("UPDATE T_FILME SET F_SYNCID = :p0, F_KOPIE = :p1, F_LAND = :p2, F_MEDIUM = :p3, F_GESEHEN = 0, F_SELECT = 0 WHERE F_FILMTITEL = :p4", $"0000{i++}-001", f[3], f[5], f[6], f[0]);
            }
            // Metropolis alone is selected, has an old entry date and has four-line content; the
            // month filter, selection and row-wrap tests rely on this.
            Sql("UPDATE T_FILME SET F_EINTRAG = '2001-01-01', F_SELECT = 1, F_INHALT = :p0 WHERE F_FILMTITEL = 'Metropolis'", "Eine Stadt\nder Zukunft\nund ihre\nArbeiter");
            if (bStarten) StarteProgramm(szDataBase);
        }

        /// <summary>Lookup rows 00002-001, 00003-001, … through a Table* class.</summary>
        private void Eintraege(Action<string, string> setze, Func<UniConnection, bool> einfuegen, params string[] texte)
        {
            // Ids start at 00002-001: the first text gets i + 2 = 2. setze must fill the Table
            // class's static fields before einfuegen inserts them.
            for (int i = 0; i < texte.Length; i++)
            {
                setze($"0000{i + 2}-001", texte[i]);
                Assert.True(einfuegen(_db));
            }
        }

        private void Sql(string szSql, params object[] werte)
        {
            var cmd = new UniCommand(szSql, _db);
            // Parameters are named p0, p1, … in argument order to match the :p0, :p1 placeholders.
            for (int i = 0; i < werte.Length; i++) cmd.Parameters.Add("p" + i, werte[i]);
            cmd.ExecuteNonQuery();
        }

        private object Wert(string szSql)
        {
            var db = DbFilme.OpenDb(szDataBase, false, true);
            // The connection is closed in finally even when the query throws.
            try { return new UniCommand(szSql, db).ExecuteScalar(); } finally { DbFilme.CloseDb(db); }
        }

        private List<string> Spalte(string szFeld = "F_FILMTITEL") =>
            Enumerable.Range(0, Tabelle.RowCount).Select(i => Convert.ToString(Tabelle.GetRowCellValue(i, szFeld))).ToList();

        private DataGridView Grid => Feld<DataGridView>(Tabelle, "_grid");

        /// <summary>
        /// Maps an overview column name to its DataGridView column index through the column's
        /// GridCol field.
        /// </summary>
        private int GridSpalte(string szFeld) => Feld<DataGridViewColumn>(Tabelle.Columns[szFeld], "GridCol").Index;

        /// <summary>
        /// Index of the title in the current display order, or -1 when it is filtered out.
        /// </summary>
        private int Zeile(string szTitel) => Spalte().IndexOf(szTitel);

        /// <summary>Types text into a grid cell as a user would.</summary>
        private void Tippe(int iRow, string szFeld, string szText)
        {
            // BeginEdit(true) opens the cell editor; EndEdit commits its text to the cell. Warte
            // lets the resulting queued events run.
            Grid.CurrentCell = Grid[GridSpalte(szFeld), iRow];
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = szText;
            Grid.EndEdit();
            Warte(50);
        }

        /// <summary>Left mouse click into a grid cell, iX pixels from its left edge.</summary>
        private void Maus(int iRow, string szFeld, int iX = 5)
        {
            // The y offset is always 5. A larger iX reaches the button at a cell's right edge, as
            // the file-path test does with the column width minus 5.
            var args = new DataGridViewCellMouseEventArgs(GridSpalte(szFeld), iRow, iX, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { args });
            Warte(50);
        }

        /// <summary>"Filter An": fills the search dialog and presses its buttons; a dialog still open is cancelled.</summary>
        private FormSuchen Suche(Action<FormSuchen> eingabe, params string[] knoepfe)
        {
            FormSuchen frmSuche = null;
            BeiDialog<FormSuchen>(frm =>
            {
                frmSuche = frm;
                eingabe(frm);
                // With no buttons given, only "btnSuchen" is pressed.
                foreach (var szKnopf in knoepfe.DefaultIfEmpty("btnSuchen")) Feld<SimpleButton>(frm, szKnopf).PerformClick();
                // When no search ran and the last button was not cancel, pressing "btnAbbruch"
                // closes the dialog so Klick can return.
                if (!frm.bSuchen && knoepfe.LastOrDefault() != "btnAbbruch") Feld<SimpleButton>(frm, "btnAbbruch").PerformClick();
            });
            // The handler above runs once this click opens the dialog; frmSuche stays readable
            // after it closes.
            Klick("barButtonItemTabelleFilterAn");
            return frmSuche;
        }

        [Theory]
        [InlineData("barButtonItemTabelleSort1", false, "F_FILMTITEL", "Metropolis|Casablanca|Der dritte Mann|M")]
        [InlineData("barButtonItemTabelleSort2", false, "F_BOX_NR", "1|2|3|4")]
        [InlineData("barButtonItemTabelleSort3", true, "F_KOPIE", "3|2|1|1")]
        [InlineData("barButtonItemTabelleSort4", false, "F_FILMTITEL", "Casablanca|Der dritte Mann|M|Metropolis")]
        [InlineData("barButtonItemTabelleSort4", true, "F_FILMTITEL", "Metropolis|M|Der dritte Mann|Casablanca")]
        [InlineData("barButtonItemTabelleSort5", false, "F_GENRE", "Drama|Krimi|Krimi|Science-Fiction")]
        [InlineData("barButtonItemTabelleSort6", true, "F_LAND", "USA|Deutschland|Deutschland|")]
        [InlineData("barButtonItemTabelleSort7", false, "F_MEDIUM", "||Blu-ray|DVD")]
        public void SortierenOrdnetNachFeldUndReihenfolge(string szSortFeld, bool bAbsteigend, string szFeld, string szErwartet)
        {
            Starte();
            Klick(szSortFeld);
            if (bAbsteigend) Klick("barButtonItemAbsteigend");
            Klick("barButtonItemTabelleSortieren");
            // Compares display texts, so lookups sort by text, not id. Sort5 puts Casablanca
            // (Drama, 00003-001) before Metropolis (Science-Fiction, 00002-001).
            Assert.Equal(szErwartet, string.Join("|", Enumerable.Range(0, Tabelle.RowCount).Select(i => Tabelle.GetRowCellDisplayText(i, Tabelle.Columns[szFeld]))));
        }

        [Theory]
        [InlineData("inpTitel", "Casablanca", "Casablanca")]
        [InlineData("inpOriginalTitel", "M", "M")]
        [InlineData("inpJahr", "1949", "Der dritte Mann")]
        [InlineData("inpLagerOrt", "3", "Metropolis")]
        [InlineData("inpKopie", "3", "M")]
        [InlineData("cmbGenre", "Krimi", "Der dritte Mann|M")]
        [InlineData("cmbLand", "Deutschland", "M|Metropolis")]
        [InlineData("inpMonate", "6", "Casablanca|Der dritte Mann|M")]
        [InlineData("inpVollTextSuchbegriff", "an", "Casablanca|Der dritte Mann")]
        public void FilterAnZeigtNurGefundeneFilme(string szFeld, string szWert, string szErwartet)
        {
            Starte();
            Suche(frm =>
            {
                var c = Feld<Control>(frm, szFeld);
                // Each input takes its own kind of value: a number for spin edits, an item for
                // combo boxes and plain text otherwise.
                if (c is SpinEdit spin) spin.Value = decimal.Parse(szWert);
                else if (c is ComboBoxEdit cmb) cmb.SelectedItem = szWert;
                else c.Text = szWert;
            });
            Assert.Empty(Meldungen);
            // Sorted so the check ignores the view's order.
            Assert.Equal(szErwartet, string.Join("|", Spalte().OrderBy(t => t)));
            Assert.Equal(Properties.Resources.Info_Filter, Status("labFilter"));
            Klick("barButtonItemTabelleFilterAus");
            // Turning the filter off brings back all four films and clears the filter status.
            Assert.Equal(4, Tabelle.RowCount);
            Assert.NotEqual(Properties.Resources.Info_Filter, Status("labFilter"));
        }

        [Fact]
        public void FilterBehaeltDieKindersicherung()
        {
            Starte(false);
            int i = 2;
            foreach (var szAlter in new[] { "0", "12", "18" })
            {
                // Age 0 gets FSK id 00002-001, 12 gets 00003-001 and 18 gets 00004-001.
                TableFsk.szSyncId = $"0000{i++}-001"; TableFsk.szText = "FSK " + szAlter; TableFsk.iAlter = int.Parse(szAlter); TableFsk.picBild = null;
                Assert.True(TableFsk.InsertRecord(_db));
            }
            // Only "Der dritte Mann" is rated 18; the others are 12, the lock's limit.
            Sql("UPDATE T_FILME SET F_FSK = '00004-001' WHERE F_FILMTITEL = :p0", "Der dritte Mann");
            Sql("UPDATE T_FILME SET F_FSK = '00003-001' WHERE F_FILMTITEL <> :p0", "Der dritte Mann");
            foreach (var kv in new[] { new[] { "Aktiv", "True" }, new[] { "FSK", "12" }, new[] { "Passwort", Convert.ToBase64String(Crypt.EncryptText("geheim")) } })
            {
                TableSystem.szKat = "Kindersicherung"; TableSystem.szKey = kv[0]; TableSystem.szWert = kv[1];
                Assert.True(TableSystem.InsertRecord(_db));
            }
            // The start-up password question is cancelled, yet the film above the lock's limit
            // stays hidden.
            BeiDialog<FormKsPasswordBox>(frm => Feld<SimpleButton>(frm, "btnCancel").PerformClick());
            StarteProgramm(szDataBase);
            Suche(frm => Feld<ComboBoxEdit>(frm, "cmbGenre").SelectedItem = "Krimi");
            // Both Krimi films match, but the lock still hides "Der dritte Mann" inside the filter
            // result.
            Assert.Equal(new[] { "M" }, Spalte());
            Klick("barButtonItemTabelleFilterAus");
            Assert.Equal(3, Tabelle.RowCount);
        }

        [Fact]
        public void ZuruecksetzenLeertAlleEingaben()
        {
            Starte();
            var frm = Suche(f =>
            {
                foreach (var szText in new[] { "inpTitel", "inpOriginalTitel", "inpJahr", "inpVollTextSuchbegriff" }) Feld<TextEdit>(f, szText).Text = "1942";
                Feld<CheckedListBoxControl>(f, "chkFields").Items[2].CheckState = CheckState.Unchecked;
                foreach (var szSpin in new[] { "inpLagerOrt", "inpKopie", "inpMonate" }) Feld<SpinEdit>(f, szSpin).Value = 2;
                foreach (var szCmb in Combos) Feld<ComboBoxEdit>(f, szCmb).SelectedIndex = 0;
            }, "btnReset", "btnAbbruch");
            Assert.All(new[] { "inpTitel", "inpOriginalTitel", "inpJahr", "inpVollTextSuchbegriff" }, n => Assert.Equal("", Feld<TextEdit>(frm, n).Text));
            Assert.All(new[] { "inpLagerOrt", "inpKopie", "inpMonate" }, n => Assert.Equal(0, Feld<SpinEdit>(frm, n).Value));
            Assert.All(Combos, n => Assert.Null(Feld<ComboBoxEdit>(frm, n).EditValue));
            // Reset checks the unchecked field-list entry again.
            Assert.Equal(CheckState.Checked, Feld<CheckedListBoxControl>(frm, "chkFields").Items[2].CheckState);
        }

        static readonly string[] Combos = { "cmbGenre", "cmbLand", "cmbMedium", "cmbSprache", "cmbQualitaet", "cmbFSK", "cmbBewertung", "cmbTonformat", "cmb2D3D" };

        [Theory]
        [InlineData("btnAbbruch", "Casablanca", false)]
        [InlineData("btnSuchen", "", true)]
        public void AbbrechenUndLeereSucheLassenDieTabelle(string szKnopf, string szTitel, bool bFehler)
        {
            Starte();
            // Cancelling leaves the table as it was. Searching with an empty title gives
            // ERR_NOSEARCHTERM, after which Suche cancels the still-open dialog.
            Suche(f => Feld<TextEdit>(f, "inpTitel").Text = szTitel, szKnopf);
            Assert.Equal(bFehler, Meldungen.Contains(Properties.Resources.ERR_NOSEARCHTERM));
            Assert.Equal(4, Tabelle.RowCount);
            Assert.NotEqual(Properties.Resources.Info_Filter, Status("labFilter"));
        }

        [Fact]
        public void NurAusgewaehlteZeigenUndAuswahlAufheben()
        {
            Starte();
            // The click on the selection cell selects Casablanca; Metropolis was already selected
            // by Starte.
            Maus(Zeile("Casablanca"), "F_SELECT");
            Klick("barButtonItemShowSelected");
            Assert.Equal(new[] { "Casablanca", "Metropolis" }, Spalte());
            Klick("barButtonItemUnselect");
            // The view still shows only selected films, so clearing the selection empties it. The
            // next click shows all films again.
            Assert.Equal(0, Tabelle.RowCount);
            Klick("barButtonItemShowSelected");
            Assert.Equal(4, Tabelle.RowCount);
            Assert.All(Spalte("F_SELECT"), v => Assert.Equal("False", v));
            // Clearing the selection is written to the database at once, without saving.
            Assert.Equal(0L, Convert.ToInt64(Wert("SELECT COUNT(*) FROM T_FILME WHERE F_SELECT = 1")));
        }

        [Fact]
        public void AnpassenAnFenstergroesseUndZeilenumbruch()
        {
            Starte();
            Func<int> breite = () => Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
            Func<int> hoehe = () => Grid.Rows[Zeile("Metropolis")].Height;
            // At normal widths the visible columns are wider than the grid's client area.
            Assert.True(breite() > Grid.ClientSize.Width);
            Klick("barButtonItemTabelleAnzeigeFitinWindow");
            Assert.True(Tabelle.OptionsView.ColumnAutoWidth);
            Assert.True(breite() <= Grid.ClientSize.Width);
            Klick("barButtonItemTabelleAnzeigeFitinWindow");
            Assert.False(Tabelle.OptionsView.ColumnAutoWidth);
            // Metropolis's four-line content makes its row taller once rows wrap.
            int iHoehe = hoehe();
            Klick("barButtonItemTabelleAnzeigeZeilenUmbruch");
            Assert.True(hoehe() > iHoehe);
            Klick("barButtonItemTabelleAnzeigeZeilenUmbruch");
            Assert.Equal(iHoehe, hoehe());
        }

        [Fact]
        public void StandardSpaltengroesseSetztDieBreitenZurueck()
        {
            Starte();
            foreach (var szFeld in new[] { "F_FILMTITEL", "F_FSK", "F_BEWERTUNG", "F_TONFORMAT" }) Grid.Columns[GridSpalte(szFeld)].Width = 222;
            Klick("barButtonItemTabelleAnzeigeSpaltenReset");
            // Default widths in order: title 130, FSK 80, rating 90, sound format 100.
            Assert.Equal(new[] { 130, 80, 90, 100 }, new[] { "F_FILMTITEL", "F_FSK", "F_BEWERTUNG", "F_TONFORMAT" }.Select(f => Tabelle.Columns[f].Width));
        }

        [Theory]
        [InlineData("True", "222")]
        [InlineData("False", null)]
        public void SpaltenbreitenWerdenBeimSchliessenGespeichert(string szCustomSize, string szBreite)
        {
            Starte(false);
            WindowsRegistry.SetRegistry("AnzeigeTable", "CustomSize", szCustomSize);
            StarteProgramm(szDataBase);
            Grid.Columns[GridSpalte("F_FILMTITEL")].Width = 222;
            frmMain.Close();
            Warte(100);
            // The title width is written to ColumnSize on close only when AnzeigeTable/CustomSize
            // is "True".
            Assert.Equal(szBreite, WindowsRegistry.GetRegistry("ColumnSize", "F_FILMTITEL", (string)null));
        }

        [Fact]
        public void NeuerFilmBekommtNaechsteNummerUndVorgabenUndWirdGespeichert()
        {
            Starte();
            Klick("barButtonItemTabelleAddRow");
            // The new row takes the next free index, 5 after four films, and the first genre id as
            // its default.
            int iNeu = Spalte("F_INDEX").IndexOf("5");
            Assert.True(iNeu >= 0);
            Assert.Equal("00001-001", Spalte("F_GENRE")[iNeu]);
            Tippe(iNeu, "F_FILMTITEL", "Nosferatu");
            Klick("barButtonItemTabelleSave");
            // The status label shows the text of resource ERR_SAVEFILM after a save.
            Assert.Equal(Properties.Resources.ERR_SAVEFILM, Status("labStatus"));
            Assert.Equal("5 Filme", Status("labDBSaetze"));
            Assert.Equal(1L, Convert.ToInt64(Wert("SELECT COUNT(*) FROM V_DETAILS WHERE F_FILMTITEL = 'Nosferatu'")));
        }

        [Fact]
        public void MehrereNeueFilmeVorDemSpeichernBekommenEigeneNummern()
        {
            Starte();
            foreach (var szTitel in new[] { "Nosferatu", "Faust", "Tabu" })
            {
                Klick("barButtonItemTabelleAddRow");
                // Each new row still has an empty title, so the search finds the row just added.
                Tippe(Spalte().IndexOf(""), "F_FILMTITEL", szTitel);
            }
            Klick("barButtonItemTabelleSave");
            // Three distinct sync ids show that each unsaved new row got its own.
            Assert.Equal(3L, Convert.ToInt64(Wert("SELECT COUNT(DISTINCT F_SYNCID) FROM T_FILME WHERE F_FILMTITEL IN ('Nosferatu', 'Faust', 'Tabu')")));
        }

        [Fact]
        public void SpeichernSchreibtGeaenderteUndGeloeschteZeilen()
        {
            Starte();
            Tippe(Zeile("Casablanca"), "F_FILMTITEL", "Casablanca (1942)");
            Tabelle.FocusedRowHandle = Zeile("M");
            Klick("barButtonItemTabelleLoeschen");
            Assert.Contains(Properties.Resources.ACT_DELETEREC, Meldungen);
            // The deleted row leaves the view at once; the database changes only on save.
            Assert.Equal(3, Tabelle.RowCount);
            Klick("barButtonItemTabelleSave");
            Assert.Equal("3 Filme", Status("labDBSaetze"));
            Assert.Equal("Casablanca (1942)|Der dritte Mann|Metropolis", string.Join("|", Spalte().OrderBy(t => t)));
            Assert.Equal(0L, Convert.ToInt64(Wert("SELECT COUNT(*) FROM T_FILME WHERE F_FILMTITEL IN ('M', 'Casablanca')")));
            Assert.Equal(1L, Convert.ToInt64(Wert("SELECT COUNT(*) FROM T_FILME WHERE F_FILMTITEL = 'Casablanca (1942)'")));
        }

        [Fact]
        public void FehlgeschlagenesSpeichernBehaeltDieAenderungen()
        {
            Starte();
            // An empty seen count makes the save fail; the grid must keep its changes and stay
            // marked as changed.
            Tippe(Zeile("Casablanca"), "F_GESEHEN", "");
            Klick("barButtonItemTabelleSave");
            Assert.Contains(Properties.Resources.ERR_SAVEGRID, Meldungen);
            Assert.True(Offen<FormTabView>().bChanged);
        }

        [Fact]
        public void LoeschenMitNeinBehaeltDieZeile()
        {
            Starte();
            Antwort = DialogResult.No;
            Klick("barButtonItemTabelleLoeschen");
            Assert.Contains(Properties.Resources.ACT_DELETEREC, Meldungen);
            Assert.Equal(4, Tabelle.RowCount);
        }

        [Fact]
        public void RueckgaengigVerwirftUngespeicherteAenderungen()
        {
            Starte();
            Tippe(Zeile("Casablanca"), "F_FILMTITEL", "Casablanca (1942)");
            Klick("barButtonItemTabelleAddRow");
            // Undo drops both the edited title and the added row and clears the changed flag.
            Klick("barButtonItemTabelleUndo");
            Assert.Equal("Casablanca|Der dritte Mann|M|Metropolis", string.Join("|", Spalte().OrderBy(t => t)));
            Assert.False(Offen<FormTabView>().bChanged);
        }

        [Fact]
        public void FilmGesehenZaehltHoch()
        {
            Starte();
            Tabelle.FocusedRowHandle = Zeile("Metropolis");
            Klick("barButtonItemTabelleGesehen");
            Klick("barButtonItemTabelleGesehen");
            // Two clicks raise the seen count from 0 to 2.
            Assert.Equal("2", Spalte("F_GESEHEN")[Zeile("Metropolis")]);
            Klick("barButtonItemTabelleSave");
            Assert.Equal(2L, Convert.ToInt64(Wert("SELECT F_GESEHEN FROM T_FILME WHERE F_FILMTITEL = 'Metropolis'")));
        }

        [Fact]
        public void FilmDuplizierenKopiertDieZeile()
        {
            Starte();
            Tabelle.FocusedRowHandle = Zeile("Metropolis");
            Klick("barButtonItemTabelleDuplicate");
            Klick("barButtonItemTabelleSave");
            Assert.Equal("5 Filme", Status("labDBSaetze"));
            // Original and copy must match in title, year, box, genre and country.
            Assert.Equal(2L, Convert.ToInt64(Wert("SELECT COUNT(*) FROM T_FILME WHERE F_FILMTITEL = 'Metropolis' AND F_JAHR = '1927' AND F_BOX_NR = 3 AND F_GENRE = '00002-001' AND F_LAND = '00003-001'")));
        }

        [Fact]
        public void LookupZelleZeigtTextUndSpeichertSyncId()
        {
            Starte();
            int iRow = Zeile("Casablanca");
            Assert.Equal("Drama", Tabelle.GetRowCellDisplayText(iRow, Tabelle.Columns["F_GENRE"]));
            Maus(iRow, "F_GENRE");
            // The lookup cell opens the pick menu listing texts; choosing Krimi stores its id
            // 00004-001.
            Feld<ContextMenuStrip>(Tabelle, "_pickMenu").Items.Cast<ToolStripItem>().First(m => m.Text == "Krimi").PerformClick();
            // Clicking another cell leaves the lookup cell. That cell is the print check box,
            // which is why the stored print flag is expected to be 0.
            Maus(iRow, "F_PRINT");
            Assert.Equal("Krimi", Tabelle.GetRowCellDisplayText(iRow, Tabelle.Columns["F_GENRE"]));
            Klick("barButtonItemTabelleSave");
            Assert.Equal("00004-001|0", Wert("SELECT F_GENRE || '|' || F_PRINT FROM T_FILME WHERE F_FILMTITEL = 'Casablanca'"));
        }

        [Fact]
        public void PosterZelleZeigtDasBild()
        {
            Starte(false);
            var ms = new System.IO.MemoryStream();
            new System.Drawing.Bitmap(30, 40).Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            Sql("UPDATE T_FILME SET F_BILD = :p0 WHERE F_FILMTITEL = 'Metropolis'", ms.ToArray());
            StarteProgramm(szDataBase);
            // The poster cell's formatted value is the stored 30×40 image at its own size.
            var bild = (System.Drawing.Image)Grid[GridSpalte("F_BILD"), Zeile("Metropolis")].FormattedValue;
            Assert.Equal(new System.Drawing.Size(30, 40), bild.Size);
        }

        [Fact]
        public void FilmdateiKnopfFuelltPfadUndServer()
        {
            Starte();
            string szDatei = System.IO.Path.Combine(szDir, "film.mkv");
            System.IO.File.WriteAllText(szDatei, "");
            // Pre-answers the file dialog that the path cell's button opens.
            DateiDialog(szDatei);
            int iRow = Zeile("M");
            Maus(iRow, "F_FILEPFAD", Tabelle.Columns["F_FILEPFAD"].Width - 5);
            Assert.Equal(szDatei, Spalte("F_FILEPFAD")[Zeile("M")]);
            // Picking a local file sets the server column to "Kein Server".
            Assert.Equal("Kein Server", Spalte("F_SERVER")[Zeile("M")]);
            Klick("barButtonItemTabelleSave");
            Assert.Equal(szDatei, Wert("SELECT F_FILEPFAD FROM T_FILME WHERE F_FILMTITEL = 'M'"));
        }

        [Fact]
        public void EnterGehtZurNaechstenZeile()
        {
            Starte();
            Tabelle.FocusedRowHandle = 1;
            // The protected OnKeyUp is raised with Return while row 1 has focus; focus must move
            // to row 2.
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { new KeyEventArgs(Keys.Return) });
            Assert.Equal(2, Tabelle.FocusedRowHandle);
        }

        [Theory]
        [InlineData(DialogResult.Yes, "Casablanca (1942)")]
        [InlineData(DialogResult.No, "Casablanca")]
        public void SchliessenMitAenderungenFragtNachSpeichern(DialogResult antwort, string szTitel)
        {
            Starte();
            Tippe(Zeile("Casablanca"), "F_FILMTITEL", "Casablanca (1942)");
            // The answer to the save-before-close question decides whether the edited or the
            // original title is stored.
            Antwort = antwort;
            frmMain.Close();
            Warte(100);
            Assert.Contains(Properties.Resources.ACT_SAVEBEFORECLOSE, Meldungen);
            Assert.Equal(1L, Convert.ToInt64(Wert($"SELECT COUNT(*) FROM T_FILME WHERE F_FILMTITEL = '{szTitel}'")));
        }

        [Fact]
        public void TooltipDerTabelleZeigtDieVerborgenenSpalten()
        {
            Starte();
            var frmTab = Offen<FormTabView>();
            var controller = Feld<DevExpress.Utils.ToolTipController>(frmTab, "toolTipController");
            Assert.Same(controller, Feld<DevExpress.XtraGrid.GridControl>(frmTab, "grdFilme").ToolTipController);
            // The mouse rests on the title cell of the grid's hosted view.
            var r = Grid.GetCellDisplayRectangle(GridSpalte("F_FILMTITEL"), Zeile("Metropolis"), false);
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { new MouseEventArgs(MouseButtons.None, 0, r.X + 5, r.Y + 5, 0) });
            // Waits long enough for the tooltip to show, then reads the text the controller
            // recorded in its field "shown".
            Warte(800);
            string szTip = Feld<string>(controller, "shown");
            Assert.StartsWith("Metropolis\r\n", szTip);
            // The tip starts with the title line and lists hidden columns as " NAME: value" lines,
            // e.g. Metropolis's sync id.
            Assert.Contains("\r\n F_SYNCID: 00001-001", szTip);
        }

        [Fact]
        public void ZeilenumbruchMachtZeilenMitLangemTextHoeher()
        {
            Starte(false);
            Sql("UPDATE T_FILME SET F_INHALT = :p0 WHERE F_FILMTITEL = 'Casablanca'", string.Concat(Enumerable.Repeat("Ein Barbesitzer in Marokko hilft seiner alten Liebe. ", 6)));
            StarteProgramm(szDataBase);
            int iNormal = Grid.Rows[Zeile("M")].Height;
            Klick("barButtonItemTabelleAnzeigeZeilenUmbruch");
            // Six repeats of the sentence wrap to more than twice the normal height. Metropolis's
            // four lines also grow its row, while M has no long text and stays unchanged.
            Assert.True(Grid.Rows[Zeile("Casablanca")].Height > 2 * iNormal);
            Assert.True(Grid.Rows[Zeile("Metropolis")].Height > iNormal);
            Assert.Equal(iNormal, Grid.Rows[Zeile("M")].Height);
            Klick("barButtonItemTabelleAnzeigeZeilenUmbruch");
            // Turning wrap off returns every row to the normal height.
            Assert.All(Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(iNormal, r.Height));
        }
    }
}
