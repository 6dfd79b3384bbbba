/*
 * Manages the T_SUBTITLE table in SQLite by moving one row at a time between the database and a
 * set of shared static fields. OpenTable returns a reader that the caller advances with
 * NextRecord, and FindRecord runs a one-off query; both copy the row into the fields through
 * GetData. The insert, update and delete methods take their values from those same fields. The
 * usual order is therefore read, edit the fields, then write. Database errors are written to the
 * error log and turned into a false result.
 */
using System;

using Devart.Data.Universal;


namespace Videola
{
    class TableSubtitle
    {
        /// <summary>
        /// Row key used by UpdateSyncId, UpdateRecord and DeleteRecord to address the row. It is 0
        /// after reading a NULL F_INDEX.
        /// </summary>
        public static int iIndex;
        public static string szSyncId;
        public static string szText;
        public static string szKennung;
        /// <summary>
        /// Picture bytes read from F_BILD, or null after a failed blob read.
        /// </summary>
        public static byte[] picBild;


        /// <summary>
        /// Private constructor: the class only offers static members and is never instantiated.
        /// </summary>
        private TableSubtitle()
        { }


        // -------- GetLastNr -------------------------------------------------------------


        public static Int64 GetLastNr(UniConnection dataBase)
        {
            // Reads the AUTOINCREMENT counter SQLite keeps for T_SUBTITLE, which is the largest id
            // ever issued and does not shrink on delete.
            String szSQL = "SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_" + "SUBTITLE" + "'";
            // Returned as 0 when SQLITE_SEQUENCE has no row for the table yet.
            Int64 iReturn = 0;

            UniCommand dbCommand = new UniCommand(szSQL, dataBase);
            UniDataReader sqReader = dbCommand.ExecuteReader();

            try
            {
                while (sqReader.Read())
                {
                    iReturn = sqReader.GetInt64(0);
                }
            }
            finally

            {
                sqReader.Close();
            }

            return iReturn;
        }


        // -------- AnzahlSaetze ----------------------------------------------------------


        public static Int64 GetAnzahlSaetze(UniConnection dataBase)
        {
            // COUNT(OID) counts all rows by their SQLite row id, and the result is cast to Int64.
            String szSQL = "SELECT COUNT(OID) FROM T_" + "SUBTITLE" + ";";

            UniCommand dbCommand = new UniCommand(szSQL, dataBase);

            return (Int64)dbCommand.ExecuteScalar();
        }

        //  ----------- Table -----------------------------------------------------------


        public static UniDataReader OpenTable(UniConnection dataBase, String szOrderBy)
        {
            // No space is added before szOrderBy, so pass either an empty string or text that
            // begins with one, such as " ORDER BY F_KENNUNG".
            string szSQL = "SELECT * FROM T_" + "SUBTITLE" + szOrderBy + ";";
            UniCommand dbCommand = new UniCommand(szSQL, dataBase);

            // The caller owns this open reader and must pass it to CloseTable when done.
            return dbCommand.ExecuteReader();
        }


        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }   


        public static Boolean NextRecord(UniDataReader sqReader)
        {
            Boolean bReturn = false;

            // Read advances the reader. On the last row it returns false, and the fields are left
            // untouched.
            if (sqReader.Read()) bReturn = GetData(sqReader);

            return bReturn;
        }


        public static Boolean FindRecord(UniConnection dataBase, String szKey)
        {
            Boolean bReturn = false;
            // The condition is inserted unchanged after WHERE, for example "F_INDEX = 2".
            String szSQL = "SELECT * FROM T_" + "SUBTITLE" + " WHERE " + szKey + ";";

            UniCommand dbCommand = new UniCommand(szSQL, dataBase);
            UniDataReader sqReader = dbCommand.ExecuteReader();

            try
            {
                // Every matching row is loaded in turn, so only the last match remains in the
                // fields. No match returns false.
                while (sqReader.Read())
                {
                    bReturn = GetData(sqReader);
                }
            }
            finally

            {
                // The reader is closed in finally, whether or not GetData or Read throws.
                sqReader.Close();
            }

            return bReturn;
        }


        public static Boolean GetData(UniDataReader sqReader)
        {
            try

            {
                // NULL in F_INDEX gives 0. Each column has its own try, so one bad column does not
                // stop the others.
                iIndex = sqReader.IsDBNull("F_INDEX") == false ? sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX")) : 0;
            }
            catch (Exception ex)

            {
                Procs.WriteErrorLog(ex);
            }

            try

            {
                // Strings are trimmed and NULL maps to an empty string.
                szSyncId = sqReader.IsDBNull("F_SYNCID") == false ? sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim() : "";
            }
            catch (Exception ex)

            {
                Procs.WriteErrorLog(ex);
            }

            try

            {
                szText = sqReader.IsDBNull("F_TEXT") == false ? sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim() : "";
            }
            catch (Exception ex)

            {
                Procs.WriteErrorLog(ex);
            }

            try

            {
                szKennung = sqReader.IsDBNull("F_KENNUNG") == false ? sqReader.GetString(sqReader.GetOrdinal("F_KENNUNG")).Trim() : "";
            }
            catch (Exception ex)

            {
                Procs.WriteErrorLog(ex);
            }


            try

            {
                if (sqReader.IsDBNull("F_BILD") == false)

                {
                    // The whole blob is copied into a new array sized from its length, with the
                    // length cast to Int32 for Read.
                    UniBlob ubValue = sqReader.GetUniBlob("F_BILD");
                    byte[] bValue = new byte[ubValue.Length];
                    ubValue.Read(bValue, 0, (Int32)ubValue.Length);

                    picBild = bValue;
                }
                else
                {
                    picBild = null;
                }
            }
            catch (Exception ex)

            {
                // Cleared on any failure while reading the picture, then the error is logged.
                picBild = null;
                Procs.WriteErrorLog(ex);
            }

            // The result is always true; callers detect column errors only through the log.
            return true;
        }


        public static Boolean InsertRecord(UniConnection dataBase)
        {
            Boolean bReturn = false;
            UniCommand dbCommand = dataBase.CreateCommand();
            // The statement has no F_INDEX, so the database chooses the key. GetLastNr returns it
            // after the insert.
            dbCommand.CommandText = "INSERT INTO T_SUBTITLE(F_SYNCID, F_TEXT, F_KENNUNG, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_KENNUNG, :F_BILD);";

            dbCommand.Parameters.Add("F_SYNCID", szSyncId);
            dbCommand.Parameters.Add("F_TEXT", szText);
            dbCommand.Parameters.Add("F_KENNUNG", szKennung);
            dbCommand.Parameters.Add("F_BILD", picBild);

            try
            {
                dbCommand.ExecuteNonQuery();
                bReturn = true;
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }

            return bReturn;
        }


        public static Boolean UpdateSyncId(UniConnection dataBase)
        {
            Boolean bReturn = false;
            UniCommand dbCommand = dataBase.CreateCommand();
            // Updates only the sync id of the row selected by iIndex.
            dbCommand.CommandText = "UPDATE T_SUBTITLE SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";

            dbCommand.Parameters.Add("F_SYNCID", szSyncId);
            dbCommand.Parameters.Add("F_INDEX", iIndex);

            try
            {
                dbCommand.ExecuteNonQuery();
                bReturn = true;
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }

            return bReturn;
        }


        public static Boolean UpdateRecord(UniConnection dataBase)
        {
            Boolean bReturn = false;
            UniCommand dbCommand = dataBase.CreateCommand();
            // All four data columns are overwritten from the static fields, so load the row first
            // to keep values that should not change.
            dbCommand.CommandText = "UPDATE T_SUBTITLE SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_KENNUNG = :F_KENNUNG, F_BILD = :F_BILD WHERE F_INDEX = :F_INDEX;";

            dbCommand.Parameters.Add("F_SYNCID", szSyncId);
            dbCommand.Parameters.Add("F_TEXT", szText);
            dbCommand.Parameters.Add("F_KENNUNG", szKennung);
            dbCommand.Parameters.Add("F_BILD", picBild);
            dbCommand.Parameters.Add("F_INDEX", iIndex);

            try
            {
                dbCommand.ExecuteNonQuery();
                bReturn = true;
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }

            return bReturn;
        }


        public static Boolean DeleteRecord(UniConnection dataBase)
        {
            Boolean bReturn = false;
            // iIndex is formatted as a plain integer. A value with no matching row deletes
            // nothing, and the method still returns true.
            string szSQL = String.Format("DELETE FROM T_SUBTITLE WHERE F_INDEX = {0}", iIndex);

            UniCommand dbCommand = dataBase.CreateCommand();
            dbCommand.CommandText = szSQL;

            try
            {
                dbCommand.ExecuteNonQuery();
                bReturn = true;
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }

            return bReturn;
        }


    }
}
