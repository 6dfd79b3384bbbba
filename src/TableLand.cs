/*
 * Keeps the T_LAND table of the SQLite database in step with one shared record held in static
 * fields. Reads go through OpenTable plus NextRecord, or through FindRecord, and GetData copies
 * each row's index, sync id, text, code and picture into the fields. The writing methods build
 * parameterised commands from the same fields, so any change must be made to the fields before
 * InsertRecord, UpdateRecord, UpdateSyncId or DeleteRecord is called. All callers share that
 * single record. Failures while writing are logged and reported as false.
 */
using System;

using Devart.Data.Universal;


namespace Videola
{
    class TableLand
    {
        /// <summary>
        /// Key of the loaded row, used in the WHERE clause of every update and delete. It is 0 when
        /// F_INDEX was NULL.
        /// </summary>
        public static int iIndex;
        public static string szSyncId;
        public static string szText;
        public static string szKennung;
        /// <summary>
        /// Picture bytes from F_BILD. They are set to null if reading the blob fails.
        /// </summary>
        public static byte[] picBild;


        /// <summary>
        /// Private so no instance can be made; everything is accessed statically.
        /// </summary>
        private TableLand()
        { }


        // -------- GetLastNr -------------------------------------------------------------


        public static Int64 GetLastNr(UniConnection dataBase)
        {
            // SQLITE_SEQUENCE holds the highest id ever given to an AUTOINCREMENT table, so after
            // ids 1 to 5 are used and 5 is deleted, this still returns 5.
            String szSQL = "SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_" + "LAND" + "'";
            // Left at 0 if T_LAND has no entry in SQLITE_SEQUENCE.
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
            // Counts all rows through the OID row id alias. The cast assumes a 64-bit integer
            // result.
            String szSQL = "SELECT COUNT(OID) FROM T_" + "LAND" + ";";

            UniCommand dbCommand = new UniCommand(szSQL, dataBase);

            return (Int64)dbCommand.ExecuteScalar();
        }


        //  ----------- Table -----------------------------------------------------------


        public static UniDataReader OpenTable(UniConnection dataBase, String szOrderBy)
        {
            // szOrderBy follows the table name without a separator, so it must be empty or begin
            // with a space.
            string szSQL = "SELECT * FROM T_" + "LAND" + szOrderBy + ";";
            UniCommand dbCommand = new UniCommand(szSQL, dataBase);

            // Returns an open reader. Close it with CloseTable after the NextRecord loop.
            return dbCommand.ExecuteReader();
        }


        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }   


        public static Boolean NextRecord(UniDataReader sqReader)
        {
            Boolean bReturn = false;

            // On the next row, the values are copied to the fields. At the end, false is returned
            // and the fields keep the last row.
            if (sqReader.Read()) bReturn = GetData(sqReader);

            return bReturn;
        }


        public static Boolean FindRecord(UniConnection dataBase, String szKey)
        {
            Boolean bReturn = false;
            // szKey must be a full SQL condition, because it is placed verbatim after WHERE, for
            // example "F_INDEX = 7".
            String szSQL = "SELECT * FROM T_" + "LAND" + " WHERE " + szKey + ";";

            UniCommand dbCommand = new UniCommand(szSQL, dataBase);
            UniDataReader sqReader = dbCommand.ExecuteReader();

            try
            {
                // Later matches overwrite earlier ones, so several matches leave the last row
                // loaded. No match returns false.
                while (sqReader.Read())
                {
                    bReturn = GetData(sqReader);
                }
            }
            finally

            {
                sqReader.Close();
            }

            return bReturn;
        }


        public static Boolean GetData(UniDataReader sqReader)
        {
            // Every column is read inside its own try, so one failure is logged and the rest of
            // the row still loads.
            try

            {
                iIndex = sqReader.IsDBNull("F_INDEX") == false ? sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX")) : 0;
            }
            catch (Exception ex)

            {
                Procs.WriteErrorLog(ex);
            }

            try

            {
                // Trimmed text, with NULL turned into an empty string.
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
                    // The array is sized from the blob length, and the whole blob is read into it
                    // in one call.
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
                picBild = null;
                Procs.WriteErrorLog(ex);
            }

            // Always true, even when some columns failed and were only logged.
            return true;
        }


        public static Boolean InsertRecord(UniConnection dataBase)
        {
            Boolean bReturn = false;
            UniCommand dbCommand = dataBase.CreateCommand();
            // No F_INDEX is supplied, so SQLite generates it. GetLastNr reads it afterwards.
            dbCommand.CommandText = "INSERT INTO T_LAND(F_SYNCID, F_TEXT, F_BILD, F_KENNUNG) VALUES(:F_SYNCID, :F_TEXT, :F_BILD, :F_KENNUNG);";

            dbCommand.Parameters.Add("F_SYNCID", szSyncId);
            dbCommand.Parameters.Add("F_TEXT", szText);
            dbCommand.Parameters.Add("F_BILD", picBild);
            dbCommand.Parameters.Add("F_KENNUNG", szKennung);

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
            // Touches only F_SYNCID of the row identified by iIndex.
            dbCommand.CommandText = "UPDATE T_LAND SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";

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
            // Rewrites every data column of the row from the fields, so fields that are not meant
            // to change must first be loaded with FindRecord or NextRecord.
            dbCommand.CommandText = "UPDATE T_LAND SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_BILD = :F_BILD, F_KENNUNG = :F_KENNUNG WHERE F_INDEX = :F_INDEX;";

            dbCommand.Parameters.Add("F_SYNCID", szSyncId);
            dbCommand.Parameters.Add("F_TEXT", szText);
            dbCommand.Parameters.Add("F_BILD", picBild);
            dbCommand.Parameters.Add("F_KENNUNG", szKennung);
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
            // The int iIndex is formatted into the statement as a number. A missing row deletes
            // nothing and still returns true.
            string szSQL = String.Format("DELETE FROM T_LAND WHERE F_INDEX = {0}", iIndex);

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
