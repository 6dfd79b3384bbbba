/*
 * Brings a movie database file from whatever schema version it records up to version 19. DbAktuell
 * reads the stored version from the system table, then walks a fixed chain of blocks in ascending
 * order; each block whose target is above the current version runs one migration method and then
 * UpdateDb to store the new number. Every step opens its own connection to the same file through
 * dbFilme.OpenDb and keeps it in the shared static dbConn, so the steps must run one after another
 * in this order. Failures are counted, not fatal: later steps still run, and the overall result is
 * false if any step or any version write failed.
 */
using System;

using System.Windows.Forms;

    using Devart.Data.Universal;

    using System.Globalization;

using System.IO;
using System.Drawing.Imaging;



namespace Videola
{
    /// <summary>
    /// Static-only helper; all state lives in the two static fields below and is shared by every
    /// migration step.
    /// </summary>
    class dbUpdate
    {

        /// <summary>
        /// Connection shared by all steps. Each method replaces it with a new connection opened on
        /// the database path, so it always refers to the connection of the step that ran last.
        /// </summary>
        private static UniConnection dbConn;
        /// <summary>
        /// Schema version read from the system table. DbAktuell raises it after each block so the
        /// next block's comparison sees the new level. Being static, it keeps its value between
        /// calls in the same process, so DbAktuell sets it to 0 before reading the version row.
        /// </summary>
        private static int db_version;

        /// <summary>
        /// Private, so the type is used only through its static methods.
        /// </summary>
        private dbUpdate()
        {
        }

        /// <summary>
        /// Runs all pending migrations for the database at szDataBase. Returns true only when every
        /// executed step and every version write reported success. Returns false at once, without
        /// touching the schema, when the database cannot be opened. Example: a stored version of 15
        /// skips the first four blocks and runs UpdateDbIndex, UpdateDb2d3d, UpdateDbLand and
        /// UpdateDblanguage, writing 16, 17, 18 and 19 in turn. A stored version of 19 or higher
        /// runs nothing and returns true.
        /// </summary>
        public static bool DbAktuell(string szDataBase)
        {

            bool bOK = true;
            // Counts failed steps and failed version writes; any value above zero turns the result
            // into false.
            int iFehler = 0;

            // db-Version ermitteln
            dbConn = dbFilme.OpenDb(szDataBase,true,true);
            // This connection is opened only to read the version. It is closed again before any
            // migration starts, because each step opens its own.
            if (dbConn != null)
            {
                // Builds the same filter that UpdateDb uses literally: the single row with
                // category DB and key VERSION. Both places must name the same row, or the version
                // would be read from one row and written to another.
                string s_where = string.Format("{0} = 'DB' AND {1} = 'VERSION'", "F_KAT", "F_KEY");
                // FindRecord loads the matching row into tableSystem's fields. When no row
                // matches, db_version stays 0, which makes every block run.
                db_version = 0;
                if (tableSystem.FindRecord(dbConn, s_where)) {
                    // Convert.ToInt32 throws FormatException for a stored value that is not a
                    // number. Nothing in this method catches it, so the exception leaves
                    // DbAktuell.
                    db_version = Convert.ToInt32(tableSystem.szWert);
                }
                dbFilme.CloseDb(dbConn);
            }
            else
            {
                // Without a connection the schema can be neither read nor changed, so the method
                // reports failure before any step.
                return false;
            }


            // db-schauen ob Update möglich ist
            if (db_version < Convert.ToInt32("19"))
            {

                // ------------- vor Version 12 ---------------------
                if (db_version < 12)
                {
                    // The surrounding check against 19, the newest version, skips the whole chain
                    // for current databases; a new migration needs a new block and a higher bound
                    // there. For versions below 12 this step changes nothing and always succeeds.
                    // db_version is not raised in this block, but any value below 12 is also below
                    // 13, so the next block runs anyway.
                    if (!UpdateDbVer11())
                        iFehler++;
                    // UpdateDb runs whether or not the step before it succeeded, so the stored
                    // version advances in both cases. A failure shows up only in the count and the
                    // returned false, and once the version is written a later start does not run
                    // that step again.
                    if (!UpdateDb(12, szDataBase))
                        iFehler++;
                }



                // ------------ ab Version 12 --------------------
                if (db_version < 13)
                {
                    // Version 13 step. UpdateBewertung shows a modal dialog and always returns
                    // true, so this block can fail only through the version write.
                    if (!UpdateBewertung(szDataBase))
                        iFehler++;
                    if (!UpdateDb(13, szDataBase))
                        iFehler++;
                    // Keeps the in-memory version in step with the stored one, so the next block
                    // tests against 13; every later block repeats this pattern.
                    db_version = 13;
                }

                // ------------ ab Version 13 --------------------
                if (db_version < 14)
                {
                    // Version 14 step: drops the four views and builds them again.
                    if (!UpdateViews(szDataBase))
                        iFehler++;
                    if (!UpdateDb(14, szDataBase))
                        iFehler++;
                    db_version = 14;
                }


                // ------------ ab Version 14 --------------------
                if (db_version < 15)
                {
                    // Version 15 step: fills missing film sync IDs from F_INDEX. It runs before
                    // UpdateDb2d3d, which gives T_FILME rows new F_INDEX values, so the IDs carry
                    // the numbers the rows had before that rebuild.
                    if (!UpdateSyncId(szDataBase))
                        iFehler++;
                    if (!UpdateDb(15, szDataBase))
                        iFehler++;
                    db_version = 15;
                }

                // ------------ ab Version 15 --------------------
                if (db_version < 16)
                {
                    // Version 16 step: dbFilme.CreateIndexes on the open database.
                    if (!UpdateDbIndex(szDataBase))
                        iFehler++;
                    if (!UpdateDb(16, szDataBase))
                        iFehler++;
                    db_version = 16;
                }

                // ------------ ab Version 16 --------------------
                if (db_version < 17)
                {
                    // Version 17 step: adds T_2D3D, rebuilds the lookup tables and T_FILME with
                    // the new F_2D3D column, then recreates the views and compacts the file.
                    if (!UpdateDb2d3d(szDataBase))
                        iFehler++;
                    if (!UpdateDb(17, szDataBase))
                        iFehler++;
                    db_version = 17;
                }

                // ------------ ab Version 17 --------------------
                if (db_version < 18)
                {
                    // Version 18 step: rebuilds T_SPRACHE and T_SUBTITLE with an F_KENNUNG column.
                    if (!UpdateDbLand(szDataBase))
                        iFehler++;
                    if (!UpdateDb(18, szDataBase))
                        iFehler++;
                    db_version = 18;
                }


                // ------------ ab Version 18 --------------------
                if (db_version < 19)
                {
                    // Version 19 step: adds the F_SELECT column to T_FILME and calls CreateView.
                    if (!UpdateDblanguage(szDataBase))
                        iFehler++;
                    if (!UpdateDb(19, szDataBase))
                        iFehler++;
                    db_version = 19;
                }

            }

            // One failure anywhere makes the whole run report false, even though every other step
            // was still applied.
            if (iFehler > 0)
                bOK = false;
            return bOK;
        }

        /// <summary>
        /// aktuelle Version in die DB schreiben
        /// </summary>
        static bool UpdateDb(int iVersion, string szDataBase)
        {

            // Writes iVersion as the stored schema version on a fresh connection and closes it
            // afterwards. Returns false only when the update or insert reports failure.
            bool bOK = true;
            dbConn = dbFilme.OpenDb(szDataBase, true, true);

            // vorhandene DB test
            if (tableSystem.FindRecord(dbConn, "F_KAT = 'DB' AND F_KEY= 'VERSION'"))
            {
                // Formatting with InvariantCulture makes the stored text independent of the user's
                // regional settings; for example 17 is stored as "17", the form DbAktuell parses
                // back.
                tableSystem.szWert = iVersion.ToString(CultureInfo.InvariantCulture);
                // FindRecord has already loaded the row into tableSystem, so only the value
                // changes before UpdateRecord writes it back.
                if (!tableSystem.UpdateRecord(dbConn))
                    bOK = false;
            }
            // neue DB
            else
            {
                // There is no version row yet, so category and key are set along with the value.
                // The inserted row then matches the filter DbAktuell reads with.
                tableSystem.szWert = iVersion.ToString(CultureInfo.InvariantCulture);
                tableSystem.szKat = "DB";
                tableSystem.szKey = "VERSION";
                if (!tableSystem.InsertRecord(dbConn))
                    bOK = false;
            }
            dbFilme.CloseDb(dbConn);
            return bOK;
        }


        /// <summary>
        /// Step for databases older than version 12. It changes nothing and always reports success.
        /// </summary>
        static bool UpdateDbVer11()
        {
            return true;
        }


        /// <summary>
        /// Opens the database whose path arrives as szBackup and hands the connection and path to
        /// frmSynConv. The form is shown modally, so DbAktuell waits until the dialog closes before
        /// writing version 13.
        /// </summary>
        static bool UpdateBewertung(string szBackup)
        {
            dbConn = dbFilme.OpenDb(szBackup, true, true);
            frmSynConv frmConv = new frmSynConv(dbConn, szBackup);
            frmConv.ShowDialog();
            frmConv.Dispose();
            if (dbConn != null)
                dbFilme.CloseDb(dbConn);
            // Always true, whatever happens inside the dialog, so this step never adds to the
            // error count.
            return true;
        }

        /// <summary>
        /// Drops the views V_DETAILS, V_OVERVIEW, V_COVER and V_KATALOG and lets dbFilme.CreateView
        /// create them again on the same connection. Returns false, after logging, when any of this
        /// throws.
        /// </summary>
        static bool UpdateViews(string szBackup)
        {

            bool bOK = true;

            // beide DB-views holen
            string s = string.Empty;
            // s holds the statement being run so the log can name it; it stays empty when opening
            // the connection fails.
            try
            {
                // Opened inside the try. If OpenDb throws, or returns null so that CreateCommand
                // fails, the catch logs it and the step returns false.
                dbConn = dbFilme.OpenDb(szBackup, true, true);

                // views löschen
                UniCommand sqCmd = dbConn.CreateCommand();
                // Four statements in one command text. IF EXISTS lets each drop succeed on a
                // database that lacks that view, so only a real error reaches the catch.
                s = "DROP VIEW IF EXISTS V_DETAILS; DROP VIEW IF EXISTS V_OVERVIEW; DROP VIEW IF EXISTS V_COVER; DROP VIEW IF EXISTS V_KATALOG;";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                // views neu erstellen
                dbFilme.CreateView(dbConn);

            }
            catch (Exception ex)
            {
                // The statement is logged before the exception, so the log shows which script was
                // running when it failed.
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", s));
                procs.WriteErrorLog(ex);
                bOK = false;
            }
            finally
            {
                if (dbConn != null)
                    dbFilme.CloseDb(dbConn);
            }


            return bOK;
        }

        /// <summary>
        /// Gives every film row without a sync ID one built from its F_INDEX: the index is
        /// left-padded with zeros to ten digits and '-001' is appended.
        /// </summary>
        static bool UpdateSyncId(string szBackup)
        {

            bool bOK = true;


            string s = string.Empty;
            try
            {

                dbConn = dbFilme.OpenDb(szBackup, true, true);
                UniCommand sqCmd = dbConn.CreateCommand();

                // Example: F_INDEX 42 gives '000000000'||42 = '00000000042' (11 chars). The start
                // is 11-9 = 2, and the 10 characters from there are '0000000042', so F_SYNCID
                // becomes '0000000042-001'. Index 7 gives length 10 and start 1, so the result is
                // '0000000007-001'. An index longer than ten digits keeps only its last ten. The
                // WHERE clause leaves rows that already have an ID untouched, so a second run
                // changes nothing.
                s = "UPDATE T_FILME SET F_SYNCID = substr('000000000'||f_index, length('000000000'||f_index)-9, 10) || '-001' WHERE F_SYNCID = '' or F_SYNCID IS NULL;";

                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Same logging order as the other steps: first the statement, then the exception.
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", s));
                procs.WriteErrorLog(ex);
                bOK = false;
            }
            finally
            {
                if (dbConn != null)
                    dbFilme.CloseDb(dbConn);
            }

            return bOK;
        }


        /// <summary>
        /// Runs dbFilme.CreateIndexes on a fresh connection and turns any exception into a false
        /// result.
        /// </summary>
        static bool UpdateDbIndex(string szBackup)
        {

            bool bOK = true;

            try
            {
                dbConn = dbFilme.OpenDb(szBackup, true, true);
                dbFilme.CreateIndexes(dbConn);

            }
            catch (Exception ex)
            {
                // The log entry carries no statement text, because no statement is built in this
                // method.
                procs.WriteErrorLog("Create dB - Script");
                procs.WriteErrorLog(ex);
                bOK = false;
            }
            finally
            {
                if (dbConn != null)
                    dbFilme.CloseDb(dbConn);
            }

            return bOK;
        }


        /// <summary>
        /// Migration to version 17, run as one long sequence on one connection. It creates and
        /// seeds T_2D3D, rebuilds nine lookup tables and T_FILME, recreates the views and compacts
        /// the file. An exception stops the sequence at the statement held in s; the catch logs it
        /// and returns false without undoing the statements already run.
        /// </summary>
        static bool UpdateDb2d3d(string szBackup)
        {

            bool bOK = true;
            // Set once COMMIT has run; only VACUUM can fail after it, with nothing left to roll back.
            bool bCommit = false;


            string s = string.Empty;
            try
            {

                dbConn = dbFilme.OpenDb(szBackup, true, true);
                UniCommand sqCmd = dbConn.CreateCommand();
                // The rebuild runs in one transaction, so a failure midway drops no table for good.
                sqCmd.CommandText = "BEGIN;";
                sqCmd.ExecuteNonQuery();

                // New lookup table shaped like the others: sync ID, display text, image and
                // last-change time. F_UPDATE defaults to the insert time, so the seeded rows get a
                // timestamp without setting it.
                s = "CREATE TABLE [T_2D3D] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE, " +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                // Index naming shared by every lookup table: I_SYNC_<table>_2 on F_SYNCID,
                // I_<table>_2 on F_TEXT and I_SYNC_<table>_1 on F_UPDATE.
                s = "CREATE INDEX [I_SYNC_2D3D_2] ON [T_2D3D] ([F_SYNCID]);";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE INDEX [I_2D3D_2] ON [T_2D3D] ([F_TEXT]);";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_2D3D_1] ON [T_2D3D] ([F_UPDATE]);";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();


                // Bild erstellen
                // Leer-Icon
                MemoryStream ms = new MemoryStream();
                // The resource image is encoded as PNG into memory so it can be stored as bytes in
                // the IMAGE column.
                Properties.Resources.icon_null.Save(ms, ImageFormat.Png);
                // The array is sized to the whole encoded stream.
                byte[] bye = new byte[ms.Length];
                // Save leaves the position at the end of the stream. Without rewinding, Read would
                // copy nothing and the array would stay unfilled.
                ms.Position = 0;
                // Convert.ToInt32 turns the long length into the int count that Read expects. A
                // MemoryStream returns all remaining requested bytes in one Read, so the whole
                // image lands in the array.
                ms.Read(bye, 0, Convert.ToInt32(ms.Length));
                ms.Close();

                // Parameterized insert: the PNG bytes are bound to :F_BILD instead of being
                // written into the SQL text.
                s = "INSERT INTO T_2D3D(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";
                // Each seed row gets its own command, so each command carries only its own three
                // parameters.
                UniCommand xformCmd1 = dbConn.CreateCommand();
                xformCmd1.CommandText = s;
                // '00001-001' is also the default of the new F_2D3D column in T_FILME, so films
                // default to this row with empty text.
                xformCmd1.Parameters.Add("F_SYNCID", "00001-001");
                xformCmd1.Parameters.Add("F_TEXT", "");
                xformCmd1.Parameters.Add("F_BILD", bye);
                xformCmd1.CommandText = s;
                xformCmd1.ExecuteNonQuery();

                // Bild erstellen
                // 2D-Icon
                ms = new MemoryStream();
                Properties.Resources.icon_2d.Save(ms, ImageFormat.Png);
                bye = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bye, 0, Convert.ToInt32(ms.Length));
                ms.Close();

                s = "INSERT INTO T_2D3D(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";
                UniCommand xformCmd2 = dbConn.CreateCommand();
                xformCmd2.CommandText = s;
                // The part after the dash counts up for the seed rows: -001 for the empty row,
                // -002 for 2D and -003 for 3D.
                xformCmd2.Parameters.Add("F_SYNCID", "00001-002");
                xformCmd2.Parameters.Add("F_TEXT", "2D Film");
                xformCmd2.Parameters.Add("F_BILD", bye);
                xformCmd2.CommandText = s;
                xformCmd2.ExecuteNonQuery();

                // Bild erstellen
                // 3D-Icon
                ms = new MemoryStream();
                Properties.Resources.icon_3d.Save(ms, ImageFormat.Png);
                bye = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bye, 0, Convert.ToInt32(ms.Length));
                ms.Close();

                s = "INSERT INTO T_2D3D(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";
                // xformCmd3 is reused for every statement after this insert. It still carries the
                // three parameters bound for the 3D row; the statements that follow have no
                // placeholders and do not use them.
                UniCommand xformCmd3 = dbConn.CreateCommand();
                xformCmd3.CommandText = s;
                xformCmd3.Parameters.Add("F_SYNCID", "00001-003");
                xformCmd3.Parameters.Add("F_TEXT", "3D Film");
                xformCmd3.Parameters.Add("F_BILD", bye);
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // die restlichen Tables
                s = "CREATE TABLE [T_TEMP_BEWERTUNG] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                // Each lookup table is rebuilt the same way: copy its rows into T_TEMP_<name>,
                // drop the original, create it again, add its indexes, copy the rows back and drop
                // the copy.
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_BEWERTUNG (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_BEWERTUNG;";
                xformCmd3.CommandText = s;
                // F_INDEX is left out of both copies, so AUTOINCREMENT gives the rows new index
                // values. Rows keep their identity through F_SYNCID, the same form the film
                // columns use as their defaults.
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_BEWERTUNG;";
                xformCmd3.CommandText = s;
                // DROP TABLE also removes the table's indexes, so the same index names can be
                // created again on the new table.
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_BEWERTUNG] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE,"+
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_BEWERTUNG_2] ON [T_BEWERTUNG] ([F_SYNCID]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_BEWERTUNG_2] ON [T_BEWERTUNG] ([F_TEXT]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_BEWERTUNG_1] ON [T_BEWERTUNG] ([F_UPDATE]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_BEWERTUNG (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_BEWERTUNG;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_BEWERTUNG;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_TEMP_GENRE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                // T_GENRE, T_MEDIUM, T_QUALITAET, T_SPRACHE, T_SUBTITLE and T_TONFORMAT follow
                // with the same columns and with index names built from the table name.
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_GENRE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_GENRE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_GENRE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_GENRE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_GENRE_2] ON [T_GENRE] ([F_SYNCID]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_GENRE_2] ON [T_GENRE] ([F_TEXT]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_GENRE_1] ON [T_GENRE] ([F_UPDATE]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_GENRE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_GENRE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_GENRE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_TEMP_MEDIUM] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_MEDIUM (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT  F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_MEDIUM;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_MEDIUM;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_MEDIUM] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_MEDIUM_2] ON [T_MEDIUM] ([F_SYNCID]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_MEDIUM_2] ON [T_MEDIUM] ([F_TEXT]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_MEDIUM_1] ON [T_MEDIUM] ([F_UPDATE]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_MEDIUM (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_MEDIUM;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_MEDIUM;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_TEMP_QUALITAET] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_QUALITAET (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_QUALITAET;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_QUALITAET;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_QUALITAET] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_QUALITAET_2] ON [T_QUALITAET] ([F_SYNCID]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_QUALITAET_2] ON [T_QUALITAET] ([F_TEXT]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_QUALITAET_1] ON [T_QUALITAET] ([F_UPDATE]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_QUALITAET (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_QUALITAET;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_QUALITAET;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_TEMP_SPRACHE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_SPRACHE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_SPRACHE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_SPRACHE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_SPRACHE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_SPRACHE_2] ON [T_SPRACHE] ([F_SYNCID]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SPRACHE_2] ON [T_SPRACHE] ([F_TEXT]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_SPRACHE_1] ON [T_SPRACHE] ([F_UPDATE]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_SPRACHE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_SPRACHE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_SPRACHE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_TEMP_SUBTITLE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_SUBTITLE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_SUBTITLE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_SUBTITLE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_SUBTITLE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_SUBTITLE_2] ON [T_SUBTITLE] ([F_SYNCID]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SUBTITLE_2] ON [T_SUBTITLE] ([F_TEXT]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_SUBTITLE_1] ON [T_SUBTITLE] ([F_UPDATE]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_SUBTITLE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_SUBTITLE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_SUBTITLE;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_TEMP_TONFORMAT] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_TONFORMAT (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TONFORMAT;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TONFORMAT;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_TONFORMAT] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_TONFORMAT_2] ON [T_TONFORMAT] ([F_SYNCID]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_TONFORMAT_2] ON [T_TONFORMAT] ([F_TEXT]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_TONFORMAT_1] ON [T_TONFORMAT] ([F_UPDATE]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TONFORMAT (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_TONFORMAT;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_TONFORMAT;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_TEMP_FSK] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_ALTER] INT(4) DEFAULT (0), " +
                    "[F_BILD] IMAGE, " +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                // T_FSK has an extra F_ALTER column that defaults to 0. Both copies name it
                // explicitly, so its values survive the rebuild.
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_FSK (F_SYNCID, F_TEXT, F_ALTER, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_ALTER, F_BILD, F_UPDATE FROM T_FSK;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_FSK;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_FSK] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_ALTER] INT(4) DEFAULT (0), " +
                    "[F_BILD] IMAGE, " +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_FSK_2] ON [T_FSK] ([F_SYNCID]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_FSK_2] ON [T_FSK] ([F_TEXT]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // Third T_FSK index, on F_ALTER.
                s = "CREATE INDEX [I_FSK_3] ON [T_FSK] ([F_ALTER]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_FSK_1] ON [T_FSK] ([F_UPDATE]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_FSK (F_SYNCID, F_TEXT, F_ALTER, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_ALTER, F_BILD, F_UPDATE FROM T_TEMP_FSK;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_FSK;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_TEMP_LAND] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(8), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE, " +
                    "[F_KENNUNG] VARCHAR(3), " +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                // T_LAND has an extra F_KENNUNG column. The INSERT lists its columns by name, so
                // their order differing from the table's does not matter.
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_LAND (F_SYNCID, F_TEXT, F_KENNUNG, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_KENNUNG, F_BILD, F_UPDATE FROM T_LAND;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_LAND;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE TABLE [T_LAND] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(8), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE, " +
                    "[F_KENNUNG] VARCHAR(3), " +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_LAND_2] ON [T_LAND] ([F_SYNCID]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_LAND_2] ON [T_LAND] ([F_TEXT]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // Third T_LAND index, on F_KENNUNG.
                s = "CREATE INDEX [I_LAND_3] ON [T_LAND] ([F_KENNUNG]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_LAND_1] ON [T_LAND] ([F_UPDATE]);";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "INSERT INTO T_LAND (F_SYNCID, F_TEXT, F_KENNUNG, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_KENNUNG, F_BILD, F_UPDATE FROM T_TEMP_LAND;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_LAND;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // Unlike the lookup copies, the film copy is a TEMPORARY table in the connection's
                // temp schema. It is dropped explicitly once the rows have been copied back.
                s = "CREATE TEMPORARY TABLE [T_TEMP_FILME] " +

                    "([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(13), " +

                    "[F_BOX_NR] INT(4) DEFAULT (0), " +

                    "[F_KOPIE] INT(4) DEFAULT (0), " +
                    "[F_FILMTITEL] VARCHAR(100), " +
                    "[F_ORIGINALTITEL] VARCHAR(100), " +

                    "[F_MEDIUM] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_SCHAUSPIELER] TEXT, " +
                    "[F_REGISSEUR] TEXT, " +
                    "[F_FILMLAENGE] INT(4) DEFAULT (0), " +
                    "[F_JAHR] VARCHAR(20) DEFAULT (1980), " +
                    "[F_LAND] VARCHAR(8) DEFAULT '00001-001', " +
                    "[F_INHALT] TEXT, " +
                    "[F_BILD] IMAGE, " +
                    "[F_GENRE] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_QUALITAET] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_BEWERTUNG] VARCHAR(9) DEFAULT '00001-001', " +

                    "[F_SPRACHE] VARCHAR(8) DEFAULT '00001-001', " +
                    "[F_SUBTITLE] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_TONFORMAT] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_FSK] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_KOMMENTAR] VARCHAR(200), " +
                    "[F_PRINT] BOOLEAN NOT NULL DEFAULT (1), " +
                    "[F_LINK] VARCHAR(255), " +

                    "[F_GESEHEN] INT(4) NOT NULL DEFAULT (0), " +
                    "[F_EINTRAG] DATETIME DEFAULT (CURRENT_TIMESTAMP), " +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // Copies every film column except F_INDEX. INSERT and SELECT lists are matched by
                // position, so both must keep the same order.
                s = "INSERT INTO T_TEMP_FILME (F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_FSK, F_KOMMENTAR, F_PRINT, F_LINK, F_GESEHEN, F_EINTRAG, F_UPDATE) SELECT F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE,  F_JAHR, F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_FSK, F_KOMMENTAR, F_PRINT, F_LINK, F_GESEHEN, F_EINTRAG, F_UPDATE FROM T_FILME;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // Dropping T_FILME also removes its old indexes, which are created again under the
                // same names.
                s = "DROP TABLE T_FILME;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // New film layout. It matches the copy except for the added F_2D3D column, whose
                // default '00001-001' is the empty row seeded into T_2D3D.
                s = "CREATE TABLE [T_FILME] " +
                    "([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(13), " +

                    "[F_BOX_NR] INT(4) DEFAULT (0), " +

                    "[F_KOPIE] INT(4) DEFAULT (0), " +
                    "[F_FILMTITEL] VARCHAR(100), " +
                    "[F_ORIGINALTITEL] VARCHAR(100), " +

                    "[F_MEDIUM] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_SCHAUSPIELER] TEXT, " +
                    "[F_REGISSEUR] TEXT, " +
                    "[F_FILMLAENGE] INT(4) DEFAULT (0), " +
                    "[F_JAHR] VARCHAR(20) DEFAULT (1980), " +
                    "[F_LAND] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_INHALT] TEXT, " +
                    "[F_BILD] IMAGE, " +
                    "[F_GENRE] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_QUALITAET] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_BEWERTUNG] VARCHAR(9) DEFAULT '00001-001', " +

                    "[F_SPRACHE] VARCHAR(8) DEFAULT '00001-001', " +
                    "[F_SUBTITLE] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_TONFORMAT] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_FSK] VARCHAR(9) DEFAULT '00001-001', " +
                    "[F_2D3D] VARCHAR(9) DEFAULT '00001-001', " +

                    "[F_KOMMENTAR] VARCHAR(200), " +
                    "[F_PRINT] BOOLEAN NOT NULL DEFAULT (1), " +
                    "[F_LINK] VARCHAR(255), " +

                    "[F_GESEHEN] INT(4) NOT NULL DEFAULT (0), " +
                    "[F_EINTRAG] DATETIME DEFAULT (CURRENT_TIMESTAMP), " +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // Sixteen indexes in one command text. I_FILME_9 covers the new F_2D3D column, and
                // I_FILME_15 covers box number together with title.
                s = "CREATE INDEX [I_FILME_2] ON [T_FILME] ([F_BOX_NR]);" +
                    "CREATE INDEX [I_FILME_3] ON [T_FILME] ([F_FILMTITEL]);" +
                     "CREATE INDEX [I_FILME_4] ON [T_FILME] ([F_REGISSEUR]);" +
                    "CREATE INDEX [I_FILME_5] ON [T_FILME] ([F_GENRE]);" +
                    "CREATE INDEX [I_FILME_6] ON [T_FILME] ([F_LAND]);" +
                    "CREATE INDEX [I_FILME_7] ON [T_FILME] ([F_MEDIUM]);" +
                    "CREATE INDEX [I_FILME_8] ON [T_FILME] ([F_QUALITAET]);" +
                    "CREATE INDEX [I_FILME_9] ON [T_FILME] ([F_2D3D]);" +
                    "CREATE INDEX [I_FILME_10] ON [T_FILME] ([F_BEWERTUNG]);" +
                    "CREATE INDEX [I_FILME_11] ON [T_FILME] ([F_TONFORMAT]);" +
                    "CREATE INDEX [I_FILME_12] ON [T_FILME] ([F_FSK]); " +
                    "CREATE INDEX [I_FILME_13] ON [T_FILME] ([F_SUBTITLE]); " +
                    "CREATE INDEX [I_FILME_14] ON [T_FILME] ([F_PRINT]); " +
                    "CREATE INDEX [I_FILME_15] ON [T_FILME] ([F_BOX_NR], [F_FILMTITEL]);" +
                    "CREATE INDEX [I_SYNC_FILME_1] ON [T_FILME] ([F_UPDATE]);" +
                    "CREATE INDEX [I_SYNC_FILME_2] ON [T_FILME] ([F_SYNCID]);";


                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // F_2D3D is not in the column list, so every existing film gets its default
                // '00001-001' and points at the empty row. F_INDEX is renumbered as in the lookup
                // tables.
                s = "INSERT INTO T_FILME (F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_FSK, F_KOMMENTAR, F_PRINT, F_LINK, F_GESEHEN, F_EINTRAG, F_UPDATE) " +
                            " SELECT F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE,  F_JAHR, F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_FSK, F_KOMMENTAR, F_PRINT, F_LINK, F_GESEHEN, F_EINTRAG, F_UPDATE FROM T_TEMP_FILME;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_FILME;";
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();


                // views löschen und neu anlegen
                s = "DROP VIEW IF EXISTS V_DETAILS; DROP VIEW IF EXISTS V_OVERVIEW; DROP VIEW IF EXISTS V_COVER; DROP VIEW IF EXISTS V_KATALOG;";
                // Views are handled after the tables were replaced, in the same order UpdateViews
                // uses: drop all four, then dbFilme.CreateView on this connection.
                xformCmd3.CommandText = s;
                xformCmd3.ExecuteNonQuery();

                // views neu erstellen
                dbFilme.CreateView(dbConn);
                xformCmd3.CommandText = "COMMIT;";
                xformCmd3.ExecuteNonQuery();
                bCommit = true;

                // jetzt das Compact
                xformCmd3.CommandText = "vacuum;";
                // VACUUM rewrites the database file and returns the space freed by the dropped
                // tables and copies.
                xformCmd3.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Logs the last statement assigned to s, which is the one that failed, or the DROP
                // VIEW script if CreateView threw.
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", s));
                procs.WriteErrorLog(ex);
                bOK = false;
                if (!bCommit && dbConn != null) dbFilme.RunQuery(dbConn, "ROLLBACK;");
            }
            finally
            {
                if (dbConn != null)
                    dbFilme.CloseDb(dbConn);
            }

            return bOK;
        }


        /// <summary>
        /// Migration to version 18. It rebuilds T_SPRACHE and T_SUBTITLE with the same copy-out,
        /// drop, recreate, index and copy-back pattern, gives both a new F_KENNUNG VARCHAR(3)
        /// column, then compacts the file. Unlike UpdateDb2d3d, it uses the single command sqCmd
        /// for every statement.
        /// </summary>
        static bool UpdateDbLand(string szBackup)
        {

            bool bOK = true;


            string s = string.Empty;
            try
            {

                dbConn = dbFilme.OpenDb(szBackup, true, true);
                UniCommand sqCmd = dbConn.CreateCommand();


                // T_TEMP_SPRACHE already declares F_KENNUNG, but the copy into it does not fill
                // that column.
                s = "CREATE TABLE [T_TEMP_SPRACHE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_KENNUNG] VARCHAR(3), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_SPRACHE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_SPRACHE;";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "DROP TABLE T_SPRACHE;";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE TABLE [T_SPRACHE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_KENNUNG] VARCHAR(3), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_SPRACHE_2] ON [T_SPRACHE] ([F_SYNCID]);";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE INDEX [I_SPRACHE_2] ON [T_SPRACHE] ([F_TEXT]);";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_SPRACHE_1] ON [T_SPRACHE] ([F_UPDATE]);";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                // F_KENNUNG is not in the copy-back list, so it is NULL in every rebuilt row until
                // something writes it.
                s = "INSERT INTO T_SPRACHE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_SPRACHE;";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_SPRACHE;";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                // The T_SUBTITLE copy keeps the old shape without F_KENNUNG; only the recreated
                // table gains the column.
                s = "CREATE TABLE [T_TEMP_SUBTITLE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "INSERT INTO T_TEMP_SUBTITLE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_SUBTITLE;";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "DROP TABLE T_SUBTITLE;";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE TABLE [T_SUBTITLE] (" +
                    "[F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                    "[F_SYNCID] VARCHAR(9), " +
                    "[F_TEXT] VARCHAR(30), " +
                    "[F_KENNUNG] VARCHAR(3), " +
                    "[F_BILD] IMAGE," +
                    "[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_SUBTITLE_2] ON [T_SUBTITLE] ([F_SYNCID]);";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE INDEX [I_SUBTITLE_2] ON [T_SUBTITLE] ([F_TEXT]);";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "CREATE INDEX [I_SYNC_SUBTITLE_1] ON [T_SUBTITLE] ([F_UPDATE]);";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "INSERT INTO T_SUBTITLE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE) " +
                        "  SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_SUBTITLE;";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();

                s = "DROP TABLE T_TEMP_SUBTITLE;";
                sqCmd.CommandText = s;
                sqCmd.ExecuteNonQuery();


                // jetzt das Compact
                sqCmd.CommandText = "vacuum;";
                // Compacts the file after the two tables were rebuilt.
                sqCmd.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                // Logs the statement held in s, then the exception, as in the other steps.
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", s));
                procs.WriteErrorLog(ex);
                bOK = false;
            }
            finally
            {
                if (dbConn != null)
                    dbFilme.CloseDb(dbConn);
            }

            return bOK;
        }

        /// <summary>
        /// Migration to version 19: adds the F_SELECT flag column to T_FILME and calls
        /// dbFilme.CreateView on the same connection. If T_FILME already has F_SELECT, the ALTER
        /// throws, the catch logs the statement and the step returns false.
        /// </summary>
        static bool UpdateDblanguage(string dbFilmeName)
        {
            bool bOK = true;
            // Holds the statement for the error log; it stays empty if opening the connection
            // throws.
            string dbScript = "";

            try
            {

                dbConn = dbFilme.OpenDb(dbFilmeName, true, true);
                UniCommand sqCmd = dbConn.CreateCommand();


                // Spalte hinzufügen
                dbScript = "ALTER TABLE T_FILME ADD COLUMN F_SELECT BOOLEAN NOT NULL DEFAULT(0) ;";

                // Because the column is NOT NULL, DEFAULT(0) is what gives every existing film the
                // value 0 when the column is added.
                sqCmd.CommandText = dbScript;
                sqCmd.ExecuteNonQuery();

                dbFilme.CreateView(dbConn);

            }
            catch (Exception ex)
            {
                // Logs the ALTER statement before the exception so the failing step can be
                // identified.
                procs.WriteErrorLog(string.Format("Create dB - Script: {0}", dbScript));
                procs.WriteErrorLog(ex);
                bOK = false;
            }
            finally
            {
                if (dbConn != null)
                    dbFilme.CloseDb(dbConn);
            }

            return bOK;
        }

    }
}
