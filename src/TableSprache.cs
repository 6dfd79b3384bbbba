/*
 * Reads and writes rows of the T_SPRACHE table in SQLite through the Devart universal provider,
 * and holds exactly one row at a time in static fields. The reading methods are NextRecord (after
 * OpenTable) and FindRecord, and both fill those fields through GetData. InsertRecord,
 * UpdateRecord, UpdateSyncId and DeleteRecord read the same fields back as their input, so a
 * caller must load or set the fields before calling a writing method. Since the fields are static,
 * all callers share one current record. Write failures are logged and returned as false instead of
 * being thrown.
 */
using System;

using Devart.Data.Universal;


namespace Videola
{
    class TableSprache
    {
        /// <summary>
        /// Key of the current row. The update and delete methods use it to choose the row, and
        /// GetData sets it to 0 when F_INDEX is NULL.
        /// </summary>
        public static int iIndex;
        public static string szSyncId;
        public static string szText;
        public static string szKennung;
        /// <summary>
        /// Picture bytes from F_BILD. Insert and update pass them unchanged as the F_BILD
        /// parameter.
        /// </summary>
        public static byte[] picBild;


        /// <summary>
        /// Private so the class is never instantiated; every member is static.
        /// </summary>
        private TableSprache()
        { }


        // -------- GetLastNr -------------------------------------------------------------


        public static Int64 GetLastNr(UniConnection dataBase)
        {
            // SQLITE_SEQUENCE keeps the highest row id ever handed out to each AUTOINCREMENT
            // table, so deleting rows does not lower it. After three inserts and one delete it
            // still reads 3.
            String szSQL = "SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_" + "SPRACHE" + "'";
            // Stays 0 when the table has no entry in SQLITE_SEQUENCE, which is the case before its
            // first insert.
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
                // Closed in finally so the reader is released even if GetInt64 throws.
                sqReader.Close();
            }
            return iReturn;
        }


        // -------- AnzahlSaetze ----------------------------------------------------------


        public static Int64 GetAnzahlSaetze(UniConnection dataBase)
        {
            // OID is SQLite's alias for the row id, so this counts every row. The cast below
            // expects the count to come back as a 64-bit integer.
            String szSQL = "SELECT COUNT(OID) FROM T_" + "SPRACHE"  + ";";

            UniCommand dbCommand = new UniCommand(szSQL, dataBase);

            return (Int64)dbCommand.ExecuteScalar();
        }


        //  ----------- Table -----------------------------------------------------------


        public static UniDataReader OpenTable(UniConnection dataBase, String szOrderBy)
        {
            // szOrderBy is appended directly after the table name, so it must be empty or begin
            // with a space, for example " ORDER BY F_TEXT".
            string szSQL = "SELECT * FROM T_" + "SPRACHE" + szOrderBy + ";";
            UniCommand dbCommand = new UniCommand(szSQL, dataBase);

            // The reader stays open and belongs to the caller, who walks it with NextRecord and
            // releases it with CloseTable.
            return dbCommand.ExecuteReader();
        }


        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }   


        public static Boolean NextRecord(UniDataReader sqReader)
        {
            Boolean bReturn = false;

            if (sqReader.Read()) bReturn = GetData(sqReader);

            return bReturn;
        }


        public static Boolean FindRecord(UniConnection dataBase, String szKey)
        {
            Boolean bReturn = false;
            // szKey goes in verbatim after WHERE, so it must be a complete SQL condition such as
            // "F_INDEX = 5".
            String szSQL = "SELECT * FROM T_" + "SPRACHE" + " WHERE " + szKey+ ";";

            UniCommand dbCommand = new UniCommand(szSQL, dataBase);
            UniDataReader sqReader = dbCommand.ExecuteReader();

            try
            {
                // When several rows match, each one overwrites the fields and the last one wins.
                // When none match, the result stays false and the fields keep their earlier
                // values.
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
            // Each column is read in its own try block, so a failing column is logged and the
            // remaining columns are still loaded.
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
                // Text is trimmed and NULL becomes an empty string, so a successful read never
                // leaves these fields null.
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
                    // The blob length sets the array size. The Int32 cast in the Read call limits
                    // a picture to what fits in an int.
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

            // Always returns true, so errors in single columns show up only in the error log.
            return true;
        }


        public static Boolean InsertRecord(UniConnection dataBase)
        {
            Boolean bReturn = false;
            UniCommand dbCommand = dataBase.CreateCommand();
            // F_INDEX is left out, so SQLite assigns it; GetLastNr can report the new value
            // afterwards.
            dbCommand.CommandText = "INSERT INTO T_SPRACHE(F_SYNCID, F_TEXT, F_KENNUNG, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_KENNUNG, :F_BILD);";

            dbCommand.Parameters.Add("F_SYNCID", szSyncId);
            dbCommand.Parameters.Add("F_TEXT", szText);
            dbCommand.Parameters.Add("F_KENNUNG", szKennung);
            dbCommand.Parameters.Add("F_BILD", picBild);

            try
            {
                dbCommand.ExecuteNonQuery();
                // Reached only when ExecuteNonQuery did not throw. A statement that matches no row
                // still counts as success.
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
            // Changes only F_SYNCID of the row whose F_INDEX equals iIndex, and leaves text, code
            // and picture as they are.
            dbCommand.CommandText = "UPDATE T_SPRACHE SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";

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
            dbCommand.CommandText = "UPDATE T_SPRACHE SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_KENNUNG = :F_KENNUNG, F_BILD = :F_BILD WHERE F_INDEX = :F_INDEX;";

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
            // iIndex is an int, so formatting it into the SQL always yields a plain number. If no
            // row has that index, nothing is deleted and true is still returned.
            string szSQL = String.Format("DELETE FROM T_SPRACHE WHERE F_INDEX = {0}", iIndex);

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
