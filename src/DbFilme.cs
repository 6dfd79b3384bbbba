/*
 * Creates, opens, queries, compacts and deletes the SQLite film database through Devart's
 * UniConnection, and builds the schema of a new database. A caller gets an open connection from
 * OpenDb and passes it to the query, compact and close helpers; readers from DbSqlOpen are
 * released with DbSqlClose. CreateDataBase opens its own connection and builds tables, then
 * indexes, triggers and views, because each later step refers to the tables. No method raises
 * provider errors to the caller: each logs through Procs.WriteErrorLog and returns null or false,
 * and most also store the provider code in the shared static errorCode.
 */
using DevExpress.LookAndFeel;
using Devart.Data.Universal;
using System;
using System.IO;

namespace Videola
{
    /// <summary>
    /// Holds only static members, so every caller shares the single errorCode value.
    /// </summary>
    class DbFilme
    {
        /// <summary>
        /// Holds the ErrorCode of the most recent caught UniException. Success never resets it, so
        /// a value other than 0 may come from an earlier failure. CompressDb, DeleteDatabase and
        /// RunQuery catch Exception and leave it unchanged, so only a null or false result reliably
        /// signals failure.
        /// </summary>
        public static int errorCode = 0;

        /// <summary>
        /// The private constructor stops instances from being created; every member is reached
        /// through the class name.
        /// </summary>
        private DbFilme()
        {

        }

        /// <summary>
        /// Opens the film database
        /// </summary>
        /// <param name="szDatabase">SQLite database file name</param>
        /// <param name="bExclusive">Open mode, only written to the error log</param>
        /// <param name="bMissing">Fail if the database is missing</param>
        /// <returns>Sqlite connection or Null if failed</returns>
        public static UniConnection OpenDb(string szDatabase, bool bExclusive, bool bMissing)
        {
            // Only UniException is caught, so a null szDatabase throws NullReferenceException from
            // Trim in the format call below and reaches the caller.
            try
            {
                // Connect with DB
                string szConnect = string.Format("Provider=SQLite;Data Source={0};FailIfMissing={1};Pooling=true;", szDatabase.Trim(), bMissing);

                // The connection string trims the file name and writes bMissing through bool
                // formatting, so FailIfMissing receives True or False.
                UniConnection sqTempDB = new UniConnection(szConnect);

                // Errors from opening the file are raised here, and the catch turns them into a
                // null result.
                sqTempDB.Open();

                // The connection stays open, and the caller owns it until it is passed to CloseDb
                // or DeleteDatabase.
                return sqTempDB;
            }
            catch (UniException e)
            {
                // Callers that get null can read errorCode to find the provider code that caused
                // it.
                errorCode = e.ErrorCode;

                Procs.WriteErrorLog(string.Format("Database: {0} Fehlercode: {1}", szDatabase, e.ErrorCode));
                Procs.WriteErrorLog(string.Format("OpenDb - OpenMode: {0}", bExclusive));
                Procs.WriteErrorLog(e);

                // Null is the only failure signal, so callers must check it before passing the
                // connection to any other method here.
                return null;
            }
        }

        /// <summary>
        /// Runs szSql exactly as given on an open connection and returns a forward-only reader.
        /// That reader must be released with DbSqlClose. No parameters are used, so any values in
        /// szSql must already be valid SQL literals. On UniException it returns null, sets
        /// errorCode and logs the code.
        /// </summary>
        public static UniDataReader DbSqlOpen(UniConnection dataBase, string szSql)
        {
            try
            {
                // The command is bound to the connection passed in, so a closed or null dataBase
                // fails here or in ExecuteReader.
                UniCommand cmCommand = new UniCommand(szSql, dataBase);
                return cmCommand.ExecuteReader();
            }
            catch (UniException e)
            {
                errorCode = e.ErrorCode;

                Procs.WriteErrorLog(string.Format("Fehlercode: {0}", e.ErrorCode));
                Procs.WriteErrorLog(e);

                return null;
            }
        }

        /// <summary>
        /// Closes a reader from DbSqlOpen. A null reader, which DbSqlOpen returns on failure,
        /// throws NullReferenceException here, so check it first.
        /// </summary>
        public static void DbSqlClose(UniDataReader sqReader)
        {
            sqReader.Close();
        }

        /// <summary>
        /// Closes the connection and returns true. On UniException it stores errorCode, logs, and
        /// returns false. A null dbFilme throws NullReferenceException, which is not caught.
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

                Procs.WriteErrorLog("CloseDB");
                Procs.WriteErrorLog(e);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs SQLite VACUUM, which rewrites the database file to reclaim free pages. SQLite
        /// refuses VACUUM inside an open transaction, and that failure is caught here. Any
        /// exception, including one from a null connection, gives false without touching errorCode.
        /// </summary>
        public static bool CompressDb(UniConnection dbFilme)
        {
            try
            {
                UniCommand cmSql = dbFilme.CreateCommand();

                // VACUUM takes no arguments and acts on the main database of the connection.
                cmSql.CommandText = @"vacuum;";

                cmSql.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog("Compress Database");
                Procs.WriteErrorLog(e);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes the given connection, then deletes the file at szDatabase. Any exception gives
        /// false with the path logged. File.Delete does not throw for a file that does not exist,
        /// so true can also mean there was nothing to delete.
        /// </summary>
        public static bool DeleteDatabase(UniConnection database, string szDatabase)
        {
            try
            {
                // A null connection is allowed for a file that is not open; the close result is
                // not checked before deleting.
                if (database != null)
                {
                    DbFilme.CloseDb(database);
                }


                // Windows refuses to delete a file that is still open, which is why the connection
                // is closed first.
                File.Delete(szDatabase);

                return true;
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog("Delete dB: " + szDatabase);
                Procs.WriteErrorLog(e);

                return false;
            }
        }

        /// <summary>
        /// Runs one statement that returns no rows. It returns true whenever execution does not
        /// throw, whatever the number of affected rows. Any exception gives false and logs the full
        /// script, but errorCode is not set.
        /// </summary>
        public static bool RunQuery(UniConnection database, string szSql)
        {
            try
            {
                UniCommand cmSql = database.CreateCommand();

                cmSql.CommandText = szSql;

                cmSql.ExecuteNonQuery();

                return true;
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog("Run Query - Script: " + szSql);
                Procs.WriteErrorLog(e);

                return false;
            }
        }

        /// <summary>
        /// Opens or creates the file at szDatabase and builds the schema on that connection. It
        /// then stores three T_SERVER rows and closes the connection. An iAktion of 1 first adds
        /// the T_SYSTEM table. Each schema helper catches and logs its own UniException, so this
        /// catch only sees failures from Open, the T_SYSTEM statements and the T_SERVER inserts.
        /// </summary>
        public static bool CreateDataBase(string szDatabase, int iAktion)
        {
            bool bRet = true;
            // Holds the statement last assigned, so the catch can log which script failed.
            string szSql = "";

            try
            {
                // dB anlegen
                UniConnection newDataBase = new UniConnection(@"Provider=SQLite;Data Source=" + szDatabase.Trim() + ";FailIfMissing=False");

                // FailIfMissing=False lets Open create the file when it does not exist. Unlike
                // OpenDb, this string has no Pooling key.
                newDataBase.Open();

                UniCommand cmSql = newDataBase.CreateCommand();

                // T_SYSTEM is a key/value table grouped by F_KAT and looked up by F_KEY. Its
                // indexes cover each column alone and the pair, for queries by category, by key,
                // or both.
                if (iAktion == Consts.DB_CREATE_NEW)
                {
                    szSql = "CREATE TABLE [T_SYSTEM] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_KAT] VARCHAR(20), [F_KEY] VARCHAR(30), [F_WERT] VARCHAR(255));";
                    cmSql.CommandText = szSql;
                    cmSql.ExecuteNonQuery();

                    // One command text carries three CREATE INDEX statements, and the whole string
                    // is logged if it fails.
                    szSql = "CREATE INDEX [I_SYSTEM_2] ON [T_SYSTEM] ([F_KAT]); CREATE INDEX [I_SYSTEM_3] ON [T_SYSTEM] ([F_KEY]); CREATE INDEX [I_SYSTEM_4] ON [T_SYSTEM] ([F_KAT], [F_KEY]); ";

                    cmSql.CommandText = szSql;
                    cmSql.ExecuteNonQuery();
                }

                if (iAktion == 2)
                {
                    szSql = "DROP TABLE T_FILME";
                    cmSql.CommandText = szSql;
                    cmSql.ExecuteNonQuery();
                }

                // Tables must exist before indexes, triggers and views refer to them. Passing
                // false creates permanent tables with plain names. A helper that fails makes the
                // whole build report false.
                bRet = DbFilme.CreateTables(newDataBase, false);
                bRet &= DbFilme.CreateIndexes(newDataBase);
                bRet &= DbFilme.CreateTriggers(newDataBase);
                bRet &= DbFilme.CreateView(newDataBase);

                InsertDefaults(newDataBase, ref szSql, "T_BEWERTUNG", "T_TONFORMAT", "T_FSK", "T_GENRE", "T_LAND", "T_MEDIUM", "T_AUFLOESUNG", "T_QUALITAET", "T_SPRACHE", "T_SUBTITLE", "T_2D3D");

                // The schema built here is the current one, so DbUpdate.DbAktuell has nothing to do.
                if (iAktion == Consts.DB_CREATE_NEW)
                {
                    szSql = "INSERT INTO T_SYSTEM (F_KAT, F_KEY, F_WERT) VALUES(:F_KAT, :F_KEY, :F_WERT)";
                    UniCommand cmVersion = new UniCommand(szSql, newDataBase);
                    cmVersion.Parameters.Add("F_KAT", "DB");
                    cmVersion.Parameters.Add("F_KEY", "VERSION");
                    cmVersion.Parameters.Add("F_WERT", VersionInformationen.DBVERSION);
                    cmVersion.ExecuteNonQuery();
                }


                newDataBase.Close();
            }
            catch (UniException e)
            {
                // Reached only for failures in this method's own statements; the helpers called
                // above report theirs themselves.
                errorCode = e.ErrorCode;

                Procs.WriteErrorLog("Create dB - Script: " + szSql);
                Procs.WriteErrorLog(e);

                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Creates three read views that join T_FILME to its lookup tables by F_SYNCID. The joins
        /// are written as WHERE equalities, so they act as inner joins. A film shows up only if
        /// every lookup key matches a row. Example: a film whose F_FSK holds '00009-001' with no
        /// such F_SYNCID in T_FSK is missing from all three views.
        /// </summary>
        public static bool CreateView(UniConnection db)
        {
            bool bRet = true;
            string szSql = "";

            try
            {
                // Dropping before creating lets V_COVER be rebuilt on a database that already has
                // it.
                szSql = "DROP VIEW IF EXISTS [V_COVER];";

                UniCommand cmSql = db.CreateCommand();

                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();
                // V_COVER returns the film columns needed for display. It gives the image (F_BILD)
                // of medium, country and age rating, and the text of language, subtitle, sound
                // format and 2D/3D, aliased to short names such as MEDIUM and LAND.
                szSql = "CREATE VIEW [V_COVER] AS SELECT T_FILME.F_INDEX, T_FILME.F_SYNCID, T_FILME.F_BOX_NR, T_FILME.F_FILMTITEL, T_FILME.F_ORIGINALTITEL, T_MEDIUM.F_BILD AS MEDIUM, T_FILME.F_SCHAUSPIELER, T_FILME.F_REGISSEUR, T_FILME.F_FILMLAENGE, T_FILME.F_JAHR, T_LAND.F_BILD AS LAND, T_LAND.F_TEXT AS LANDTEXT, T_FILME.F_INHALT, T_FILME.F_BILD, T_SPRACHE.F_TEXT AS SPRACHE, T_SUBTITLE.F_TEXT AS SUBTITLE, T_TONFORMAT.F_TEXT AS TONFORMAT, T_FSK.F_BILD AS FSK, T_2D3D.F_TEXT AS F2D3D FROM T_FILME, T_MEDIUM, T_LAND, T_SPRACHE, T_SUBTITLE, T_TONFORMAT, T_FSK, T_2D3D WHERE T_FILME.F_MEDIUM = T_MEDIUM.F_SYNCID AND T_FILME.F_LAND = T_LAND.F_SYNCID AND T_FILME.F_SPRACHE = T_SPRACHE.F_SYNCID AND T_FILME.F_SUBTITLE = T_SUBTITLE.F_SYNCID AND T_FILME.F_TONFORMAT = T_TONFORMAT.F_SYNCID AND T_FILME.F_FSK = T_FSK.F_SYNCID AND T_FILME.F_2D3D = T_2D3D.F_SYNCID;";

                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();
                            // V_DETAILS is dropped first for the same reason, so its definition
                            // can be replaced.
                            szSql = "DROP VIEW IF EXISTS [V_DETAILS];";
                            cmSql.CommandText = szSql;
                            cmSql.ExecuteNonQuery();
                            // V_DETAILS joins all eleven lookup tables. For each one it returns
                            // the raw key from T_FILME plus the lookup text and image with TEXT
                            // and BILD suffixes, so an edit form can show a value and still write
                            // back its key.
                            szSql = "CREATE VIEW [V_DETAILS] AS SELECT T_FILME.F_INDEX, T_FILME.F_SYNCID, T_FILME.F_BOX_NR, T_FILME.F_KOPIE, T_FILME.F_FILMTITEL, T_FILME.F_ORIGINALTITEL, T_FILME.F_MEDIUM, T_MEDIUM.F_TEXT AS MEDIUMTEXT, T_MEDIUM.F_BILD AS MEDIUMBILD, T_FILME.F_SCHAUSPIELER, T_FILME.F_REGISSEUR, T_FILME.F_FILMLAENGE, T_FILME.F_JAHR, T_FILME.F_LAND, T_LAND.F_BILD AS LANDBILD, T_LAND.F_TEXT AS LANDTEXT, T_FILME.F_INHALT, T_FILME.F_BILD, T_FILME.F_GENRE, T_GENRE.F_TEXT AS GENRETEXT, T_GENRE.F_BILD AS GENREBILD, T_FILME.F_AUFLOESUNG, T_AUFLOESUNG.F_TEXT AS AUFLOESUNGTEXT, T_AUFLOESUNG.F_BILD AS AUFLOESUNGBILD, T_FILME.F_QUALITAET, T_QUALITAET.F_TEXT AS QUALITAETTEXT, T_QUALITAET.F_BILD AS QUALITAETBILD, T_FILME.F_BEWERTUNG, T_BEWERTUNG.F_TEXT AS BEWERTUNGTEXT, T_BEWERTUNG.F_BILD AS BEWERTUNGBILD, T_FILME.F_SPRACHE, T_SPRACHE.F_TEXT AS SPRACHETEXT,  T_SPRACHE.F_BILD AS SPRACHEBILD, T_FILME.F_SUBTITLE, T_SUBTITLE.F_TEXT AS SUBTITLETEXT, T_SUBTITLE.F_BILD AS SUBTITLEBILD, T_FILME.F_TONFORMAT, T_TONFORMAT.F_TEXT AS TONFORMATTEXT, T_TONFORMAT.F_BILD AS TONFORMATBILD, T_FILME.F_FSK, T_FSK.F_TEXT AS FSKTEXT, T_FSK.F_BILD AS FSKBILD, T_FILME.F_2D3D, T_2D3D.F_TEXT AS F2D3DTEXT, T_2D3D.F_BILD AS F2D3DBILD, T_FILME.F_GESEHEN, T_FILME.F_KOMMENTAR, T_FILME.F_EINTRAG, T_FILME.F_UPDATE, T_FILME.F_PRINT, T_FILME.F_SERVER AS SERVER, T_FILME.F_SHARE AS SHARE, T_FILME.F_FILEPFAD AS FILEPATH  FROM T_FILME, T_MEDIUM, T_LAND, T_GENRE, T_QUALITAET, T_AUFLOESUNG, T_BEWERTUNG, T_SPRACHE, T_SUBTITLE, T_TONFORMAT, T_FSK, T_2D3D WHERE T_FILME.F_MEDIUM = T_MEDIUM.F_SYNCID AND T_FILME.F_LAND = T_LAND.F_SYNCID   AND T_FILME.F_GENRE = T_GENRE.F_SYNCID AND T_FILME.F_AUFLOESUNG = T_AUFLOESUNG.F_SYNCID  AND T_FILME.F_QUALITAET = T_QUALITAET.F_SYNCID  AND T_FILME.F_BEWERTUNG = T_BEWERTUNG.F_SYNCID AND T_FILME.F_SPRACHE = T_SPRACHE.F_SYNCID AND T_FILME.F_SUBTITLE = T_SUBTITLE.F_SYNCID AND T_FILME.F_TONFORMAT = T_TONFORMAT.F_SYNCID AND T_FILME.F_FSK = T_FSK.F_SYNCID AND T_FILME.F_2D3D = T_2D3D.F_SYNCID;";

                            cmSql.CommandText = szSql;
                            cmSql.ExecuteNonQuery();
                szSql = "DROP VIEW IF EXISTS [V_PLAYER];";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();
                // V_PLAYER repeats the V_COVER columns and adds the server and share columns of
                // T_FILME.
                szSql = "CREATE VIEW [V_PLAYER] AS SELECT T_FILME.F_INDEX, T_FILME.F_SYNCID, T_FILME.F_BOX_NR, T_FILME.F_FILMTITEL, T_FILME.F_ORIGINALTITEL, T_MEDIUM.F_BILD AS MEDIUM, T_FILME.F_SCHAUSPIELER, T_FILME.F_REGISSEUR, T_FILME.F_FILMLAENGE, T_FILME.F_JAHR, T_LAND.F_BILD AS LAND, T_LAND.F_TEXT AS LANDTEXT, T_FILME.F_INHALT, T_FILME.F_BILD, T_SPRACHE.F_TEXT AS SPRACHE, T_SUBTITLE.F_TEXT AS SUBTITLE, T_TONFORMAT.F_TEXT AS TONFORMAT, T_FSK.F_BILD AS FSK, T_2D3D.F_TEXT AS F2D3D, T_FILME.F_SERVER AS SERVER, T_FILME.F_SHARE AS SHARE, T_FILME.F_FILEPFAD AS FILEPATH FROM T_FILME, T_MEDIUM, T_LAND, T_SPRACHE, T_SUBTITLE, T_TONFORMAT, T_FSK, T_2D3D WHERE T_FILME.F_MEDIUM = T_MEDIUM.F_SYNCID AND T_FILME.F_LAND = T_LAND.F_SYNCID AND T_FILME.F_SPRACHE = T_SPRACHE.F_SYNCID AND T_FILME.F_SUBTITLE = T_SUBTITLE.F_SYNCID AND T_FILME.F_TONFORMAT = T_TONFORMAT.F_SYNCID AND T_FILME.F_FSK = T_FSK.F_SYNCID AND T_FILME.F_2D3D = T_2D3D.F_SYNCID;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();
            }
            catch (UniException e)
            {
                // The first failing statement ends the method, so later views are not created;
                // szSql in the log names the one that failed.
                errorCode = e.ErrorCode;

                Procs.WriteErrorLog("Create dB - Script: " + szSql);
                Procs.WriteErrorLog(e);

                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Gives T_SERVER its three rows and each of the named lookup tables its default row
        /// 00001-001. szSql holds the statement last sent, for the caller's error log; a failure
        /// reaches the caller as UniException.
        /// </summary>
        public static void InsertDefaults(UniConnection db, ref string szSql, params string[] aszTabellen)
        {
            UniCommand cmSql = db.CreateCommand();

            // '00001-001' equals the default of T_FILME.F_SERVER, so a film inserted without a
            // server value refers to this first row.
            szSql = "INSERT INTO T_SERVER (F_SYNCID, F_TEXT) VALUES('00001-001', 'Kein Server')";
            cmSql.CommandText = szSql;
            cmSql.ExecuteNonQuery();

            szSql = "INSERT INTO T_SERVER (F_SYNCID, F_TEXT) VALUES('00002-001', 'moviebase-alpha')";
            cmSql.CommandText = szSql;
            cmSql.ExecuteNonQuery();

            szSql = "INSERT INTO T_SERVER (F_SYNCID, F_TEXT) VALUES('00003-001', 'moviebase-beta')";
            cmSql.CommandText = szSql;
            cmSql.ExecuteNonQuery();

            // Row 00001-001 of every lookup table is the default entry that the T_FILME
            // columns refer to.
            foreach (string szTabelle in aszTabellen)
            {
                szSql = "INSERT INTO " + szTabelle + " (F_SYNCID, F_TEXT) VALUES(:F_SYNCID, :F_TEXT)";
                UniCommand cmInsert = new UniCommand(szSql, db);
                cmInsert.Parameters.Add("F_SYNCID", "00001-001");
                cmInsert.Parameters.Add("F_TEXT", "");
                cmInsert.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates T_FILME and eleven lookup tables, all with F_INDEX, F_SYNCID, F_TEXT, F_BILD and
        /// F_UPDATE. With bTemp true the statements read "CREATE  TEMPORARY TABLE [TMP_T_FILME]
        /// ...". SQLite keeps temporary tables private to the connection and drops them when it
        /// closes. T_SERVER is always created permanent and unprefixed, whatever bTemp is.
        /// </summary>
        public static bool CreateTables(UniConnection db, bool bTemp)
        {
            bool bRet = true;
            string szSql = "";
            string szTemp = "";
            string szTabell = "";

            if (bTemp)
            {
                szTemp = " TEMPORARY ";
                szTabell = "TMP_";
            }

            try
            {
                // Every lookup column of T_FILME defaults to '00001-001', so a film inserted
                // without those values joins to the lookup rows with that F_SYNCID. That value has
                // nine characters although the columns are declared VARCHAR(8); SQLite ignores
                // declared lengths. F_EINTRAG and F_UPDATE default to the insert time.
                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_FILME] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(13), [F_BOX_NR] INT(4) DEFAULT (0),  [F_KOPIE] INT(4) DEFAULT (0),  [F_FILMTITEL] VARCHAR(100), [F_ORIGINALTITEL] VARCHAR(100), [F_MEDIUM] VARCHAR(8) DEFAULT '00001-001', [F_SCHAUSPIELER] TEXT, [F_REGISSEUR] TEXT, [F_FILMLAENGE] INT(4) DEFAULT (0), [F_JAHR] VARCHAR(20) DEFAULT (1980), [F_LAND] VARCHAR(8) DEFAULT '00001-001', [F_INHALT] TEXT, [F_BILD] IMAGE, [F_GENRE] VARCHAR(8) DEFAULT '00001-001', [F_AUFLOESUNG] VARCHAR(8) DEFAULT '00001-001', [F_QUALITAET] VARCHAR(8) DEFAULT '00001-001', [F_BEWERTUNG] VARCHAR(8) DEFAULT '00001-001', [F_SPRACHE] VARCHAR(8) DEFAULT '00001-001', [F_SUBTITLE] VARCHAR(8) DEFAULT '00001-001', [F_TONFORMAT] VARCHAR(8) DEFAULT '00001-001', [F_FSK] VARCHAR(8) DEFAULT '00001-001', [F_2D3D] VARCHAR(9) DEFAULT '00001-001', [F_KOMMENTAR] VARCHAR(200), [F_PRINT] BOOLEAN NOT NULL DEFAULT (1), [F_LINK] VARCHAR(255), [F_GESEHEN] INT(4) NOT NULL DEFAULT (0), [F_EINTRAG] DATETIME DEFAULT (CURRENT_TIMESTAMP), [F_SERVER] VARCHAR DEFAULT '00001-001', [F_SHARE] INT(4) DEFAULT (1), [F_FILEPFAD] VARCHAR, [F_BILDCOMPRESS] BOOL DEFAULT(0), [F_SELECT] BOOLEAN NOT NULL DEFAULT(0), [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";

                UniCommand cmSql = db.CreateCommand();

                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_BEWERTUNG] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(20), [F_BILD] BLOB, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_TONFORMAT] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                // T_FSK also stores a numeric F_ALTER, indexed in CreateIndexes, so ratings can be
                // compared as numbers rather than by text.
                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_FSK] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_ALTER] INT(4) DEFAULT (0), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_GENRE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                // T_LAND adds a three-character F_KENNUNG, which has its own index.
                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_LAND] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_KENNUNG] VARCHAR(3), [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP))";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_MEDIUM] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_AUFLOESUNG] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR, [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_QUALITAET] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR, [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_SPRACHE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR, [F_KENNUNG] VARCHAR(3), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_SUBTITLE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_KENNUNG] VARCHAR(3), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE " + szTemp + "TABLE [" + szTabell + "T_2D3D] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                // Built without szTemp and szTabell, so this table is always permanent and named
                // T_SERVER.
                szSql = "CREATE TABLE [T_SERVER] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(20), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

            }
            catch (UniException e)
            {
                // A failed statement stops the rest; tables already created stay in the database.
                errorCode = e.ErrorCode;

                Procs.WriteErrorLog("Create dB - Script: " + szSql);
                Procs.WriteErrorLog(e);

                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Sends every index in one command text. Most use IF NOT EXISTS, so existing indexes are
        /// skipped when this runs again. Each lookup table gets an index on F_TEXT, plus SYNC
        /// indexes on F_SYNCID and F_UPDATE, to find rows by key or by time of change. T_FILME is
        /// also indexed on the columns used for sorting and filtering, such as box number and
        /// title.
        /// </summary>
        public static bool CreateIndexes(UniConnection db)
        {
            string szSql = "";
            bool bRet = true;

            try
            {
                szSql = "CREATE INDEX IF NOT EXISTS [I_FILME_10] ON [T_FILME] ([F_FSK]); CREATE INDEX IF NOT EXISTS [I_FILME_2] ON [T_FILME] ([F_BOX_NR]); CREATE INDEX IF NOT EXISTS [I_FILME_3] ON [T_FILME] ([F_FILMTITEL]); CREATE INDEX IF NOT EXISTS [I_FILME_4] ON [T_FILME] ([F_REGISSEUR]); CREATE INDEX IF NOT EXISTS [I_FILME_5] ON [T_FILME] ([F_GENRE]); CREATE INDEX IF NOT EXISTS [I_FILME_6] ON [T_FILME] ([F_LAND]); CREATE INDEX IF NOT EXISTS [I_FILME_7] ON [T_FILME] ([F_LAND], [F_MEDIUM]); CREATE INDEX IF NOT EXISTS [I_FILME_11] ON [T_FILME] ([F_AUFLOESUNG]); CREATE INDEX IF NOT EXISTS [I_FILME_8] ON [T_FILME] ([F_QUALITAET]); CREATE INDEX IF NOT EXISTS [I_FILME_9] ON [T_FILME] ([F_BOX_NR], [F_FILMTITEL]); CREATE INDEX IF NOT EXISTS [I_FILME_10] ON [T_FILME] ([F_SELECT]); CREATE INDEX IF NOT EXISTS [I_SYNC_FILME_1] ON [T_FILME] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_SYNC_FILME_2] ON [T_FILME] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_BEWERTUNG_2] ON [T_BEWERTUNG] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_BEWERTUNG_1] ON [T_BEWERTUNG] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_SYNC_BEWERTUNG_2] ON [T_BEWERTUNG] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_FSK_2] ON [T_FSK] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_FSK_3] ON [T_FSK] ([F_ALTER]); CREATE INDEX IF NOT EXISTS [I_SYNC_FSK_2] ON [T_FSK] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_FSK_1] ON [T_FSK] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_GENRE_2] ON [T_GENRE] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SNYC_GENRE_2] ON [T_GENRE] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SNYC_GENRE_1] ON [T_GENRE] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_LAND_2] ON [T_LAND] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_LAND_3] ON [T_LAND] ([F_KENNUNG]); CREATE INDEX IF NOT EXISTS [I_SYNC_LAND_2] ON [T_LAND] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_LAND_1] ON [T_LAND] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_MEDIUM_2] ON [T_MEDIUM] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_MEDIUM_2] ON [T_MEDIUM] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_MEDIUM_1] ON [T_MEDIUM] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_AUFLOESUNG_2] ON [T_AUFLOESUNG] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_AUFLOESUNG_2] ON [T_AUFLOESUNG] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_AUFLOESUNG_1] ON [T_AUFLOESUNG] ([F_UPDATE]);  CREATE INDEX IF NOT EXISTS [I_QUALITAET_2] ON [T_QUALITAET] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_QUALITAET_2] ON [T_QUALITAET] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_QUALITAET_1] ON [T_QUALITAET] ([F_UPDATE]);  CREATE INDEX IF NOT EXISTS [I_SPRACHE_2] ON [T_SPRACHE] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_SPRACHE_2] ON [T_SPRACHE] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_SPRACHE_1] ON [T_SPRACHE] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_SUBTITLE_2] ON [T_SUBTITLE] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_SUBTITLE_2] ON [T_SUBTITLE] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_SYNC_SUBTITLE_1] ON [T_SUBTITLE] ([F_UPDATE]); CREATE INDEX IF NOT EXISTS [I_SYNC_TONFORMAT_2] ON [T_TONFORMAT] ([F_SYNCID]); CREATE INDEX IF NOT EXISTS [I_TONFORMAT_2] ON [T_TONFORMAT] ([F_TEXT]); CREATE INDEX IF NOT EXISTS [I_SYNC_TONFORMAT_1] ON [T_TONFORMAT] ([F_UPDATE]);CREATE INDEX [I_SERVER_1] ON [T_SERVER] ([F_SYNCID]);CREATE INDEX [I_SERVER_2] ON [T_SERVER] ([F_TEXT]);";

                // Any failing statement raises a single UniException, and the whole batch is
                // logged as the script.
                UniCommand cmSql = db.CreateCommand();

                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();
            }
            catch (UniException e)
            {
                errorCode = e.ErrorCode;

                Procs.WriteErrorLog("Create dB - Script: " + szSql);
                Procs.WriteErrorLog(e);

                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Creates one AFTER UPDATE trigger per table. Each trigger sets F_UPDATE of the changed
        /// row, matched by rowid, to DATETIME('NOW'), which SQLite gives in UTC. Inserts get
        /// F_UPDATE from the CURRENT_TIMESTAMP column default, so every row carries its last change
        /// time. Example: updating F_FILMTITEL of the row with rowid 5 then rewrites F_UPDATE of
        /// rowid 5.
        /// </summary>
        public static bool CreateTriggers(UniConnection db)
        {
            string szSql = "";
            bool bRet = true;

            try
            {
                // The UPDATE inside the trigger does not fire the trigger again, because SQLite
                // runs triggers non-recursively unless recursive_triggers is turned on.
                szSql = "CREATE TRIGGER [update_t_filme_f_update]  AFTER UPDATE ON [T_FILME] BEGIN UPDATE T_FILME SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";

                UniCommand cmSql = db.CreateCommand();

                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_bewertung_f_update] AFTER UPDATE ON [T_BEWERTUNG] BEGIN UPDATE T_BEWERTUNG SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_tinformat_f_update] AFTER UPDATE ON [T_TONFORMAT] BEGIN UPDATE T_TONFORMAT SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_fsk_f_update] AFTER UPDATE ON [T_FSK] BEGIN UPDATE T_FSK SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_genre_f_update] AFTER UPDATE ON [T_GENRE] BEGIN UPDATE T_GENRE SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_land_f_update] AFTER UPDATE ON [T_LAND] BEGIN UPDATE T_LAND SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_medium_f_update] AFTER UPDATE ON [T_MEDIUM] BEGIN UPDATE T_MEDIUM SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_aufloesung_f_update] AFTER UPDATE ON [T_AUFLOESUNG] BEGIN UPDATE T_AUFLOESUNG SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_qualitaet_f_update] AFTER UPDATE ON [T_QUALITAET] BEGIN UPDATE T_QUALITAET SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_sprache_f_update] AFTER UPDATE ON [T_SPRACHE] BEGIN UPDATE T_SPRACHE SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_subtitle_f_update] AFTER UPDATE ON [T_SUBTITLE] BEGIN UPDATE T_SUBTITLE SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

                szSql = "CREATE TRIGGER [update_t_server_f_update] AFTER UPDATE ON [T_SERVER] BEGIN UPDATE T_SERVER SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
                cmSql.CommandText = szSql;
                cmSql.ExecuteNonQuery();

            }
            catch (UniException e)
            {
                // A failure stops the remaining triggers, so tables after the failing one have no
                // timestamp trigger.
                errorCode = e.ErrorCode;

                Procs.WriteErrorLog("Create dB - Script: " + szSql);
                Procs.WriteErrorLog(e);

                bRet = false;
            }

            return bRet;
        }
    }
}
