/*
 * Keeps one row of the T_BEWERTUNG table, a rating text with its image, in static fields and moves
 * it to and from the database. Reads go through OpenTable plus NextRecord, or through FindRecord,
 * and both end in GetData. Writes bind the current fields in InsertRecord, UpdateRecord,
 * UpdateSyncId and DeleteRecord, which target the row whose F_INDEX equals iIndex.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Devart.Data.Universal;
using System;
using System.Windows.Forms;

namespace Videola
{
    static class TableBewertung
    {
        /// <summary>
        /// Row key, read as a 32-bit value with GetInt32. It is the only selector for UpdateRecord,
        /// UpdateSyncId and DeleteRecord.
        /// </summary>
        public static int iIndex;
        public static string szSyncId;
        public static string szText;
        public static byte[] picBild;

        public static Int64 GetLastNr(UniConnection dataBase)
        {
            Int64 lNr = 0;

            UniCommand sqComnd;
            UniDataReader sqReader;

            // Returns 0 when SQLITE_SEQUENCE has no row for the table yet, as before the first
            // insert.
            sqComnd = new UniCommand("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_BEWERTUNG'", dataBase);
            sqReader = sqComnd.ExecuteReader();
            try
            {
                while (sqReader.Read())
                {
                    lNr = sqReader.GetInt64(0);
                }
            }
            finally
            {
                sqReader.Close();
            }

            return lNr;
        }

        public static Int64 GetAnzahlSaetze(UniConnection dataBase)
        {
            UniCommand sqComnd;
            Int64 lVal;

            sqComnd = new UniCommand("SELECT COUNT(OID) FROM T_BEWERTUNG;", dataBase);
            lVal = (Int64)sqComnd.ExecuteScalar();

            return lVal;
        }


        /// <summary>
        /// A failing query is caught and logged and null is returned, so callers must check for
        /// null before NextRecord or CloseTable. szOrderBy is appended directly and needs a leading
        /// space.
        /// </summary>
        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
        {
            try
            {
                UniCommand sqCommand = new UniCommand("SELECT * FROM T_BEWERTUNG" + szOrderBy, dataBase);
                return sqCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
                return null;
            }
        }
        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }


        /// <summary>
        /// Advances the reader and loads the new row. A false result at the end leaves the fields
        /// on the last row read.
        /// </summary>
        public static bool NextRecord(UniDataReader sqReader)
        {
            if (sqReader.Read())
            {
                GetData(sqReader);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// szKey is inserted verbatim as the WHERE condition. With several matches the last row
        /// wins, and false means no row matched and the fields were left as they were.
        /// </summary>
        public static bool FindRecord(UniConnection dataBase, string szKey)
        {
            bool bRetVal = false;

            UniCommand sqCommand;
            UniDataReader sqReader;

            sqCommand = new UniCommand("SELECT * FROM T_BEWERTUNG WHERE " + szKey, dataBase);
            sqReader = sqCommand.ExecuteReader();
            try
            {
                while (sqReader.Read())
                {
                    bRetVal = GetData(sqReader);
                }
            }
            finally
            {
                sqReader.Close();
            }

            return bRetVal;
        }

        /// <summary>
        /// Each column is read in its own try block. A failing read of F_INDEX, F_SYNCID or F_TEXT
        /// only logs and keeps the previous value. A null F_BILD, or an exception while reading the
        /// image, sets picBild to null. The method
        /// always returns true.
        /// </summary>
        public static bool GetData(UniDataReader sqReader)
        {
            try
            {
                if (sqReader.IsDBNull("F_INDEX"))
                {
                    iIndex = 0;
                }
                else
                {
                    iIndex = sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX"));
                }
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_SYNCID"))
                {
                    szSyncId = "";
                }
                else
                {
                    szSyncId = sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim();
                }
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_TEXT"))
                {
                    szText = "";
                }
                else
                {
                    szText = sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim();
                }
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (!sqReader.IsDBNull("F_BILD"))
                {
                    UniBlob val = sqReader.GetUniBlob("F_BILD");
                    var blob = new byte[val.Length];

                    val.Read(blob, 0, (int)val.Length);
                    picBild = blob;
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

            return true;
        }

        /// <summary>
        /// F_INDEX is omitted so the database assigns the key. iIndex is not updated; GetLastNr can
        /// be read afterwards.
        /// </summary>
        public static bool InsertRecord(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = "INSERT INTO T_BEWERTUNG(F_SYNCID, F_TEXT, F_BILD) " +
                 "VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";
            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_TEXT", szText);
            sqCommand.Parameters.Add("F_BILD", picBild);

            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }

        public static bool UpdateSyncId(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = "UPDATE T_BEWERTUNG SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";
            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_INDEX", iIndex);

            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rewrites text, sync id and image of the row keyed by iIndex. No update date is written
        /// here, and a key that matches no row still returns true.
        /// </summary>
        public static bool UpdateRecord(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = "UPDATE T_BEWERTUNG SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_BILD = :F_BILD WHERE F_INDEX = :F_INDEX";
            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_TEXT", szText);
            sqCommand.Parameters.Add("F_BILD", picBild);
            sqCommand.Parameters.Add("F_INDEX", iIndex);

            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }
        /// <summary>
        /// iIndex is written into the statement as decimal text. Success only means the statement
        /// ran, not that a row was removed.
        /// </summary>
        public static bool DeleteRecord(UniConnection dataBase)
        {
            string szAbfrage;
            UniCommand sqCommand;

            szAbfrage = "DELETE FROM T_BEWERTUNG WHERE F_INDEX = " + iIndex.ToString();
            sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = szAbfrage;
            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
                return false;
            }

            return true;

        }

    }
}
