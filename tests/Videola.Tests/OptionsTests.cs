/*
 * Runs the options, preset-values, parental-lock and global-change dialogs end to end and checks
 * what they leave in the registry, the database and the main window. Each test seeds a fresh
 * database and registry, registers handlers for the dialogs it expects, then starts the program
 * and clicks the ribbon command that opens them. The handlers run while the modal dialog is open.
 * They record what they see in local variables, press buttons and close the dialog, so every
 * assertion on those variables comes after the click. The tests set Antwort as the reply to
 * questions and compare Meldungen with the expected message texts.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Videola.Tests
{
    public class OptionsTests : UiTestBase
    {
        /// <summary>
        /// Encodes a blank 8×8 bitmap as PNG bytes. These serve as picture data for lookup rows and
        /// as the image file the preset dialog loads. ToArray copies the buffer before the using
        /// blocks dispose the stream.
        /// </summary>
        private static byte[] Bild()
        {
            using (var bmp = new Bitmap(8, 8))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        private static void Klicke(Control c)
        {
            // Control.OnClick is protected, so reflection raises Click directly on controls that
            // have no PerformClick, such as PictureEdit, ImageListBoxControl and DataGridView.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>BeiDialog, but the handler runs from the dialog's message loop, so dialogs it opens are handled too.</summary>
        private void Bei<T>(Action<T> handler) where T : Form
        {
            // A handler for a nested dialog must be registered before the button that opens that
            // dialog is pressed, as the calls inside these handlers do.
            BeiDialog<T>(f => f.BeginInvoke(new Action(() => handler(f))));
        }

        /// <summary>Answers Mono's folder dialog by choosing the folder node szKnoten below the first node.</summary>
        private static void Ordnerwahl(string szKnoten)
        {
            // The folder dialog is modal and blocks the code that opens it, so this timer polls
            // every 50 ms from the same UI thread. It must be started before the button click that
            // shows the dialog.
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName.Contains("DialogForm"));
                // Keeps ticking until the dialog is visible; disposing the timer after the first
                // hit means it answers only one dialog.
                if (dlg == null) return;
                t.Dispose();
                var tv = dlg.Controls.OfType<TreeView>().Single();
                // Single throws unless exactly one child of the first root node has the given
                // text, which fails the test inside the tick.
                tv.SelectedNode = tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == szKnoten);
                dlg.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            t.Start();
        }

        private static void Taste(Form frm, string szButton) => Feld<SimpleButton>(frm, szButton).PerformClick();

        private string Systemwert(string szKat, string szKey)
        {
            // FindRecord loads the matching T_SYSTEM row into TableSystem's static fields and
            // returns whether one was found. szWert is read from that shared state, so the result
            // is null when no row matches.
            return TableSystem.FindRecord(_db, "F_KAT = '" + szKat + "' AND F_KEY = '" + szKey + "'") ? TableSystem.szWert : null;
        }

        [Fact]
        public void OptionenLoadsAndSavesTheSettingsAndTheMainWindowFollows()
        {
            string szDataBase = NewDatabase();
            AddFilm("Metropolis", 1927, 1);
            // These registry values and the Report_1 header are what the dialog must show when it
            // loads.
            WindowsRegistry.SetRegistry("System", "BackupDB", "SICHERUNG");
            WindowsRegistry.SetRegistry("Cover", "LandscapeHorizontal", "5");
            WindowsRegistry.SetRegistry("Web", "Passwort", Crypt.EncryptText("Proxy-Geheimnis"));
            TableSystem.szKat = "Report_1"; TableSystem.szKey = "Header"; TableSystem.szWert = "Meine Liste";
            Assert.True(TableSystem.InsertRecord(_db));
            string szDatei = null, szKopf = null; object oCover = null;
            BeiDialog<FormOptionen>(frm =>
            {
                szDatei = Feld<TextEdit>(frm, "inpBackupDatei").Text;
                oCover = Feld<SpinEdit>(frm, "inpLHorizontal").EditValue;
                var gv = Feld<GridView>(frm, "gridView");
                // Grid row 1 holds category Report_1 ("Meine Liste") and row 0 holds Report_0,
                // which the later T_SYSTEM read confirms.
                szKopf = gv.GetRowCellValue(1, "FHeader").ToString();
                gv.SetRowCellValue(0, "FHeader", "Alle Filme");
                Feld<TextEdit>(frm, "MovieDBApiKey").Text = "abc123";
                // Unchecking item 5 hides the overview column F_GESEHEN, as checked below through
                // AnzeigeTable/5 and the column's Visible flag.
                Feld<CheckedListBoxControl>(frm, "chkAnzeigeColumns").SetItemCheckState(5, CheckState.Unchecked);
                Taste(frm, "btnSave");
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            // The Internet command starts disabled. Saving a MovieDB API key in the dialog enables
            // it and sets Web/MovieDB to "True".
            Assert.False(Feld<DevExpress.XtraBars.BarItem>(frmMain, "barButtonItemInternet").Enabled);
            Klick("barButtonItemExtrasOptionen");
            Assert.Equal("SICHERUNG", szDatei);
            Assert.Equal(5, Convert.ToInt32(oCover));
            Assert.Equal("Meine Liste", szKopf);
            Assert.Empty(Meldungen);
            Assert.Equal("True", WindowsRegistry.GetRegistry("Web", "MovieDB", ""));
            Assert.Equal("False", WindowsRegistry.GetRegistry("AnzeigeTable", "5", ""));
            // The proxy password was stored as encrypted bytes and saving must write it back so it
            // still decrypts to the same text.
            Assert.Equal("Proxy-Geheimnis", Procs.NoZeroString(Crypt.DecryptText(WindowsRegistry.GetRegistry("Web", "Passwort", (byte[])null))));
            Assert.True(Feld<DevExpress.XtraBars.BarItem>(frmMain, "barButtonItemInternet").Enabled);
            Assert.False(Tabelle.Columns["F_GESEHEN"].Visible);
            // A new connection reads what the program wrote to the database file.
            _db = DbFilme.OpenDb(szDataBase, false, true);
            Assert.Equal("Alle Filme", Systemwert("Report_0", "Header"));
        }
    
        private static void GridKlick(Control grid)
        {
            // Walks all nested child controls and raises Click on every hosted DataGridView found,
            // so the form reacts as if the user had clicked a grid row.
            foreach (Control c in grid.Controls)
                if (c is DataGridView) Klicke(c); else GridKlick(c);
        }

        private static long Zahl(Devart.Data.Universal.UniConnection db, string szSql)
        {
            // Runs a scalar query such as COUNT(*) on the given connection. The tests pass the
            // dialog's own _db so the count reflects the state while the dialog is still open.
            return Convert.ToInt64(new Devart.Data.Universal.UniCommand(szSql, db).ExecuteScalar());
        }

        [Fact]
        public void VorgabenAddAndEditEntriesWithTheirPictures()
        {
            string szDataBase = NewDatabase();
            AddFilm("Metropolis", 1927, 1);
            // Not in the folder the file dialog opens (the working folder): Mono's thumbnail thread can deadlock it.
            string szBild = Path.Combine(Directory.CreateDirectory(Path.Combine(szDir, "bilder")).FullName, "western.png");
            // Writes the image file that the file dialog answer points to.
            File.WriteAllBytes(szBild, Bild());
            int iLinks = 0, iZeilen = 0;
            string szBilder = "";
            Bei<FormVorgabeWerte>(frm =>
            {
                var db = Feld<Devart.Data.Universal.UniConnection>(frm, "_db");
                var nav = Feld<DevExpress.XtraNavBar.NavBarGroup>(frm, "grpVorgaben");
                // The preset navigation offers 11 lists; link index 2 is the genre list, which the
                // T_GENRE queries below read.
                iLinks = nav.ItemLinks.Count;
                nav.SelectedLinkIndex = 2;
                var gv = Feld<GridView>(frm, "gridView");
                // Registers the editor handler, presses the list button that opens the editor,
                // then appends the genre rows as text:hasPicture.
                Action<string, string> Bearbeite = (szButton, szText) =>
                {
                    Bei<FormVorgabeWork>(w =>
                    {
                        Feld<TextEdit>(w, "inpText").Text = szText;
                        // Only "Western" loads a picture. "Komödie" leaves the picture untouched,
                        // and the other texts press the delete button on it.
                        if (szText == "Western") DateiDialog(szBild);
                        if (szText != "Komödie") Klicke(Feld<PictureEdit>(w, szText == "Western" ? "btnAdd" : "btnDelete"));
                        Taste(w, "btnSave");
                    });
                    Taste(frm, szButton);
                    // F_INDEX > 1 skips the first genre row. Trace: after Western "Western:1 ",
                    // after Komödie "Western:1,Komödie:0 ", after renaming row 1 with its picture
                    // deleted "Spätwestern:0,Komödie:0 ".
                    szBilder += new Devart.Data.Universal.UniCommand("SELECT group_concat(F_TEXT || ':' || (F_BILD IS NOT NULL), ',') FROM T_GENRE WHERE F_INDEX > 1", db).ExecuteScalar() + " ";
                };
                Bearbeite("btnNeuerSatz", "Western");
                Bearbeite("btnNeuerSatz", "Komödie");
                iZeilen = gv.RowCount;
                // Row 1 is Western; the grid click makes that selection current before "btnUpdate"
                // edits it.
                gv.FocusedRowHandle = 1;
                GridKlick(Feld<Control>(frm, "grdVorgabe"));
                Bearbeite("btnUpdate", "Spätwestern");
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            Klick("barButtonItemExtrasVorgaben");
            Assert.Equal(11, iLinks);
            Assert.Equal(3, iZeilen);
            Assert.Equal("Western:1 Western:1,Komödie:0 Spätwestern:0,Komödie:0 ", szBilder);
            // The overview's genre lookup must already list the renamed entry once the preset
            // dialog is closed.
            var tGenre = (System.Data.DataTable)Feld<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(Offen<FormTabView>(), "repositoryItemLookUpEdit_Genre").DataSource;
            Assert.Contains(tGenre.Rows.Cast<System.Data.DataRow>(), r => (string)r["F_TEXT"] == "Spätwestern");
            Assert.Empty(Meldungen);
        }

        [Theory]
        [InlineData(0, "", true)]
        [InlineData(1, "Drama", false)]
        public void VorgabenDeleteRefusesTheFirstEntry(int iZeile, string szText, bool bBleibt)
        {
            string szDataBase = NewDatabase();
            // Adds Drama as the second genre row behind the first entry, whose text is empty.
            TableGenre.szSyncId = "00002-001"; TableGenre.szText = "Drama"; TableGenre.picBild = null;
            Assert.True(TableGenre.InsertRecord(_db));
            long lAnzahl = -1;
            Bei<FormVorgabeWerte>(frm =>
            {
                Feld<DevExpress.XtraNavBar.NavBarGroup>(frm, "grpVorgaben").SelectedLinkIndex = 2;
                Feld<GridView>(frm, "gridView").FocusedRowHandle = iZeile;
                GridKlick(Feld<Control>(frm, "grdVorgabe"));
                Taste(frm, "btnDelete");
                // Counts rows with the row's text afterwards. The empty-text first row must stay
                // (count 1, ERR_DELFIRSTREC), while Drama is removed after the ACT_DELETEREC
                // question (count 0).
                lAnzahl = Zahl(Feld<Devart.Data.Universal.UniConnection>(frm, "_db"), "SELECT COUNT(*) FROM T_GENRE WHERE F_TEXT = '" + szText + "'");
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            Klick("barButtonItemExtrasVorgaben");
            Assert.Equal(bBleibt ? 1 : 0, lAnzahl);
            Assert.Equal(new[] { bBleibt ? Properties.Resources.ERR_DELFIRSTREC : Properties.Resources.ACT_DELETEREC }, Meldungen);
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void OptionenStandardAndBackupFolderAreSavedOnlyWhenCloseIsConfirmed(DialogResult antwort)
        {
            string szDataBase = NewDatabase();
            WindowsRegistry.SetRegistry("System", "BackupDB", "SICHERUNG");
            WindowsRegistry.SetRegistry("Report", "PrintDate", "False");
            string szOrdner = null, szDatei = null, szKopf = null;
            Bei<FormOptionen>(frm =>
            {
                // Antwort is still Yes (set before the click) when the reset question comes. It
                // changes only afterwards, so the theory's answer goes to the save question on
                // close.
                Taste(frm, "btnStandard");
                Antwort = antwort;
                szDatei = Feld<TextEdit>(frm, "inpBackupDatei").Text;
                szKopf = Feld<GridView>(frm, "gridView").GetRowCellValue(0, "FHeader").ToString();
                var inpBackupDir = Feld<ButtonEdit>(frm, "inpBackupDir");
                // Arms the timer before the button click, which opens the blocking folder dialog;
                // node "Personal" maps to the user's personal folder.
                Ordnerwahl("Personal");
                inpBackupDir.Properties.RaiseButtonClick(inpBackupDir, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(inpBackupDir.Properties.Buttons[0]));
                szOrdner = inpBackupDir.Text;
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            Antwort = DialogResult.Yes;
            Klick("barButtonItemExtrasOptionen");
            string szHome = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Assert.Equal(new[] { Properties.Resources.ACT_RESETOPTIONS, Properties.Resources.ACT_SAVECHANGES }, Meldungen);
            // After "Standard" the fields show the default file name and header, even though the
            // registry held other values.
            Assert.Equal("DBFILME_BAK", szDatei);
            Assert.Equal(Properties.Resources.Opt_StandardHeader, szKopf);
            Assert.Equal(szHome, szOrdner);
            bool bJa = antwort == DialogResult.Yes;
            // With Yes the defaults and chosen folder reach the registry; with No the earlier
            // values stay and BackupDir remains unset.
            Assert.Equal(bJa ? "DBFILME_BAK" : "SICHERUNG", WindowsRegistry.GetRegistry("System", "BackupDB", ""));
            Assert.Equal(bJa ? "True" : "False", WindowsRegistry.GetRegistry("Report", "PrintDate", ""));
            Assert.Equal(bJa ? szHome : null, WindowsRegistry.GetRegistry("System", "BackupDir", (string)null));
        }

        [Fact]
        public void BackupFolderChosenInOptionenIsUsedByCommandAndAtStart()
        {
            string szDataBase = NewDatabase();
            string szZiel = Path.Combine(szDir, "sicherung");
            Directory.CreateDirectory(szZiel);
            Bei<FormOptionen>(frm =>
            {
                Feld<ButtonEdit>(frm, "inpBackupDir").Text = szZiel;
                // Ticking chkBackup enables a backup when the program starts, checked after the
                // restart below.
                Feld<CheckEdit>(frm, "chkBackup").Checked = true;
                Taste(frm, "btnSave");
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            Klick("barButtonItemExtrasOptionen");
            Klick("barButtonItemExtrasWartungBackup");
            // The backup command writes DBFILME_BAK.db3 into the chosen folder.
            Assert.True(File.Exists(Path.Combine(szZiel, "DBFILME_BAK.db3")));
            frmMain.Close();
            // Gives the closing main form time to finish before the program starts again.
            Warte(100);
            StarteProgramm(szDataBase);
            // The extension's case differs from the command's copy, so on a case-sensitive file
            // system only a backup made at start satisfies this.
            Assert.True(File.Exists(Path.Combine(szZiel, "DBFILME_BAK.DB3")));
            Assert.Equal(new[] { Properties.Resources.ERR_DBBACKUPOK }, Meldungen);
        }

        [Fact]
        public void OptionenAsksToSaveWhenOnlyTheDefaultsBoxWasTicked()
        {
            string szDataBase = NewDatabase();
            Bei<FormOptionen>(frm =>
            {
                // Ticking only this box must count as a change, so closing asks ACT_SAVECHANGES
                // and Yes saves Web/AutoDefaultsUpdate.
                Feld<CheckEdit>(frm, "chkAutoDefaultsUpdate").Checked = true;
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            Antwort = DialogResult.Yes;
            Klick("barButtonItemExtrasOptionen");
            Assert.Equal(new[] { Properties.Resources.ACT_SAVECHANGES }, Meldungen);
            Assert.Equal("True", WindowsRegistry.GetRegistry("Web", "AutoDefaultsUpdate", ""));
        }

        /// <summary>Ages 0, 12 and 18 with pictures (the lock's list shows only those) and one film for each.</summary>
        private void FskUndFilme()
        {
            // Sync ids start at 00002-001. In each pass the box argument reads i before the i++ in
            // the FSK id, so "Film ab 0" gets box 2 and FSK 00002-001.
            int i = 2;
            foreach (int iAlter in new[] { 0, 12, 18 })
            {
                TableFsk.szSyncId = "0000" + i + "-001"; TableFsk.szText = "FSK " + iAlter; TableFsk.iAlter = iAlter; TableFsk.picBild = Bild();
                Assert.True(TableFsk.InsertRecord(_db));
                AddFilm("Film ab " + iAlter, 2000, i, szFsk: "0000" + i++ + "-001");
            }
        }

        [Fact]
        public void ParentalLockActivatedInOptionsAsksAtTheNextStart()
        {
            string szDataBase = NewDatabase();
            FskUndFilme();
            Bei<FormOptionen>(frm =>
            {
                Feld<DevExpress.XtraTab.XtraTabControl>(frm, "tabOptionen").SelectedTabPage = Feld<DevExpress.XtraTab.XtraTabPage>(frm, "tabKinderSicherung");
                var lsKS = Feld<ImageListBoxControl>(frm, "lsKS");
                // Picks the age 12 entry; the reflected click lets the form register the choice.
                lsKS.SelectedValue = "FSK 12";
                Klicke(lsKS);
                // Answers the set-password dialog that "btnKSAktivieren" opens next; both entries
                // must match.
                Bei<FormSetPasswordBox>(p =>
                {
                    Feld<TextEdit>(p, "inpPasswort").Text = "geheim";
                    Feld<TextEdit>(p, "inpPasswort2").Text = "geheim";
                    Taste(p, "btnOk");
                });
                Taste(frm, "btnKSAktivieren");
                Taste(frm, "btnSave");
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            // The lock is not active at this first start, so all three films show.
            Assert.Equal(3, Tabelle.RowCount);
            Klick("barButtonItemExtrasOptionen");
            Assert.Equal(new[] { Properties.Resources.Change_KS }, Meldungen);
            frmMain.Close();
            Warte(100);
            _db = DbFilme.OpenDb(szDataBase, false, true);
            Assert.Equal("True", Systemwert("Kindersicherung", "Aktiv"));
            Assert.Equal("12", Systemwert("Kindersicherung", "FSK"));
            Assert.True(Kindersicherung.PasswordOk("geheim", _db));
            // At the next start the lock asks for its password. A wrong answer leaves it in force,
            // so the age 18 film is hidden and 2 rows remain.
            BeiDialog<FormKsPasswordBox>(frm =>
            {
                Feld<TextEdit>(frm, "inpPasswort").Text = "falsch";
                Taste(frm, "btnOk");
            });
            StarteProgramm(szDataBase);
            Assert.Equal(2, Tabelle.RowCount);
        }

        [Theory]
        [InlineData("btnKSAendern", "geheim", "True", "18", "Change_KS")]
        [InlineData("btnKSAendern", "falsch", "True", "12", "ERR_PASSWORDNOK")]
        [InlineData("btnKSAendern", "", "True", "12", "ERR_PASSWORDNEED")]
        [InlineData("btnKSDeaktivieren", "geheim", "False", "12", "Change_KS")]
        public void ParentalLockChangeAndDeactivateNeedThePassword(string szButton, string szEingabe, string szAktiv, string szFsk, string szMeldung)
        {
            string szDataBase = NewDatabase();
            FskUndFilme();
            // Seeds an active lock at age 12 whose password is stored Base64-encoded after
            // encryption.
            foreach (var kv in new[] { new[] { "Aktiv", "True" }, new[] { "FSK", "12" }, new[] { "Passwort", Convert.ToBase64String(Crypt.EncryptText("geheim")) } })
            {
                TableSystem.szKat = "Kindersicherung"; TableSystem.szKey = kv[0]; TableSystem.szWert = kv[1];
                Assert.True(TableSystem.InsertRecord(_db));
            }
            string szAuswahl = null;
            bool bAktivieren = true;
            // Unlocks the lock at program start so the options dialog can be reached.
            BeiDialog<FormKsPasswordBox>(frm =>
            {
                Feld<TextEdit>(frm, "inpPasswort").Text = "geheim";
                Taste(frm, "btnOk");
            });
            Bei<FormOptionen>(frm =>
            {
                Feld<DevExpress.XtraTab.XtraTabControl>(frm, "tabOptionen").SelectedTabPage = Feld<DevExpress.XtraTab.XtraTabPage>(frm, "tabKinderSicherung");
                var lsKS = Feld<ImageListBoxControl>(frm, "lsKS");
                szAuswahl = (string)lsKS.SelectedValue;
                lsKS.SelectedValue = "FSK 18";
                // Answers the password question of the change or deactivate button with the
                // theory's input. Wrong or empty input leaves FSK at 12 with ERR_PASSWORDNOK or
                // ERR_PASSWORDNEED.
                Bei<FormPasswordBox>(p =>
                {
                    Feld<TextEdit>(p, "inpPasswort").Text = szEingabe;
                    Taste(p, "btnOk");
                });
                Taste(frm, szButton);
                bAktivieren = Feld<SimpleButton>(frm, "btnKSAktivieren").Enabled;
                Taste(frm, "btnSave");
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            Klick("barButtonItemExtrasOptionen");
            Assert.Equal("FSK 12", szAuswahl);
            // After deactivating, activation waits until an age is picked again.
            Assert.False(bAktivieren);
            Assert.Equal(new[] { Properties.Resources.ResourceManager.GetString(szMeldung) }, Meldungen);
            _db = DbFilme.OpenDb(szDataBase, false, true);
            Assert.Equal(szAktiv, Systemwert("Kindersicherung", "Aktiv"));
            Assert.Equal(szFsk, Systemwert("Kindersicherung", "FSK"));
            // The stored password checks out only while the lock stays active; after deactivation
            // PasswordOk returns false.
            Assert.Equal(szAktiv == "True", Kindersicherung.PasswordOk("geheim", _db));
        }

        [Theory]
        [InlineData(6, "Drama", "Western", "A:3:2:1 B:3:2:1 C:3:3:1 D:1:4:1")]
        [InlineData(1, "2", "7", "A:2:7:1 B:2:7:1 C:3:3:1 D:1:4:1")]
        [InlineData(0, "Ja", "Nein", "A:2:2:0 B:2:2:0 C:3:3:0 D:1:4:0")]
        public void GlobaleAenderungChangesExactlyTheMatchingFilms(int iFeld, string szAlt, string szNeu, string szFilme)
        {
            string szDataBase = NewDatabase();
            foreach (var szGenre in new[] { "Drama", "Western" })
            {
                TableGenre.szSyncId = szGenre == "Drama" ? "00002-001" : "00003-001"; TableGenre.szText = szGenre; TableGenre.picBild = null;
                Assert.True(TableGenre.InsertRecord(_db));
            }
            AddFilm("A", 2000, 2, szGenre: "00002-001");
            AddFilm("B", 2001, 2, szGenre: "00002-001");
            AddFilm("C", 2002, 3, szGenre: "00003-001");
            AddFilm("D", 2003, 4);
            bool bTextfelder = false;
            Bei<FormGlobaleAenderung>(frm =>
            {
                // Field index 6 changes genre, 1 box number and 0 the print flag. Only index 1
                // shows the free-text inputs; the others use combo boxes.
                Feld<ComboBoxEdit>(frm, "cmbFelder").SelectedIndex = iFeld;
                bTextfelder = Feld<TextEdit>(frm, "inpAlterWert").Visible;
                if (bTextfelder)
                {
                    Feld<TextEdit>(frm, "inpAlterWert").Text = szAlt;
                    Feld<TextEdit>(frm, "inpNeuerWert").Text = szNeu;
                }
                else
                {
                    Feld<ComboBoxEdit>(frm, "cmbAlterWert").SelectedItem = szAlt;
                    Feld<ComboBoxEdit>(frm, "cmbNeuerWert").SelectedItem = szNeu;
                }
                Taste(frm, "btnAusfuehren");
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            Klick("barButtonItemGlobalChange");
            Assert.Equal(iFeld == 1, bTextfelder);
            Assert.Equal(3, Meldungen.Count);
            // The third message is the success text after the confirmation questions.
            Assert.Equal("Die Aktion wurde erfolgreich ausgeführt.", Meldungen[2]);
            _db = DbFilme.OpenDb(szDataBase, false, true);
            // Lists title:fifth character of the genre id:box:print in title order. For example A
            // starts as "A:2:2:1", since Drama is 00002-001. Drama→Western yields "A:3:2:1", and
            // box 2→7 yields "A:2:7:1".
            Assert.Equal(szFilme, new Devart.Data.Universal.UniCommand("SELECT group_concat(F_FILMTITEL || ':' || substr(F_GENRE, 5, 1) || ':' || F_BOX_NR || ':' || F_PRINT, ' ') FROM (SELECT * FROM T_FILME ORDER BY F_FILMTITEL)", _db).ExecuteScalar());
        }

        [Fact]
        public void VorgabenLastListAufloesungIsScrolledIntoViewClickedAndGetsAnEntry()
        {
            string szDataBase = NewDatabase();
            bool bFrei = false;
            long lAnzahl = -1;
            Bei<FormVorgabeWerte>(frm =>
            {
                var nav = Feld<Control>(frm, "navVorgaben");
                var btn = nav.Controls.Find("navAufloesung", true).Single();
                ((ScrollableControl)btn.Parent).ScrollControlIntoView(btn);
                // The whole link must be seen, above the button panel laid over the bar's foot.
                var pt = frm.PointToClient(btn.PointToScreen(new Point(btn.Width / 2, btn.Height - 1)));
                // GetChildAtPoint returns the topmost direct child there, so the check fails if
                // the button panel or another child covers the link's bottom edge.
                bFrei = pt.Y < Feld<Control>(frm, "panelControl1").Top && frm.GetChildAtPoint(pt) == nav;
                if (bFrei) Klicke(btn);
                Bei<FormVorgabeWork>(w =>
                {
                    Feld<TextEdit>(w, "inpText").Text = "4K";
                    Taste(w, "btnSave");
                });
                Taste(frm, "btnNeuerSatz");
                // The new "4K" entry must land in T_AUFLOESUNG, which shows that the clicked link
                // selected the resolution list.
                lAnzahl = Zahl(Feld<Devart.Data.Universal.UniConnection>(frm, "_db"), "SELECT COUNT(*) FROM T_AUFLOESUNG WHERE F_TEXT = '4K'");
                Taste(frm, "btnClose");
            });
            StarteProgramm(szDataBase);
            Klick("barButtonItemExtrasVorgaben");
            Assert.True(bFrei);
            Assert.Equal(1, lAnzahl);
            Assert.Empty(Meldungen);
        }
    }
}
