/*
 * Maps the SQLite table T_TONFORMAT onto one shared record held in static fields. Reading methods
 * copy a row into iIndex, szSyncId, szText and picBild through GetData, and writing methods send
 * those same fields back as parameters. Because the whole program shares these fields, a caller
 * loads or sets them and then calls InsertRecord, UpdateRecord, UpdateSyncId or DeleteRecord
 * before any other row is read. A table scan runs as OpenTable, then NextRecord until it returns
 * false, then CloseTable. Write methods log database errors through Procs.WriteErrorLog and return
 * false instead of throwing.
 */
using System;
using Devart.Data.Universal;
using Devart.Common;

namespace Videola
{
    /// <summary>
    ///  Die SQLite-Datenbank Tabelle T_TONFORMAT verwalten
    /// </summary>
    class TableTonformat
    {
        #region Datafieds
        /// <summary>
        /// Entspricht F_INDEX - int AUTOINC NOT NULL,
        /// </summary>
        public static int iIndex;

        /// <summary>
        /// Entspricht F_SYNCID - TEXT,
        /// </summary>
        public static string szSyncId;

        /// <summary>
        /// Entspricht F_TEXT - tinytext NOT NULL,
        /// </summary>
        public static string szText;

        /// <summary>
        /// Entspricht F_BILD - bitmap,
        /// </summary>
        public static byte[] picBild;
        #endregion Datafieds
        #region Constructors
        /// <summary>
        /// Private so that no instance is ever made; the class is used only through its static
        /// members.
        /// </summary>
        private TableTonformat()
        {
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Hier wird die letzte verwendete Autoinc Nummer aus der SQLite - Tabelle SQLite_Sequence gelesen.
        /// </summary>
        /// <returns></returns>
        public static Int64 GetLastNr(UniConnection dataBase)
        {
            // Stays 0 when SQLite_Sequence has no row for T_TONFORMAT, as before the first insert
            // into the table; if rows are read, the loop keeps the last one.
            Int64 lLastNr = 0;
            UniCommand sqCommand = new UniCommand("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_TONFORMAT'", dataBase);
            UniDataReader sqReader = sqCommand.ExecuteReader();

            using (sqReader)
            {
                while (sqReader.Read())
                {
                    lLastNr = sqReader.GetInt64(0);
                }
            }

            // Right after InsertRecord this is the F_INDEX just assigned; it is the highest number
            // ever handed out, so after rows 1 to 17 were inserted and 17 deleted it is still 17.
            return lLastNr;
        }

        /// <summary>
        /// Abfragen wieviele Datensätze die Tabelle T_TONFORMAT hat.
        /// </summary>
        /// <returns>Long-Wert</returns>
        public static Int64 GetAnzahlSaetze(UniConnection dataBase)
        {
            // Counts rows through OID, SQLite's built-in row id, so NULL columns do not affect the
            // count, and an empty table gives 0.
            UniCommand sqCommand = new UniCommand("SELECT COUNT(OID) FROM T_TONFORMAT;", dataBase);

            return (Int64)sqCommand.ExecuteScalar();
        }

        /// <summary>
        /// Öffnet die Tabelle T_TONFORMAT (lesend)
        /// </summary>
        /// <param name="szOrderBy">Sortierung als string, zu Beginn mit Leerzeichen</param>
        /// <returns>ein UniDataReader - Objekt</returns>
        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
        {
            // szOrderBy is appended unchanged, so " ORDER BY F_TEXT" yields "SELECT * FROM
            // T_TONFORMAT ORDER BY F_TEXT;" and an empty string gives the rows unsorted.
            UniCommand sqCommand = new UniCommand("SELECT * FROM T_TONFORMAT" + szOrderBy + ";", dataBase);

            // The caller owns this open reader, reads rows from it with NextRecord and must hand
            // it to CloseTable afterwards.
            return sqCommand.ExecuteReader();
        }

        /// <summary>
        /// Schließt die Tabelle T_TONFORMAT
        /// </summary>
        /// <param name="sqReader">UniDataReader Objekt</param>
        /// <returns>ein UniDataReader - Objekt</returns>
        public static void CloseTable(UniDataReader sqReader)
        {
            // Ends the scan; NextRecord must not be called on this reader afterwards.
            sqReader.Close();
        }

        /// <summary>
        /// Liest den nächsten Datensatz aus der Tabelle T_TONFORMAT
        /// </summary>
        /// <param name="reader">das UniDataReader Objekt</param>
        /// <returns>True bei Erfolg, False wenn EOF erreicht</returns>
        public static bool NextRecord(UniDataReader sqReader)
        {
            // Read moves to the next row first, and only then does GetData copy it into the static
            // fields; GetData always returns true, so false here means only that the rows are used
            // up.
            if (sqReader.Read())
                return GetData(sqReader);
            else
                return false;
        }

        /// <summary>
        /// Sucht den ersten Datensatz entsprechend des Paramters.
        /// </summary>
        /// <returns>True bei Erfolg, False wenn nichts gefunden</returns>
        public static bool FindRecord(UniConnection dataBase, string szKey)
        {
            bool bFind = false;
            // szKey is a complete WHERE condition inserted as text, for example "F_INDEX = 3"
            // gives "SELECT * FROM T_TONFORMAT WHERE F_INDEX = 3;".
            UniCommand sqCommand = new UniCommand("SELECT * FROM T_TONFORMAT WHERE " + szKey + ";", dataBase);
            UniDataReader sqReader = sqCommand.ExecuteReader();

            using (sqReader)
            {
                // Every matching row goes through GetData, so with several matches the static
                // fields end up holding the last row read.
                while (sqReader.Read())
                {
                    bFind = GetData(sqReader);
                }
            }

            // With no match the static fields keep whatever they held before, and the result is
            // false.
            return bFind;
        }

        /// <summary>
        /// Die Datenfelder mit den übergebenen Werten des DataReader Objekt zuweisen.
        /// </summary>
        /// <returns>True bei Erfolg, False im Fehlerfall</returns>
        public static bool GetData(UniDataReader sqReader)
        {
            try
            {
                // Each column has its own try block, so a failing column is logged and the others
                // are still copied; a failed column keeps its previous value, except F_BILD, which
                // is reset to null.
                if(sqReader.IsDBNull("F_INDEX") == false)
                    iIndex = sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX"));
                else
                    iIndex = 0;
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
            }

            try
            {
                if (sqReader.IsDBNull("F_SYNCID") == false)
                    szSyncId = sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim();
                else
                    szSyncId = "";
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
            }

            try
            {
                if (sqReader.IsDBNull("F_TEXT") == false)
                    szText = sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim();
                else
                    szText = "";
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
            }

            try
            {
                // The BLOB is copied with a single Read into a new array of its full length, so
                // picBild gets an array of its own rather than the reader's data.
                if (sqReader.IsDBNull("F_BILD") == false)
                {
                    UniBlob dbBild = sqReader.GetUniBlob("F_BILD");
                    byte[] byteBlob = new byte[dbBild.Length];
                    dbBild.Read(byteBlob, 0, (int)dbBild.Length);
                    picBild = byteBlob;
                }
                else
                    picBild = null;
            }
            catch (Exception e)
            {
                picBild = null;
                Procs.WriteErrorLog(e);
            }

            // Reached in every case, so the result is always true and read errors show up only in
            // the error log.
            return true;
        }

        /// <summary>
        /// Fügt einen neuen Eintrag in die Tabelle T_TONFORMAT hinzu
        /// </summary>
        /// <returns>True bei Erfolg, False im Fehlerfall</returns>
        public static bool InsertRecord(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();

            // F_INDEX is left out so that SQLite assigns the next autoincrement number; iIndex is
            // not updated, and GetLastNr can read the new number afterwards.
            sqCommand.CommandText = "INSERT INTO T_TONFORMAT(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD);";
            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_TEXT", szText);
            sqCommand.Parameters.Add("F_BILD", picBild);

            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Die SyncId in die Tabelle T_TONFORMAT aktualisieren
        /// </summary>
        /// <returns>True bei Erfolg, False im Fehlerfall</returns>
        public static bool UpdateSyncId(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();

            // Changes only F_SYNCID of the row whose F_INDEX equals iIndex, so iIndex must come
            // from an earlier read; an index that matches no row changes nothing and still returns
            // true.
            sqCommand.CommandText = "UPDATE T_TONFORMAT SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";
            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_INDEX", iIndex);

            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Aktualisiert einen Eintrag in der Tabelle T_TONFORMAT
        /// </summary>
        /// <returns>True bei Erfolg, False im Fehlerfall</returns>
        public static bool UpdateRecord(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();

            // Overwrites all three data columns at once, so every field, picBild included, must
            // hold the wanted value and not just the changed one; an earlier GetData fills them
            // all.
            sqCommand.CommandText = "UPDATE T_TONFORMAT SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_BILD = :F_BILD WHERE F_INDEX = :F_INDEX;";
            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_TEXT", szText);
            sqCommand.Parameters.Add("F_BILD", picBild);
            sqCommand.Parameters.Add("F_INDEX", iIndex);

            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Löscht einen Eintrag in der Tabelle T_TONFORMAT
        /// </summary>
        /// <returns>True bei Erfolg, False im Fehlerfall</returns>
        public static bool DeleteRecord(UniConnection dataBase)
        {
            // iIndex is an int and is formatted into the text, for example "DELETE FROM
            // T_TONFORMAT WHERE F_INDEX = 5"; an index that matches no row deletes nothing and
            // still returns true.
            string szComText = string.Format("DELETE FROM T_TONFORMAT WHERE F_INDEX = {0}", iIndex);
            UniCommand sqCommand = dataBase.CreateCommand();

            sqCommand.CommandText = szComText;

            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
                return false;
            }
            return true;
        }
        #endregion Methods
    }
}
