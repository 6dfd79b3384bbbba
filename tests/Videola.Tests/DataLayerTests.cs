/*
 * Tests the data layer directly on a database built by NewDatabase, with no forms involved. They
 * cover the schema and default rows of a new database, the update from older schema versions, both
 * when it succeeds and when it fails and is rolled back, and reading and writing rows through the
 * Table classes. They also cover the parental-lock SQL fragments, the backup copy and opening a
 * file that is not a database. Each test first calls NewDatabase and then works through _db, and
 * the returned path is used by the tests that reopen or update the file.
 */
using System.IO;
using Xunit;

namespace Videola.Tests
{
    public class DataLayerTests : TestBase
    {
        [Fact]
        public void NewDatabaseHasSchema21AndDefaultLookupRows()
        {
            NewDatabase();
            // A fresh database records schema version 21 in the DB/VERSION row of T_SYSTEM.
            Assert.True(TableSystem.FindRecord(_db, "F_KAT = 'DB' AND F_KEY = 'VERSION'"));
            Assert.Equal("21", TableSystem.szWert);
            // Each of the eleven lookup tables holds exactly one default row, under the sync id
            // '00001-001'.
            foreach (string szTabelle in new[] { "T_BEWERTUNG", "T_TONFORMAT", "T_FSK", "T_GENRE", "T_LAND", "T_MEDIUM", "T_AUFLOESUNG", "T_QUALITAET", "T_SPRACHE", "T_SUBTITLE", "T_2D3D" })
                Assert.Equal(1, Scalar("SELECT COUNT(*) FROM " + szTabelle + " WHERE F_SYNCID = '00001-001'"));
            // A new database comes with three server rows.
            Assert.Equal(3, TableServerCount());
            // a film with the default lookups is reachable through the views the reports read
            AddFilm("Metropolis", 1927, 1);
            // AddFilm stores no file path, so the film appears once in V_DETAILS with FILEPATH
            // NULL and once in V_COVER; this only holds if the views find the default lookup rows
            // the film points to.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM V_DETAILS WHERE FILEPATH IS NULL"));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM V_COVER"));
        }

        private long TableServerCount() => Scalar("SELECT COUNT(*) FROM T_SERVER");

        [Fact]
        public void UpdateFromSchema19StoresTheDefaultQualityPicture()
        {
            // The SQL below turns the fresh database back into schema 19. SQLite refuses to drop a
            // column that a view or an index still uses, so the views and the index are dropped
            // before the column drops, and the old T_QUALITAET is dropped before T_AUFLOESUNG is
            // renamed to that name.
            string szDataBase = NewDatabase();
            // schema 19: the resolutions still are the quality table, and there are no servers
            new Devart.Data.Universal.UniCommand("DROP VIEW IF EXISTS V_COVER; DROP VIEW IF EXISTS V_DETAILS; DROP VIEW IF EXISTS V_KATALOG; DROP VIEW IF EXISTS V_OVERVIEW; DROP VIEW IF EXISTS V_PLAYER; " +
                "DROP INDEX I_FILME_11; ALTER TABLE T_FILME DROP COLUMN F_AUFLOESUNG; DROP TABLE T_QUALITAET; DROP TRIGGER IF EXISTS update_t_aufloesung_f_update; " +
                "ALTER TABLE T_FILME DROP COLUMN F_SERVER; ALTER TABLE T_FILME DROP COLUMN F_SHARE; ALTER TABLE T_FILME DROP COLUMN F_FILEPFAD; ALTER TABLE T_FILME DROP COLUMN F_BILDCOMPRESS; DROP TABLE T_SERVER; " +
                "ALTER TABLE T_AUFLOESUNG RENAME TO T_QUALITAET; UPDATE T_SYSTEM SET F_WERT = '19' WHERE F_KAT = 'DB' AND F_KEY = 'VERSION'", _db).ExecuteNonQuery();
            // DbAktuell takes the file path and gives true once the database has been brought up
            // to date.
            Assert.True(DbUpdate.DbAktuell(szDataBase));
            // hex gives two digits per byte, so instr returns 1 only when the stored picture
            // starts with exactly these bytes, not when they merely occur inside it.
            Assert.Equal(1, Scalar("SELECT instr(hex(F_BILD), '89504E47') FROM T_QUALITAET WHERE F_SYNCID = '00001-001'"));
        }

        [Fact]
        public void FailedUpdateToSchema17IsRolledBack()
        {
            string szDataBase = NewDatabase();
            AddFilm("Nosferatu", 1922, 1);
            // schema 16 (no 2D/3D table) with a copy table left by an interrupted earlier run
            new Devart.Data.Universal.UniCommand("DROP TABLE T_2D3D; CREATE TABLE T_TEMP_GENRE (F_INDEX INTEGER); UPDATE T_SYSTEM SET F_WERT = '16' WHERE F_KAT = 'DB' AND F_KEY = 'VERSION'", _db).ExecuteNonQuery();
            // The left-over copy table makes the update fail, and DbAktuell reports false.
            Assert.False(DbUpdate.DbAktuell(szDataBase));
            // The asserts show the failed update is undone as a whole: T_2D3D is not created
            // again, and the film added before is still there.
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name = 'T_2D3D'"));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM T_FILME"));
        }

        [Fact]
        public void FilmIsInsertedFoundUpdatedAndDeleted()
        {
            NewDatabase();
            // The genre row is added first so that the film's F_GENRE refers to an existing row
            // with sync id '00002-001'.
            TableGenre.szSyncId = "00002-001"; TableGenre.szText = "Drama"; TableGenre.picBild = null;
            Assert.True(TableGenre.InsertRecord(_db));
            AddFilm("Der dritte Mann", 1949, 7, szGenre: "00002-001");
            // A stale picture is put in the field before FindRecord; the Null check below proves
            // FindRecord overwrites each field with the stored value, here no picture, instead of
            // keeping what was there.
            TableFilme.picBild = new byte[] { 1, 2, 3, 4 };
            Assert.True(TableFilme.FindRecord(_db, "F_FILMTITEL = 'Der dritte Mann'"));
            Assert.Equal(1949, TableFilme.iJahr);
            Assert.Equal("00002-001", TableFilme.szGenre);
            Assert.Null(TableFilme.picBild);

            TableFilme.szFilmTitel = "The Third Man";
            TableFilme.iJahr = 1950;
            TableFilme.picBild = new byte[] { 9, 8, 7 };
            Assert.True(TableFilme.UpdateRecord(_db));
            // Searching again by the row's own index reads the values back from the database, so
            // the checks test what UpdateRecord stored, not just the fields set above.
            Assert.True(TableFilme.FindRecord(_db, "F_INDEX = " + TableFilme.lIndex));
            Assert.Equal("The Third Man", TableFilme.szFilmTitel);
            Assert.Equal(1950, TableFilme.iJahr);
            Assert.Equal(new byte[] { 9, 8, 7 }, TableFilme.picBild);
            Assert.Equal(1, TableFilme.GetAnzahlSaetze(_db));

            Assert.True(TableFilme.DeleteRecord(_db));
            Assert.Equal(0, TableFilme.GetAnzahlSaetze(_db));
        }

        [Fact]
        public void LookupRowIsInsertedAndFound()
        {
            NewDatabase();
            TableLand.szSyncId = "00002-001"; TableLand.szText = "Frankreich"; TableLand.szKennung = "FR"; TableLand.picBild = new byte[] { 5, 6 };
            Assert.True(TableLand.InsertRecord(_db));
            // The text is cleared so that the next assertion can only pass if FindRecord filled it
            // in.
            TableLand.szText = "";
            Assert.True(TableLand.FindRecord(_db, "F_KENNUNG = 'FR'"));
            Assert.Equal("Frankreich", TableLand.szText);
            Assert.Equal("00002-001", TableLand.szSyncId);
            // The default row and the inserted row give a last number of 2.
            Assert.Equal(2, TableLand.GetLastNr(_db));
        }

        [Fact]
        public void ParentalLockLetsOnlyAllowedAgesThrough()
        {
            NewDatabase();
            // The sync ids 00002-001 to 00004-001 are built as "0000" + i, which keeps five digits
            // only while i is a single digit.
            int i = 2;
            foreach (var szAlter in new[] { "0", "12", "18" })
            {
                new Devart.Data.Universal.UniCommand("INSERT INTO T_FSK (F_SYNCID, F_TEXT, F_ALTER) VALUES('0000" + i + "-001', 'FSK " + szAlter + "', " + szAlter + ")", _db).ExecuteNonQuery();
                i++;
            }
            AddFilm("Bambi", 1942, 1, szFsk: "00002-001");
            AddFilm("Zurück in die Zukunft", 1985, 2, szFsk: "00003-001");
            AddFilm("Alien", 1979, 3, szFsk: "00004-001");
            // With no Kindersicherung rows in T_SYSTEM the lock is off, and no SQL fragment is
            // returned.
            Assert.Null(Kindersicherung.GetKinderSicherungSql(_db));

            foreach (var kv in new[] { new[] { "Aktiv", "True" }, new[] { "FSK", "12" } })
            {
                // Aktiv=True and FSK=12 turn the lock on with age 12 as the limit.
                TableSystem.szKat = "Kindersicherung"; TableSystem.szKey = kv[0]; TableSystem.szWert = kv[1];
                Assert.True(TableSystem.InsertRecord(_db));
            }
            string szWhere = Kindersicherung.GetKinderSicherungSql(_db);
            // The fragment lets through the films rated 0 and 12 (Bambi and Zurück in die Zukunft)
            // and keeps out Alien, rated 18, which gives 2.
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM T_FILME WHERE " + szWhere));
            // GetKinderSicherungWhere also gives a condition that can follow AND; for Alien it
            // leaves no row.
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM T_FILME WHERE F_FILMTITEL = 'Alien' AND " + Kindersicherung.GetKinderSicherungWhere(_db)));
        }

        [Fact]
        public void BackupCopiesTheDatabaseIntoAFolder()
        {
            string szDataBase = NewDatabase();
            AddFilm("Casablanca", 1942, 4);
            // The target folder is created before the copy because, as the last assertion shows,
            // DateiKopieren returns false when the folder does not exist.
            string szZiel = Path.Combine(szDir, "backup", "BackupDB.db3");
            Directory.CreateDirectory(Path.GetDirectoryName(szZiel));
            Assert.True(Procs.DateiKopieren(szDataBase, szZiel));
            // The copy is opened on its own connection and counted, which proves it is a usable
            // database holding the film.
            var dbKopie = DbFilme.OpenDb(szZiel, false, true);
            Assert.Equal(1, TableFilme.GetAnzahlSaetze(dbKopie));
            DbFilme.CloseDb(dbKopie);
            Assert.False(Procs.DateiKopieren(szDataBase, Path.Combine(szDir, "fehlt", "x.db3")));
        }

        [Fact]
        public void OpeningAFileThatIsNoDatabaseGivesNullAndWrongFormatCode()
        {
            string szDatei = Path.Combine(szDir, "kein.db3");
            File.WriteAllText(szDatei, "Dies ist keine Datenbank, sondern nur ein Text, der lang genug ist.");
            Assert.Null(DbFilme.OpenDb(szDatei, false, true));
            // The failed open leaves null, and DbFilme.errorCode holds the code for a file that is
            // not a database; UniException reports SQLite's not-a-database error as 14.
            Assert.Equal(Consts.NOT_A_DATABASE, DbFilme.errorCode);
            // A path that does not exist also gives null instead of a new, empty database.
            Assert.Null(DbFilme.OpenDb(Path.Combine(szDir, "fehlt.db3"), false, true));
        }
    }
}
