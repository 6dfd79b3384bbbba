/*
 * Opens, closes, compacts and deletes a SQLite film database through Devart's UniConnection, and
 * builds its schema. CreateDataBase opens the file, creating it if absent, and can add a system
 * table. It then calls CreateTables, CreateIndexes, CreateTriggers and CreateView in that order,
 * because the indexes, triggers and views all refer to the tables. Every method catches its own
 * database errors, writes them with procs.WriteErrorLog and reports failure as false or null
 * instead of throwing. Methods that catch UniException also store its code in the shared static
 * errorCode, which a later success never resets.
 */
using System;
using System.IO;
using Devart.Data.Universal;

namespace Videola
{
    /// <summary>
    /// Helper class with only static members. Callers pass the UniConnection returned by OpenDb
    /// into the other methods, so the caller owns the connection and decides when it closes.
    /// </summary>
    internal class dbFilme
    {
        /// <summary>
        /// Code of the most recent UniException caught by OpenDb, DbSqlOpen, CloseDb or the Create
        /// methods. It is shared by all callers and never cleared. CompressDb, DeleteDatabase and
        /// RunQuery catch Exception and leave this field unchanged.
        /// </summary>
        public static int errorCode;

        /// <summary>
        /// Private constructor, so the class cannot be instantiated.
        /// </summary>
        dbFilme() { } //static functions

        /// <summary>
        /// Returns an open connection, or null after a UniException; other exception types reach
        /// the caller. bExclusive only appears in the error log.
        /// </summary>
        public static UniConnection OpenDb(string szDatabase, bool bExclusive/*not in use*/, bool bMissing)
        {
            try
            {
                // The path is trimmed, and the bool is formatted as True or False. For example,
                // OpenDb(" films.db", false, true) builds "Provider=SQLite;Data
                // Source=films.db;FailIfMissing=True;Pooling=true;", so opening fails if the file
                // is absent; with bMissing false, SQLite creates the file instead.
                UniConnection dbFilme = new UniConnection(string.Format("Provider=SQLite;Data Source={0};FailIfMissing={1};Pooling=true;", szDatabase.Trim(), bMissing));
                dbFilme.Open();
                return dbFilme;
            }
            catch (UniException e)
            {
                // The local connection is out of scope inside the catch, so dbFilme here names the
                // class and sets its static field.
                dbFilme.errorCode = e.ErrorCode;
                procs.WriteErrorLog(string.Format("Database: {0} Fehlercode: {1}", szDatabase, e.ErrorCode));
                procs.WriteErrorLog(string.Format("OpenDb - OpenMode: {0}", bExclusive));  /*not in use*/
                procs.WriteErrorLog(e);
                return null;
            }
        }

        /// <summary>
        /// Executes szSql and returns a reader positioned before the first row, or null after a
        /// UniException. The caller must close the reader with DbSqlClose when done.
        /// </summary>
        public static UniDataReader DbSqlOpen(UniConnection dataBase, string szSql)
        {
            try
            {
                UniCommand command = new UniCommand(szSql, dataBase);
                return command.ExecuteReader();
            }
            catch (UniException e)
            {
                errorCode = e.ErrorCode;
                procs.WriteErrorLog(string.Format("Fehlercode: {0}", e.ErrorCode));
                procs.WriteErrorLog(e);
                return null;
            }
        }

        /// <summary>
        /// Expects a non-null reader. Passing the null that DbSqlOpen returns on failure raises
        /// NullReferenceException, which is not caught here.
        /// </summary>
        public static void DbSqlClose(UniDataReader sqReader)
        {
            sqReader.Close();
        }

        /// <summary>
        /// Returns false only when Close raises UniException. A null connection throws
        /// NullReferenceException to the caller instead, which is why DeleteDatabase checks for
        /// null before calling this.
        /// </summary>
        public static bool CloseDb(UniConnection dbFilme)
        {

            try
            {
                dbFilme.Close();
            }
            catch (UniException e)
            {
                errorCode = e.ErrorCode;
                procs.WriteErrorLog("CloseDB");
                procs.WriteErrorLog(e);
                return false;
            }
            return true;
        }

        public static bool CompressDb(UniConnection dbFilme)
        {
            try
            {
                UniCommand command = dbFilme.CreateCommand();
                // SQLite's VACUUM rewrites the whole file to drop free pages. It cannot run inside
                // an open transaction; any failure is logged and reported as false.
                command.CommandText = "vacuum;";
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                procs.WriteErrorLog("Compress Database");
                procs.WriteErrorLog(e);
                return false;
            }
            return true;
        }

        public static bool DeleteDatabase(UniConnection database, string szDatabase)
        {
            try
            {
                // The connection is closed first so the file is not held open during the delete.
                // CloseDb's result is ignored; if the file is still locked, File.Delete throws and
                // the method returns false. File.Delete does not throw for a file that does not
                // exist, so a missing file still returns true.
                if (database != null) dbFilme.CloseDb(database);
                File.Delete(szDatabase);
                return true;
            }
            catch (Exception e)
            {
                procs.WriteErrorLog(string.Format("Delete dB: {0}", szDatabase));
                procs.WriteErrorLog(e);
                return false;
            }
        }

        /// <summary>
        /// Runs one non-query statement. On any exception the complete SQL text is logged next to
        /// the exception, and false is returned.
        /// </summary>
        public static bool RunQuery(UniConnection database, string szSql)
        {
            try
            {
                UniCommand command = database.CreateCommand();
                command.CommandText = szSql;
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                procs.WriteErrorLog(string.Format("Run Query - Script: {0}", szSql));
                procs.WriteErrorLog(e);
                return false;
            }
        }

        public static bool CreateDataBase(string szDatabase, int iAktion)
        {
            // szSql always holds the statement about to run, so the catch logs the one that
            // failed.
            bool returnValue = true; string szSql = "";
            try
            {
                // FailIfMissing=False lets Open create an empty file when none exists. This
                // connection is used only for the build and is closed once every step has
                // finished.
                UniConnection dbMeta = new UniConnection(string.Format("Provider=SQLite;Data Source={0};FailIfMissing=False", szDatabase.Trim()));
                dbMeta.Open();
                UniCommand comm = dbMeta.CreateCommand();
                if (iAktion == 1)
                {
                    // With iAktion 1, T_SYSTEM is created first. It holds F_KAT, F_KEY and F_WERT
                    // strings, and its indexes cover lookups by F_KAT, by F_KEY and by the pair
                    // together.
                    szSql = "CREATE TABLE [T_SYSTEM] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_KAT] VARCHAR(20), [F_KEY] VARCHAR(30), [F_WERT] VARCHAR(255));";
                    comm.CommandText = szSql; comm.ExecuteNonQuery();
                    szSql = "CREATE INDEX [I_SYSTEM_2] ON [T_SYSTEM] ([F_KAT]); CREATE INDEX [I_SYSTEM_3] ON [T_SYSTEM] ([F_KEY]); CREATE INDEX [I_SYSTEM_4] ON [T_SYSTEM] ([F_KAT], [F_KEY]); ";
                    comm.CommandText = szSql; comm.ExecuteNonQuery();
                }
                if (iAktion == 2) //Database Update
                {
                   szSql = "DROP TABLE T_FILME";
                   comm.CommandText = szSql; comm.ExecuteNonQuery();
                }
                // The steps run in dependency order: tables first, then the indexes, triggers and
                // views that name them. Each step catches and logs its own UniException, and a
                // step that fails makes this method return false.
                returnValue = dbFilme.CreateTables(dbMeta, false);
                returnValue &= dbFilme.CreateIndexes(dbMeta);
                returnValue &= dbFilme.CreateTriggers(dbMeta);
                returnValue &= dbFilme.CreateView(dbMeta);
                dbMeta.Close();
            }
            catch (UniException e)
            {
                errorCode = e.ErrorCode;
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", szSql));
                procs.WriteErrorLog(e);
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Creates two views that join T_FILME to its lookup tables, matching each film's lookup
        /// code against that table's F_SYNCID. The joins are inner joins written as a comma list,
        /// so a film whose code has no matching row in any joined table is left out of the view.
        /// </summary>
        public static bool CreateView(UniConnection db)
        {

            // Neither CREATE VIEW uses IF NOT EXISTS. On a database that already has V_COVER, the
            // first statement throws and V_DETAILS is not attempted.
            bool returnValue = true; string szSql = "";
            try
            {
                // V_COVER joins fewer lookup tables than V_DETAILS. From each lookup it takes only
                // an image or a text, under short aliases such as MEDIUM, LAND and FSK.
                szSql = "CREATE VIEW [V_COVER] AS SELECT T_FILME.F_INDEX, T_FILME.F_SYNCID, T_FILME.F_BOX_NR, T_FILME.F_FILMTITEL, T_FILME.F_ORIGINALTITEL, T_MEDIUM.F_BILD AS MEDIUM, T_FILME.F_SCHAUSPIELER, T_FILME.F_REGISSEUR, T_FILME.F_FILMLAENGE, T_FILME.F_JAHR, T_LAND.F_BILD AS LAND, T_LAND.F_TEXT AS LANDTEXT, T_FILME.F_INHALT, T_FILME.F_BILD, T_SPRACHE.F_TEXT AS SPRACHE, T_SUBTITLE.F_TEXT AS SUBTITLE, T_TONFORMAT.F_TEXT AS TONFORMAT, T_FSK.F_BILD AS FSK, T_2D3D.F_TEXT AS F2D3D FROM T_FILME, T_MEDIUM, T_LAND, T_SPRACHE, T_SUBTITLE, T_TONFORMAT, T_FSK, T_2D3D WHERE T_FILME.F_MEDIUM = T_MEDIUM.F_SYNCID AND T_FILME.F_LAND = T_LAND.F_SYNCID AND T_FILME.F_SPRACHE = T_SPRACHE.F_SYNCID AND T_FILME.F_SUBTITLE = T_SUBTITLE.F_SYNCID AND T_FILME.F_TONFORMAT = T_TONFORMAT.F_SYNCID AND T_FILME.F_FSK = T_FSK.F_SYNCID AND T_FILME.F_2D3D = T_2D3D.F_SYNCID;";

                UniCommand comm = db.CreateCommand();
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                // V_DETAILS returns each film's raw lookup code together with that lookup's text
                // and image. For example, F_GENRE appears beside GENRETEXT and GENREBILD.
                szSql = "CREATE VIEW [V_DETAILS] AS SELECT T_FILME.F_INDEX, T_FILME.F_SYNCID, T_FILME.F_BOX_NR, T_FILME.F_KOPIE, T_FILME.F_FILMTITEL, T_FILME.F_ORIGINALTITEL, T_FILME.F_MEDIUM, T_MEDIUM.F_TEXT AS MEDIUMTEXT, T_MEDIUM.F_BILD AS MEDIUMBILD, T_FILME.F_SCHAUSPIELER, T_FILME.F_REGISSEUR, T_FILME.F_FILMLAENGE, T_FILME.F_JAHR, T_FILME.F_LAND, T_LAND.F_BILD AS LANDBILD, T_LAND.F_TEXT AS LANDTEXT, T_FILME.F_INHALT, T_FILME.F_BILD, T_FILME.F_GENRE, T_GENRE.F_TEXT AS GENRETEXT, T_GENRE.F_BILD AS GENREBILD, T_FILME.F_QUALITAET, T_QUALITAET.F_TEXT AS QUALITAETTEXT, T_QUALITAET.F_BILD AS QUALITAETBILD, T_FILME.F_BEWERTUNG, T_BEWERTUNG.F_TEXT AS BEWERTUNGTEXT, T_BEWERTUNG.F_BILD AS BEWERTUNGBILD, T_FILME.F_SPRACHE, T_SPRACHE.F_TEXT AS SPRACHETEXT,  T_SPRACHE.F_BILD AS SPRACHEBILD, T_FILME.F_SUBTITLE, T_SUBTITLE.F_TEXT AS SUBTITLETEXT, T_SUBTITLE.F_BILD AS SUBTITLEBILD, T_FILME.F_TONFORMAT, T_TONFORMAT.F_TEXT AS TONFORMATTEXT,  T_TONFORMAT.F_BILD AS TONFORMATBILD, T_FILME.F_FSK, T_FSK.F_TEXT AS FSKTEXT, T_FSK.F_BILD AS FSKBILD, T_FILME.F_2D3D, T_2D3D.F_TEXT AS F2D3DTEXT, T_2D3D.F_BILD AS F2D3DBILD, T_FILME.F_GESEHEN, T_FILME.F_KOMMENTAR, T_FILME.F_EINTRAG, T_FILME.F_UPDATE, T_FILME.F_PRINT FROM T_FILME, T_MEDIUM, T_LAND, T_GENRE, T_QUALITAET, T_BEWERTUNG, T_SPRACHE, T_SUBTITLE,  T_TONFORMAT, T_FSK, T_2D3D WHERE T_FILME.F_MEDIUM = T_MEDIUM.F_SYNCID AND T_FILME.F_LAND = T_LAND.F_SYNCID   AND T_FILME.F_GENRE = T_GENRE.F_SYNCID  AND T_FILME.F_QUALITAET = T_QUALITAET.F_SYNCID   AND T_FILME.F_BEWERTUNG = T_BEWERTUNG.F_SYNCID AND T_FILME.F_SPRACHE = T_SPRACHE.F_SYNCID AND T_FILME.F_SUBTITLE = T_SUBTITLE.F_SYNCID AND T_FILME.F_TONFORMAT = T_TONFORMAT.F_SYNCID AND T_FILME.F_FSK = T_FSK.F_SYNCID AND T_FILME.F_2D3D = T_2D3D.F_SYNCID;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();

            }
            catch (UniException e)
            {
                errorCode = e.ErrorCode;
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", szSql));
                procs.WriteErrorLog(e);
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// With bTemp true, each statement reads "CREATE  TEMPORARY TABLE [TMP_T_FILME] ...", which
        /// makes tables that last only as long as this connection. With false, the plain names are
        /// used. CreateIndexes and CreateTriggers name only the unprefixed tables.
        /// </summary>
        public static bool CreateTables(UniConnection db, bool bTemp)
        {

            bool returnValue = true; string szSql = "";
            string tempTables = "";
            string tempTablePrefix = "";
            if (bTemp)
            {
                tempTables = " TEMPORARY ";
                tempTablePrefix = "TMP_";
            }

            try
            {
                // Each lookup column on a film holds an eight-character code matched against a
                // lookup table's F_SYNCID. It defaults to '0001-001', so a new film points at the
                // row with that code in each list. F_EINTRAG and F_UPDATE default to
                // CURRENT_TIMESTAMP, which SQLite fills with UTC time. SQLite does not enforce the
                // VARCHAR lengths.
                szSql = "CREATE " + tempTables +"TABLE [" + tempTablePrefix + "T_FILME] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(13), [F_BOX_NR] INT(4) DEFAULT (0),  [F_KOPIE] INT(4) DEFAULT (0),  [F_FILMTITEL] VARCHAR(100), [F_ORIGINALTITEL] VARCHAR(100), [F_MEDIUM] VARCHAR(8) DEFAULT '0001-001', [F_SCHAUSPIELER] TEXT, [F_REGISSEUR] TEXT, [F_FILMLAENGE] INT(4) DEFAULT (0), [F_JAHR] VARCHAR(20) DEFAULT (1980), [F_LAND] VARCHAR(8) DEFAULT '0001-001', [F_INHALT] TEXT, [F_BILD] IMAGE, [F_GENRE] VARCHAR(8) DEFAULT '0001-001', [F_QUALITAET] VARCHAR(8) DEFAULT '0001-001', [F_BEWERTUNG] VARCHAR(8) DEFAULT '0001-001', [F_SPRACHE] VARCHAR(8) DEFAULT '0001-001', [F_SUBTITLE] VARCHAR(8) DEFAULT '0001-001', [F_TONFORMAT] VARCHAR(8) DEFAULT '0001-001', [F_FSK] VARCHAR(8) DEFAULT '0001-001', [F_2D3D] VARCHAR(8) DEFAULT '0001-001', [F_KOMMENTAR] VARCHAR(200), [F_PRINT] BOOLEAN NOT NULL DEFAULT (1), [F_LINK] VARCHAR(255), [F_GESEHEN] INT(4) NOT NULL DEFAULT (0), [F_EINTRAG] DATETIME DEFAULT (CURRENT_TIMESTAMP), [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                // Statements run one at a time, so the first failure skips the rest. Tables
                // created before it stay in place, because nothing here rolls back.
                UniCommand comm = db.CreateCommand();
                comm.CommandText = szSql; comm.ExecuteNonQuery();
                
                
                // Every lookup table has the same shape: an autoincrement F_INDEX, an
                // eight-character F_SYNCID that films refer to, a display F_TEXT, an image in
                // F_BILD and an F_UPDATE timestamp. T_FSK adds F_ALTER and T_LAND adds F_KENNUNG.
                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_BEWERTUNG] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(20), [F_BILD] BLOB, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_TONFORMAT] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_FSK] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_ALTER] INT(4) DEFAULT (0), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_GENRE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_LAND] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_KENNUNG] VARCHAR(3), [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP))";
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_MEDIUM] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_QUALITAET] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR, [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_SPRACHE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR, [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_SUBTITLE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE " + tempTables + "TABLE [" + tempTablePrefix + "T_2D3D] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                comm.CommandText = szSql; comm.ExecuteNonQuery();
            }
            catch (UniException e)
            {
                errorCode = e.ErrorCode;
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", szSql));
                procs.WriteErrorLog(e);
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// All index statements go to the database as one command string. IF NOT EXISTS skips any
        /// index name that is already present, so running this again on a built database adds only
        /// missing names.
        /// </summary>
        public static bool CreateIndexes(UniConnection db)
        {

            string szSql = ""; bool returnValue = true;
            try
            {
                // Composite indexes such as ([F_BOX_NR], [F_FILMTITEL]) serve queries that filter
                // on the box number and then on the title. ([F_LAND], [F_MEDIUM]) works the same
                // way for country and medium. Each lookup table gets indexes on F_TEXT, F_SYNCID
                // and F_UPDATE.
                szSql = "CREATE INDEX IF NOT EXISTS [I_FILME_10] ON [T_FILME] ([F_FSK]); CREATE INDEX IF NOT EXISTS [I_FILME_2] ON [T_FILME] ([F_BOX_NR]); CREATE INDEX IF NOT EXISTS [I_FILME_3] ON [T_FILME] ([F_FILMTITEL]); CREATE INDEX IF NOT EXISTS [I_FILME_4] ON [T_FILME] ([F_REGISSEUR]); CREATE INDEX IF NOT EXISTS [I_FILME_5] ON [T_FILME] ([F_GENRE]); CREATE INDEX IF NOT EXISTS [I_FILME_6] ON [T_FILME] ([F_LAND]); CREATE INDEX IF NOT EXISTS [I_FILME_7] ON [T_FILME] ([F_LAND], [F_MEDIUM]); CREATE INDEX IF NOT EXISTS [I_FILME_8] ON [T_FILME] ([F_QUALITAET]); CREATE INDEX IF NOT EXISTS [I_FILME_9] ON [T_FILME] ([F_BOX_NR], [F_FILMTITEL]); CREATE INDEX IF NOT EXISTS [I_FILME_10] ON [T_FILME] ([F_SELECT]); CREATE INDEX IF NOT EXISTS [I_SYNC_FILME_1] ON [T_FILME] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_SYNC_FILME_2] ON [T_FILME] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_BEWERTUNG_2] ON [T_BEWERTUNG] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_BEWERTUNG_1] ON [T_BEWERTUNG] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_SYNC_BEWERTUNG_2] ON [T_BEWERTUNG] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_FSK_2] ON [T_FSK] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_FSK_3] ON [T_FSK] ([F_ALTER]); CREATE INDEX IF NOT EXISTS [I_SYNC_FSK_2] ON [T_FSK] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_FSK_1] ON [T_FSK] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_GENRE_2] ON [T_GENRE] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SNYC_GENRE_2] ON [T_GENRE] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SNYC_GENRE_1] ON [T_GENRE] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_LAND_2] ON [T_LAND] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_LAND_3] ON [T_LAND] ([F_KENNUNG]); CREATE INDEX IF NOT EXISTS [I_SYNC_LAND_2] ON [T_LAND] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_LAND_1] ON [T_LAND] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_MEDIUM_2] ON [T_MEDIUM] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_MEDIUM_2] ON [T_MEDIUM] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_MEDIUM_1] ON [T_MEDIUM] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_QUALITAET_2] ON [T_QUALITAET] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_QUALITAET_2] ON [T_QUALITAET] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_QUALITAET_1] ON [T_QUALITAET] ([F_UPDATE]);  " +
                          "CREATE INDEX IF NOT EXISTS [I_SPRACHE_2] ON [T_SPRACHE] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_SPRACHE_2] ON [T_SPRACHE] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_SPRACHE_1] ON [T_SPRACHE] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_SUBTITLE_2] ON [T_SUBTITLE] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_SUBTITLE_2] ON [T_SUBTITLE] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_SUBTITLE_1] ON [T_SUBTITLE] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_SYNC_TONFORMAT_2] ON [T_TONFORMAT] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_TONFORMAT_2] ON [T_TONFORMAT] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_TONFORMAT_1] ON [T_TONFORMAT] ([F_UPDATE]);";

                UniCommand comm = db.CreateCommand();
                comm.CommandText = szSql; comm.ExecuteNonQuery();
            }
            catch (UniException e)
            {
                errorCode = e.ErrorCode;
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", szSql));
                procs.WriteErrorLog(e);
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Each trigger sets F_UPDATE to DATETIME('NOW'), SQLite's UTC time, after a row is
        /// updated; the column default covers inserts. The trigger's own UPDATE does not fire it
        /// again, because SQLite leaves recursive triggers off unless they are enabled. The
        /// statements have no IF NOT EXISTS, so a second run fails at the first trigger and skips
        /// the rest.
        /// </summary>
        public static bool CreateTriggers(UniConnection db)
        {

            string szSql = ""; bool returnValue = true;
            try
            {
                // Rows are matched on rowid, which in these tables is the INTEGER PRIMARY KEY
                // F_INDEX, so only the row that changed gets the new time.
                szSql = "CREATE TRIGGER [update_t_filme_f_update]  AFTER UPDATE ON [T_FILME] BEGIN UPDATE T_FILME SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                UniCommand comm = db.CreateCommand();
                comm.CommandText = szSql; comm.ExecuteNonQuery();


                szSql = "CREATE TRIGGER [update_t_bewertung_f_update] AFTER UPDATE ON [T_BEWERTUNG] BEGIN UPDATE T_BEWERTUNG SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_tinformat_f_update] AFTER UPDATE ON [T_TONFORMAT] BEGIN UPDATE T_TONFORMAT SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_fsk_f_update] AFTER UPDATE ON [T_FSK] BEGIN UPDATE T_FSK SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_genre_f_update] AFTER UPDATE ON [T_GENRE] BEGIN UPDATE T_GENRE SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_land_f_update] AFTER UPDATE ON [T_LAND] BEGIN UPDATE T_LAND SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_medium_f_update] AFTER UPDATE ON [T_MEDIUM] BEGIN UPDATE T_MEDIUM SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_qualitaet_f_update] AFTER UPDATE ON [T_QUALITAET] BEGIN UPDATE T_QUALITAET SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_sprache_f_update] AFTER UPDATE ON [T_SPRACHE] BEGIN UPDATE T_SPRACHE SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_subtitle_f_update] AFTER UPDATE ON [T_SUBTITLE] BEGIN UPDATE T_SUBTITLE SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                comm.CommandText = szSql; comm.ExecuteNonQuery();
            }
            catch (UniException e)
            {
                // szSql still holds the trigger statement that threw, so the log shows which
                // table's trigger failed.
                errorCode = e.ErrorCode;
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", szSql));
                procs.WriteErrorLog(e);
                returnValue = false;
            }
            return returnValue;
        }

    }

}
