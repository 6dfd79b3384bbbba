/*
 * Reads and writes the SQLite table T_AUFLOESUNG through the Uni provider, keeping one current row
 * in the static fields iIndex, szSyncId, szText and picBild. GetData copies a reader row into
 * those fields, and FindRecord and NextRecord use it, so after a read the fields describe that
 * row. The insert and update methods send the fields back as parameters, and DeleteRecord uses
 * iIndex alone. All callers share this single copy of the row.
 */
using Devart.Data.Universal;
using System;
using System.Data;




namespace Videola {
    /// <summary>
    /// Summary description for TableAufloesung.
    /// </summary>
    class TableAufloesung {
        //************************************************
        //* VARIABLES T_AUFLOESUNG
        //************************************************
        public static int iIndex;        // Primary
        public static string szSyncId;
        public static string szText;
        public static byte[] picBild;

        private TableAufloesung() {
        }

        //*************************************************
        //* Datensätze
        //*************************************************
        public static long GetLastNr(UniConnection dataBase) {
            // Reads SQLite's AUTOINCREMENT counter for this table, which is the last key handed
            // out and does not drop when rows are deleted. It returns 0 when the table has no
            // counter row yet.
            long lResult = 0;
            UniCommand cmd = new UniCommand("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_AUFLOESUNG'", dataBase);
            UniDataReader reader = cmd.ExecuteReader();
            try {
                while(reader.Read()) {
                    lResult = reader.GetInt64(0);
                }
            } finally {
                // Always call Close when done reading.
                reader.Close();
            }
            return lResult;
        }

        public static long GetAnzahlSaetze(UniConnection dataBase) {
            // COUNT(OID) counts rows through SQLite's rowid; the unboxing cast needs the provider
            // to return a 64-bit value.
            UniCommand cmd = new UniCommand("SELECT COUNT(OID) FROM T_AUFLOESUNG;", dataBase);
            return (long)cmd.ExecuteScalar();
        }

        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy) {
            // szOrderBy is appended with no space, so the caller passes either an empty string or
            // a clause with a leading space, such as " ORDER BY F_TEXT". The returned reader stays
            // open until CloseTable.
            UniCommand cmd = new UniCommand("SELECT * FROM T_AUFLOESUNG" + szOrderBy + ";", dataBase);
            return cmd.ExecuteReader();
        }

        public static void CloseTable(UniDataReader sqReader) {
            sqReader.Close();
        }

        /// <summary>
        /// Returns false at the end of the reader; otherwise the row is copied into the static
        /// fields.
        /// </summary>
        public static bool NextRecord(UniDataReader sqReader) {
            if(sqReader.Read()) {
                return GetData(sqReader);
            }
            return false; ;
        }

        public static bool FindRecord(UniConnection dataBase, string szKey) {
            bool bFound = false;

            // szKey goes into the statement as raw SQL after WHERE. If several rows match, the
            // fields end up holding the last one; if none match, the fields keep their old values
            // and false is returned.
            UniCommand cmd = new UniCommand("SELECT * FROM T_AUFLOESUNG WHERE " + szKey + ";", dataBase);
            UniDataReader reader = cmd.ExecuteReader();
            try {
                while(reader.Read()) {
                    bFound = GetData(reader);
                }
            } finally {
                // Always call Close when done reading.
                reader.Close();
            }

            return bFound;
        }

        /// <summary>
        /// Each column is read in its own try, so a failing column is logged and keeps its previous
        /// value while the others still load. The method always returns true.
        /// </summary>
        public static bool GetData(UniDataReader sqReader) {
            //*****************************************************************
            //* Hole Tabellenwerte in Public
            //*****************************************************************
            try {
                iIndex = sqReader.IsDBNull("F_INDEX") ? 0 : sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX"));
            } catch(Exception ex) {
                Procs.WriteErrorLog(ex);
            }

            try {
                szSyncId = sqReader.IsDBNull("F_SYNCID") ? "" : sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim();
            } catch(Exception ex) {
                Procs.WriteErrorLog(ex);
            }

            try {
                szText = sqReader.IsDBNull("F_TEXT") ? "" : sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim();
            } catch(Exception ex) {
                Procs.WriteErrorLog(ex);
            }

            try {
                // When F_BILD is NULL, picBild is cleared.
                if(!sqReader.IsDBNull("F_BILD")) {
                    UniBlob blob = sqReader.GetUniBlob("F_BILD");
                    // The whole blob is copied into a new array sized by its length.
                    byte[] bColumnData = new byte[blob.Length];
                    _ = blob.Read(bColumnData, 0, (int)blob.Length);
                    picBild = bColumnData;
                } else {
                    picBild = null;
                }
            } catch(Exception ex) {
                picBild = null;
                Procs.WriteErrorLog(ex);
            }
            return true;
        }

        public static bool InsertRecord(UniConnection dataBase) {
            // F_INDEX is left for the database to assign, and iIndex is not changed; afterwards,
            // GetLastNr reads the table's counter. Failures are logged and return false.
            UniCommand cmdInsert = dataBase.CreateCommand();
            // Insert into a table.
            cmdInsert.CommandText =
                "INSERT INTO T_AUFLOESUNG(F_SYNCID, F_TEXT, F_BILD) " +
                "VALUES(:F_SYNCID, :F_TEXT, :F_BILD);";
            cmdInsert.Parameters.Add("F_SYNCID", szSyncId);
            cmdInsert.Parameters.Add("F_TEXT", szText);
            cmdInsert.Parameters.Add("F_BILD", picBild);
            try {
                _ = cmdInsert.ExecuteNonQuery();
            } catch(Exception ex) {
                Procs.WriteErrorLog(ex);
                return false;
            }
            return true;
        }

        public static bool UpdateSyncId(UniConnection dataBase) {
            UniCommand cmdUpdate = dataBase.CreateCommand();
            // Update a table.
            cmdUpdate.CommandText = "UPDATE T_AUFLOESUNG SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";
            cmdUpdate.Parameters.Add("F_SYNCID", szSyncId);
            cmdUpdate.Parameters.Add("F_INDEX", iIndex);
            try {
                _ = cmdUpdate.ExecuteNonQuery();
            } catch(Exception ex) {
                Procs.WriteErrorLog(ex);
                return false;
            }
            return true;
        }

        public static bool UpdateRecord(UniConnection dataBase) {
            UniCommand cmdUpdate = dataBase.CreateCommand();
            // Update a table.
            cmdUpdate.CommandText =
                "UPDATE T_AUFLOESUNG SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_BILD = :F_BILD WHERE F_INDEX = :F_INDEX;";
            cmdUpdate.Parameters.Add("F_SYNCID", szSyncId);
            cmdUpdate.Parameters.Add("F_TEXT", szText);
            cmdUpdate.Parameters.Add("F_BILD", picBild);
            cmdUpdate.Parameters.Add("F_INDEX", iIndex);
            try {
                _ = cmdUpdate.ExecuteNonQuery();
            } catch(Exception ex) {
                Procs.WriteErrorLog(ex);
                return false;
            }
            return true;
        }

        public static bool DeleteRecord(UniConnection dataBase) {
            // Removes the row whose key is the current iIndex; the static fields keep the deleted
            // row's values.
            string szSql = string.Format("DELETE FROM T_AUFLOESUNG WHERE F_INDEX = {0}", iIndex);
            UniCommand cmdDelete = dataBase.CreateCommand();
            // delete from a table.
            cmdDelete.CommandText = szSql;
            try {
                _ = cmdDelete.ExecuteNonQuery();
            } catch(Exception ex) {
                Procs.WriteErrorLog(ex);
                return false;
            }
            return true;
        }
    }
}
