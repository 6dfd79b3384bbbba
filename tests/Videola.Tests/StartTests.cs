/*
 * Tests starting the main window: the films and status bar of the database named in the registry,
 * the parental-lock password prompt at start, and creating a new database through the file dialog
 * when the registered one is missing.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Videola.Tests
{
    public class StartTests : UiTestBase
    {
        [Fact]
        public void StartShowsTheFilmsOfTheRegisteredDatabase()
        {
            string szDataBase = NewDatabase();
            AddFilm("Metropolis", 1927, 1);
            AddFilm("Casablanca", 1942, 2);
            AddFilm("Der dritte Mann", 1949, 3);
            StarteProgramm(szDataBase);
            Assert.Equal(3, Tabelle.RowCount);
            Assert.Equal("3 Filme", Status("labDBSaetze"));
            Assert.Equal(szDataBase, Status("labDBOpen"));
            // The splash screen is gone once the start has finished.
            Assert.Null(DevExpress.XtraSplashScreen.SplashScreenManager.Default);
        }

        [Theory]
        [InlineData("Schlüssel", 3)]
        [InlineData("falsch", 2)]
        public void ParentalLockAtStartAsksForThePassword(string szEingabe, int iFilme)
        {
            string szDataBase = NewDatabase();
            // Starting at 2, the sync ids 00002-001 to 00004-001 go to FSK 0, 12 and 18, leaving
            // 00001-001 as the default used by AddFilm.
            int i = 2;
            foreach (var szAlter in new[] { "0", "12", "18" })
                new Devart.Data.Universal.UniCommand("INSERT INTO T_FSK (F_SYNCID, F_TEXT, F_ALTER) VALUES('0000" + i++ + "-001', 'FSK " + szAlter + "', " + szAlter + ")", _db).ExecuteNonQuery();
            AddFilm("Bambi", 1942, 1, szFsk: "00002-001");
            AddFilm("Zurück in die Zukunft", 1985, 2, szFsk: "00003-001");
            AddFilm("Alien", 1979, 3, szFsk: "00004-001");
            // The password is stored as Base64 of Crypt.EncryptText's output.
            foreach (var kv in new[] { new[] { "Aktiv", "True" }, new[] { "FSK", "12" }, new[] { "Passwort", System.Convert.ToBase64String(Crypt.EncryptText("Schlüssel")) } })
            {
                TableSystem.szKat = "Kindersicherung"; TableSystem.szKey = kv[0]; TableSystem.szWert = kv[1];
                Assert.True(TableSystem.InsertRecord(_db));
            }
            bool bGefragt = false;
            BeiDialog<FormKsPasswordBox>(frm =>
            {
                bGefragt = true;
                Feld<DevExpress.XtraEditors.TextEdit>(frm, "inpPasswort").Text = szEingabe;
                Feld<DevExpress.XtraEditors.SimpleButton>(frm, "btnOk").PerformClick();
            });
            StarteProgramm(szDataBase);
            Assert.True(bGefragt);
            // The right password shows all 3 films. A wrong one keeps the limit of 12 and hides
            // Alien (FSK 18), which leaves 2.
            Assert.Equal(iFilme, Tabelle.RowCount);
        }

        [Fact]
        public void StartWithoutDatabaseCreatesANewOne()
        {
            string szNeu = Path.Combine(szDir, "neu.db3");
            // Message boxes with buttons other than OK are answered with OK.
            Antwort = DialogResult.OK;
            DateiDialog(szNeu);
            StarteProgramm(Path.Combine(szDir, "fehlt.db3"));
            Assert.Contains(Properties.Resources.ERR_OPENDBLOAD, Meldungen);
            Assert.True(File.Exists(szNeu));
            Assert.Equal(0, Tabelle.RowCount);
            Assert.Equal(szNeu, WindowsRegistry.GetRegistry("System", "DataBase", ""));
            var db = DbFilme.OpenDb(szNeu, false, true);
            Assert.True(TableSystem.FindRecord(db, "F_KAT = 'DB' AND F_KEY = 'VERSION'"));
            // The new database is created at schema version 21.
            Assert.Equal("21", TableSystem.szWert);
            DbFilme.CloseDb(db);
        }
    }
}
