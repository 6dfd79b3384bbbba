/*
 * Stores rows of category, key and value strings in the T_SYSTEM table of SQLite, one row at a
 * time through static fields. OpenTable (with or without a filter) and NextRecord, or FindRecord,
 * load a row into the fields through GetData. InsertRecord, UpdateRecord and DeleteRecord then
 * take their values from those shared fields. Write errors are logged and returned as false.
 */
using System;

using Devart.Data.Universal;


namespace Videola
{
    class TableSystem
    {
        /// <summary>
        /// Row key used by UpdateRecord and DeleteRecord. It is 0 after reading a NULL F_INDEX.
        /// </summary>
        public static int iIndex;
        public static string szKat;
        public static string szKey;
        public static string szWert;


        /// <summary>
        /// Private constructor; all members are static.
        /// </summary>
        private TableSystem()
        { }


        // -------- AnzahlSaetze ----------------------------------------------------------


        public static Int64 GetAnzahlSaetze(UniConnection dataBase)
        {
            // Counts every row through SQLite's OID row id alias, cast to Int64.
            String szSQL = "SELECT COUNT(OID) FROM T_" +"SYSTEM" + ";";

            UniCommand dbCommand = new UniCommand(szSQL, dataBase);

            return (Int64)dbCommand.ExecuteScalar();
        }

        //  ----------- Table -----------------------------------------------------------


        public static UniDataReader OpenTable(UniConnection dataBase, String szOrderBy)
        {
            // The table name already ends in a space, so szOrderBy may begin directly with ORDER
            // BY or be empty.
            string szSQL = "SELECT * FROM T_" + "SYSTEM " + szOrderBy + ";";
            UniCommand dbCommand = new UniCommand(szSQL, dataBase);

            return dbCommand.ExecuteReader();
        }


        public static UniDataReader OpenTable(UniConnection dataBase, String szPKey, String szOrderBy)
        {
            // szPKey and szOrderBy are raw SQL fragments joined with a space, for example "WHERE
            // F_INDEX = 1" and "ORDER BY F_KEY".
            string szSQL = "SELECT * FROM T_" + "SYSTEM " + szPKey + " " + szOrderBy + ";";
            UniCommand dbCommand = new UniCommand(szSQL, dataBase);

            // The caller owns the open reader and closes it with CloseTable.
            return dbCommand.ExecuteReader();
        }

        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }


        public static Boolean NextRecord(UniDataReader sqReader)
        {
            Boolean bReturn = false;

            // Returns false at the end of the reader. Otherwise the row is copied into the fields.
            if (sqReader.Read()) bReturn = GetData(sqReader);

            return bReturn;
        }


        public static Boolean FindRecord(UniConnection dataBase, String szPKey)
        {
            Boolean bReturn = false;
            // szPKey is a complete condition placed verbatim after WHERE.
            String szSQL = "SELECT * FROM T_" + "SYSTEM" + " WHERE " + szPKey + ";";

            UniCommand dbCommand = new UniCommand(szSQL, dataBase);
            UniDataReader sqReader = dbCommand.ExecuteReader();

            try
            {
                // With several matches, the last row stays in the fields. With none, false is
                // returned and the fields are unchanged.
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
            // Each column is read in its own try, so one failing column is logged without stopping
            // the others.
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
                // Trimmed, with NULL mapped to an empty string; the key and value columns follow
                // the same rule.
                szKat = sqReader.IsDBNull("F_KAT") == false ? sqReader.GetString(sqReader.GetOrdinal("F_KAT")).Trim() : "";
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }

            try
            {
                szKey = sqReader.IsDBNull("F_KEY") == false ? sqReader.GetString(sqReader.GetOrdinal("F_KEY")).Trim() : "";
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }

            try
            {
                szWert = sqReader.IsDBNull("F_WERT") == false ? sqReader.GetString(sqReader.GetOrdinal("F_WERT")).Trim() : "";
            }
            catch (Exception ex)

            {
                Procs.WriteErrorLog(ex);
            }

            // Always true; column errors appear only in the log.
            return true;
        }


        public static Boolean InsertRecord(UniConnection dataBase)
        {
            Boolean bReturn = false;
            UniCommand dbCommand = dataBase.CreateCommand();
            // F_INDEX is left for SQLite to assign. Nothing here checks whether the same category
            // and key already exist.
            dbCommand.CommandText = "INSERT INTO T_SYSTEM(F_KAT, F_KEY, F_WERT) VALUES(:F_KAT, :F_KEY, :F_WERT);";

            dbCommand.Parameters.Add("F_KAT", szKat);
            dbCommand.Parameters.Add("F_KEY", szKey);
            dbCommand.Parameters.Add("F_WERT", szWert);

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
            // Overwrites category, key and value of the row whose F_INDEX equals iIndex.
            dbCommand.CommandText = "UPDATE T_SYSTEM SET F_KAT = :F_KAT, F_KEY = :F_KEY, F_WERT = :F_WERT WHERE F_INDEX = :F_INDEX;";

            dbCommand.Parameters.Add("F_KAT", szKat);
            dbCommand.Parameters.Add("F_KEY", szKey);
            dbCommand.Parameters.Add("F_WERT", szWert);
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
            // The int iIndex becomes a plain number in the SQL. If no row matches, nothing is
            // removed and true is returned.
            string szSQL = String.Format("DELETE FROM T_SYSTEM WHERE F_INDEX = {0}", iIndex);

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
