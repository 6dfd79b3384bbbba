/*
 * Reads and writes the T_FSK table of a SQLite database through a UniConnection. Public static
 * fields hold one row at a time: GetData copies the reader's current row into them, NextRecord and
 * FindRecord call it, and the insert, update and delete methods send those same fields back, so
 * callers load or set the fields before writing. Readers returned by OpenTable stay open until the
 * caller passes them to CloseTable. Because the fields are static, two walks over T_FSK at the
 * same time overwrite each other's row.
 */
using Devart.Data.Universal;

namespace Videola
{
    class tableFsk
    {
        public static int iIndex;
        public static string szSyncId;
        public static string szText;
        /// <summary>
        /// Raw F_BILD bytes; null when the column is NULL or reading it failed.
        /// </summary>
        public static byte[] picBild;
        public static int iAlter;

        private tableFsk()
        {}

        //satzanzahl
        public static long GetLastNr(UniConnection dataBase)
        {
            // Reads the counter SQLite keeps for T_FSK in SQLITE_SEQUENCE, which is the highest
            // key ever assigned, even if rows were deleted since; it stays 0 when the table has no
            // sequence entry.
            long intReturn = 0;
            
            UniCommand sqCommand = new UniCommand("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_FSK'", dataBase);
            // ExecuteReader runs outside the try, but once the reader exists the finally closes it
            // even when Read throws.
            UniDataReader sqReader = sqCommand.ExecuteReader();
            try
            {
                while (sqReader.Read())
                {
                    intReturn = sqReader.GetInt64(0);
                }
            }
            finally
            {
                sqReader.Close();
            }

            return intReturn;
        }
        public static long GetAnzahlSaetze(UniConnection dataBase)
        {
            // COUNT over the SQLite rowid (OID) counts every row, and the result is unboxed
            // directly as long.
            UniCommand sqCommand = new UniCommand("SELECT COUNT(OID) FROM T_FSK;", dataBase);
            return (long)sqCommand.ExecuteScalar();
        }

        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
        {
            UniDataReader sqReader;

            // szOrderBy is spliced in verbatim, so the caller passes the whole clause, e.g. "ORDER
            // BY F_INDEX", or an empty string.
            string szSql = string.Format("SELECT * FROM T_FSK {0};", szOrderBy);
            UniCommand sqCommand = new UniCommand(szSql, dataBase);
            sqReader = sqCommand.ExecuteReader();

            return sqReader;
        }
        public static UniDataReader OpenTable(UniConnection dataBase, string szKey, string szOrderBy)
        {
            UniDataReader sqReader;

            // szKey must carry its own WHERE keyword, since only the two fragments are joined
            // here.
            string szSql = string.Format("SELECT * FROM T_FSK {0} {1};", szKey, szOrderBy);
            UniCommand sqCommand = new UniCommand(szSql, dataBase);
            sqReader = sqCommand.ExecuteReader();

            return sqReader;
        }
        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }

        public static bool NextRecord(UniDataReader sqReader)
        {
            bool blRetValue = false;

            // At the end of the reader the fields keep the previous row's values.
            if (!sqReader.Read()) return false;
            GetData(sqReader);
            blRetValue = true;

            return blRetValue;
        }
        public static bool FindRecord(UniConnection dataBase, string szKey)
        {
            bool blRetValue = false;
            
            // szKey is the bare condition, and WHERE is added here. Every matching row is read, so
            // the fields end up holding the last one.
            UniCommand sqCommand = new UniCommand(string.Format("SELECT * FROM T_FSK WHERE {0};", szKey), dataBase);
            UniDataReader sqReader = sqCommand.ExecuteReader();

            try
            {
                while (sqReader.Read())
                {
                    blRetValue = GetData(sqReader);
                }
            }
            catch (System.Exception)
            {
                // A failure while reading returns false, but the fields may already hold a partly
                // copied row.
                blRetValue = false;
            }
            finally
            {
                sqReader.Close();
            }

            return blRetValue;
        }

        //satz lesen
        public static bool GetData(UniDataReader sqReader)
        {
            // index
            try { iIndex = (!sqReader.IsDBNull("F_INDEX") ? sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX")) : 0); }
            catch (System.Exception ex) { procs.WriteErrorLog(ex); }
            // syncId
            try { szSyncId = (!sqReader.IsDBNull("F_SYNCID") ? sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim() : ""); }
            catch (System.Exception ex) { procs.WriteErrorLog(ex); }
            // text
            try { szText = (!sqReader.IsDBNull("F_TEXT") ? sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim() : ""); }
            catch (System.Exception ex) { procs.WriteErrorLog(ex); }
            // iAlter
            try { iAlter = (!sqReader.IsDBNull("F_ALTER") ? sqReader.GetInt32(sqReader.GetOrdinal("F_ALTER")) : 0); }
            catch (System.Exception ex) { procs.WriteErrorLog(ex); }
            // bild
            try
            {
                // Each column is read in its own try, so a failing column is logged and keeps the
                // previous row's value while the others still load; NULL maps to 0, an empty
                // string or null. The picture is cleared first, so a NULL or failed BLOB never
                // leaves the prior row's image.
                picBild = null;
                if (!sqReader.IsDBNull("F_BILD"))
                {
                    var bFile = sqReader.GetUniBlob("F_BILD");
                    // The BLOB is copied with one Read into an array of its full length.
                    byte[] picFile = new byte[bFile.Length];
                    bFile.Read(picFile, 0, (int)bFile.Length);
                    picBild = picFile;
                }
            }
            catch (System.Exception ex)
            {
                picBild = null;
                procs.WriteErrorLog(ex);
            }

            // Always true, so callers cannot tell from the result that a column failed.
            return true;
        }

        //neuer satz
        public static bool InsertRecord(UniConnection dataBase)
        {
            //sql-statement zusammenstellen
            string szSql = "INSERT INTO T_FSK(F_SYNCID, F_TEXT, F_ALTER, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_ALTER, :F_BILD);";

            //befehl zusammenstellen
            UniCommand sqCommand = dataBase.CreateCommand();
            // F_INDEX is not supplied, so the database assigns it, and iIndex is not updated with
            // the new key. Parameters are matched by the names in the SQL, not by the order they
            // are added.
            sqCommand.CommandText = szSql;

            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_TEXT", szText);
            sqCommand.Parameters.Add("F_BILD", picBild);
            sqCommand.Parameters.Add("F_ALTER", iAlter);

            //satz einfuegen
            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                procs.WriteErrorLog(ex);
                // Errors are logged and reported as false, and no exception reaches the caller;
                // the update and delete methods below do the same.
                return false;
            }

            return true;
        }
        //synchronisations id aktualisieren
        public static bool UpdateSyncId(UniConnection dataBase)
        {
            //sql-statement zusammenstellen
            string szSql = "UPDATE T_FSK SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";

            //befehl zusammenstellen
            UniCommand sqCommand = dataBase.CreateCommand();
            // Only the sync id of the row at iIndex changes; true means the statement ran, not
            // that a row matched.
            sqCommand.CommandText = szSql;

            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_INDEX", iIndex);

            //satz aktualisieren
            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }

        //vorhandenen satz aktualisieren
        public static bool UpdateRecord(UniConnection dataBase)
        {
            //sql-statement zusammenstellen
            string szSql = "UPDATE T_FSK SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_ALTER = :F_ALTER, F_BILD = :F_BILD WHERE F_INDEX = :F_INDEX;";

            //befehl zusammenstellen
            UniCommand sqCommand = dataBase.CreateCommand();
            // Writes every field back to the row identified by iIndex, so load the row or set
            // iIndex first.
            sqCommand.CommandText = szSql;

            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_TEXT", szText);
            sqCommand.Parameters.Add("F_BILD", picBild);
            sqCommand.Parameters.Add("F_ALTER", iAlter);
            sqCommand.Parameters.Add("F_INDEX", iIndex);

            //satz aktualisieren
            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }

        //satz loeschen
        public static bool DeleteRecord(UniConnection dataBase)
        {
            //sql-statement zusammenstellen
            string szSql = string.Format("DELETE FROM T_FSK WHERE F_INDEX = {0}", iIndex);


            //befehl zusammenstellen
            UniCommand sqCommand = dataBase.CreateCommand();
            // The key is formatted into the SQL text rather than bound; when no row matches, the
            // delete still returns true.
            sqCommand.CommandText = szSql;

            //satz loeschen
            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }
    }
}
