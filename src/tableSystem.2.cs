/*
 * Reads and writes rows of the T_SYSTEM table through static methods that share one set of static
 * fields as a buffer holding a single current record. Reading paths (NextRecord after OpenTable,
 * or FindRecord) copy a row into the fields via GetData. InsertRecord, UpdateRecord and
 * DeleteRecord then write from those same fields. Update and delete target whatever F_INDEX was
 * read last, so a record must be loaded (or iIndex set) before calling them.
 */
using System;
using System.Text;

using Devart.Data.Universal;

namespace Videola
{
    class tableSystem
    {
        /* Fieldnames seperat */
        public static int iIndex;
        public static string szKat;
        public static string szKey;
        public static string szWert;

        /// <summary>
        /// Private, so the class is never instantiated and is used only through its static members.
        /// </summary>
        private tableSystem(){}

        public static Int64 GetAnzahlSaetze(UniConnection dataBase)
        {
            // The cast to Int64 is an unboxing cast, so the provider must return the count as a
            // boxed Int64; any other numeric type throws InvalidCastException.
            UniCommand sqCommand = new UniCommand("SELECT COUNT(OID) FROM T_SYSTEM;", dataBase);
            return (System.Int64)sqCommand.ExecuteScalar();
        }

        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
        {
            UniDataReader sqReader;

            // szOrderBy is placed verbatim into the SQL text, so it must be a complete clause such
            // as "ORDER BY F_KEY", or empty for no ordering.
            UniCommand sqCommand = new UniCommand(string.Format("SELECT * FROM T_SYSTEM {0};", szOrderBy), dataBase);
            sqReader = sqCommand.ExecuteReader();

            return sqReader;
        }

        public static UniDataReader OpenTable(UniConnection dataBase, string szPKey, string szOrderBy)
        {
            UniDataReader sqReader;

            // Both arguments are inserted as raw SQL: szPKey must be a full clause including its
            // WHERE keyword, followed by szOrderBy.
            UniCommand sqCommand = new UniCommand(string.Format("SELECT * FROM T_SYSTEM {0} {1};", szPKey, szOrderBy), dataBase);
            sqReader = sqCommand.ExecuteReader();

            return sqReader;
        }

        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }

        public static bool NextRecord(UniDataReader sqReader)
        {
            // Because GetData always returns true, the result here only says whether a row was
            // read.
            if (sqReader.Read())
            {
                return GetData(sqReader);
            }
            else
            {
                return false;
            }
        }

        public static bool FindRecord(UniConnection dataBase, string szPKey)
        {
            bool bRetVal = false;
            UniDataReader sqReader;

            UniCommand sqCommand = new UniCommand(string.Format("SELECT * FROM T_SYSTEM WHERE {0};", szPKey), dataBase);
            sqReader = sqCommand.ExecuteReader();

            try
            {
                // Every matching row is read in turn, so the static fields end up holding the last
                // row; the result is true when at least one row matched.
                while (sqReader.Read())
                {
                    bRetVal = GetData(sqReader);
                }
            }
            finally
            {
                // Always close sqReader
                sqReader.Close();
            }

            return bRetVal;
        }

        public static bool GetData(UniDataReader sqReader)
        {
            // Each column is read in its own try block, so a failing column is logged and keeps
            // its previous value while the others still load; NULL becomes 0 or an empty string.
            try
            {
                iIndex = (int)(!sqReader.IsDBNull("F_INDEX") ? sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX")) : 0); //Long Integer
            }
            catch (Exception e)
            {
                procs.WriteErrorLog(e);
            }

            try
            {
                szKat = (!sqReader.IsDBNull("F_KAT") ? sqReader.GetString(sqReader.GetOrdinal("F_KAT")).Trim() : ""); //Text
            }
            catch (Exception e)
            {
                procs.WriteErrorLog(e);
            }

            try
            {
                szKey = (!sqReader.IsDBNull("F_KEY") ? sqReader.GetString(sqReader.GetOrdinal("F_KEY")).Trim() : ""); //Text
            }
            catch (Exception e)
            {
                procs.WriteErrorLog(e);
            }

            try
            {
                szWert = (!sqReader.IsDBNull("F_WERT") ? sqReader.GetString(sqReader.GetOrdinal("F_WERT")).Trim() : ""); //Text
            }
            catch (Exception e)
            {
                procs.WriteErrorLog(e);
            }

            return true;
        }

        public static bool InsertRecord(UniConnection dataBase)  // hinzufügen eines Datensatzes
        {
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = "INSERT INTO T_SYSTEM(F_KAT, F_KEY, F_WERT) VALUES(:F_KAT, :F_KEY, :F_WERT);";

            // Values come from the static fields; iIndex is neither sent nor refreshed, so it
            // still holds the last loaded row's index after the insert.
            sqCommand.Parameters.Add("F_KAT", szKat);
            sqCommand.Parameters.Add("F_KEY", szKey);
            sqCommand.Parameters.Add("F_WERT", szWert);

            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                procs.WriteErrorLog(e);
                return false;
            }

            return true;
        }

        public static bool UpdateRecord(UniConnection dataBase)  // Editieren des aktuellen Datensatzes
        {
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = "UPDATE T_SYSTEM SET F_KAT = :F_KAT, F_KEY = :F_KEY, F_WERT = :F_WERT WHERE F_INDEX = :F_INDEX;";

            sqCommand.Parameters.Add("F_KAT", szKat);
            sqCommand.Parameters.Add("F_KEY", szKey);
            sqCommand.Parameters.Add("F_WERT", szWert);
            sqCommand.Parameters.Add("F_INDEX", iIndex);

            // Failures are logged and reported as false instead of being thrown.
            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                procs.WriteErrorLog(e);
                return false;
            }

            return true;
        }

        public static bool DeleteRecord(UniConnection dataBase)  // löschen des aktuellen Datensatzes
        {
            // iIndex is formatted straight into the statement text, and if no row has that index,
            // nothing is deleted and true is still returned.
            string szSuchbegriff = String.Format("DELETE FROM T_SYSTEM WHERE F_INDEX = {0}", iIndex);
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = szSuchbegriff;
            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                procs.WriteErrorLog(e);
                return false;
            }

            return true;
        }
    }
}
