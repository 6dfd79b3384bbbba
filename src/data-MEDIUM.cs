/*
 * Provides four static record buffers over a Devart UniConnection, one each for the SQLite tables
 * T_MEDIUM, T_LAND, T_BEWERTUNG and T_GENRE. Each class holds one current row in public static
 * fields. GetData copies a reader row into those fields, and InsertRecord, UpdateRecord,
 * UpdateSyncId and DeleteRecord write from them, with F_INDEX as the row key. A caller either
 * walks a table with OpenTable, repeated NextRecord calls and CloseTable, or loads a single row
 * with FindRecord, then changes the fields and calls a write method. Every caller shares these
 * fields, so each read replaces whatever the previous read left there.
 */
using System;
using System.Data;
using System.Data.Common;
using Devart.Data.Universal;

namespace Videola
{
    /// <summary>
    /// Access class for T_MEDIUM with only static members. The fields below are the single record
    /// buffer for this table in the whole program.
    /// </summary>
    class tableMedium
    {
        /// <summary>
        /// Row key taken from F_INDEX. It is 0 until a row has been read or when the column is
        /// NULL. It selects the target row for UpdateSyncId, UpdateRecord and DeleteRecord.
        /// </summary>
        public static int       iIndex          = 0;
        /// <summary>
        /// Trimmed F_SYNCID of the last row read, or an empty string when the column is NULL. It is
        /// null until the first read or assignment.
        /// </summary>
        public static string    szSyncId;
        public static string    szText;
        /// <summary>
        /// Raw bytes of the F_BILD blob. It is null when the column is NULL or when reading it
        /// failed.
        /// </summary>
        public static byte[]    picBild         = null;
        
        /// <summary>
        /// Private, so no instance can be created; callers use the class name directly.
        /// </summary>
        private tableMedium()
        {
        }

        /// <summary>
        /// Reads the value SQLite keeps in SQLITE_SEQUENCE for T_MEDIUM, which is the highest key
        /// issued by AUTOINCREMENT. It returns 0 when the table has no entry there, for example
        /// before the first insert.
        /// </summary>
        public static long GetLastNr(UniConnection dataBase)
        {
            long lLastNr = 0;

            // Exceptions from building or running the query are not caught here and reach the
            // caller.
            UniCommand objCommand = new UniCommand( ("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_MEDIUM'"), dataBase);
            UniDataReader objReader = objCommand.ExecuteReader();
            
            try
            {
                // At most one row is expected. If several came back, the value from the last row
                // would be returned.
                while ( objReader.Read() )
                {
                    lLastNr = objReader.GetInt64(0);
                }
            }
            finally
            {
                // Runs in finally, so the reader is released even if GetInt64 throws.
                objReader.Close();
            }

            return( lLastNr );
        }

        public static long GetAnzahlSaetze( UniConnection dataBase )
        {
            // COUNT over OID, which is SQLite's alias for rowid, counts every row no matter what
            // the other columns contain.
            UniCommand picCommand = new UniCommand( ("SELECT COUNT(OID) FROM T_MEDIUM;"), dataBase );

            // The cast unboxes directly, so ExecuteScalar must return a boxed long. Any other
            // boxed type throws InvalidCastException, and this method does not catch it.
            return( (long) picCommand.ExecuteScalar() );
        }

        // Öffnet zu lesendes Sqlite Objekt
        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
        {
            // szOrderBy is appended with no separator, so it must start with a space: " ORDER BY
            // F_TEXT" gives "SELECT * FROM T_MEDIUM ORDER BY F_TEXT;". Pass an empty string for no
            // ordering. The returned reader stays open and belongs to the caller.
            UniCommand picCommand = new UniCommand("SELECT * FROM T_MEDIUM" + szOrderBy + ";", dataBase);
            return (picCommand.ExecuteReader());
        }
        
        // Schliesst zu lesendes Sqlite Objekt
        public static void CloseTable(UniDataReader sqReader)
        {
            // Call this after the NextRecord loop ends, including on an early exit, because
            // OpenTable never closes its reader.
            sqReader.Close();
        }

        // Lies Daten aus DB
        public static bool NextRecord(UniDataReader sqReader)
        {
            // Fetch the records from result cursor
            if (sqReader.Read())
                return (GetData(sqReader));
            else
                return( false );
        }

        /// <summary>
        /// Loads the matching row into the static fields. szKey is a complete SQL condition that
        /// goes after WHERE, for example "F_INDEX = 5".
        /// </summary>
        public static bool FindRecord(UniConnection dataBase, string szKey)
        {
            bool bFound = false;

            UniCommand picCommand = new UniCommand(( "SELECT * FROM T_MEDIUM WHERE " + szKey + ";" ), dataBase );
            UniDataReader picReader = picCommand.ExecuteReader();
            
            try
            {
                // Every matching row is copied in turn, so with several matches the fields hold
                // the last one. With no match the fields keep their earlier values and the method
                // returns false.
                while ( picReader.Read() )
                {
                    // GetData always returns true, so bFound becomes true as soon as one row has
                    // been read.
                    bFound = GetData(picReader);
                }
            }
            finally
            {
                // Runs in finally, so the reader is released even when Read or GetData throws.
                picReader.Close();
            }

            return (bFound);
        }

        // lese Daten
        public static bool GetData(UniDataReader sqReader)
        {
            // Each column is read in its own try block. A failure in one column is logged and the
            // other columns are still read. The field that failed keeps its previous value.
            try
            {
                // A NULL key becomes 0. IsDBNull and GetUniBlob take the column name directly,
                // while GetInt32 and GetString need GetOrdinal to turn the name into a position.
                iIndex = (!sqReader.IsDBNull("F_INDEX")) ? sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX")) : (Int32)0;
            }
            catch ( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                // Whitespace is trimmed from both ends, so a stored "  X " comes back as "X". A
                // later UpdateRecord then writes the trimmed text back to the table.
                szSyncId = (!sqReader.IsDBNull("F_SYNCID")) ? sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim() : ("");
            }
            catch( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                szText = (!sqReader.IsDBNull("F_TEXT")) ? sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim() : ("");
            }
            catch( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                // The blob is copied into a new array of its own length, so picBild never shares a
                // buffer with the reader.
                if (!sqReader.IsDBNull("F_BILD"))
                {
                    UniBlob b = sqReader.GetUniBlob("F_BILD");

                    // The length is narrowed to int because array sizes and Read counts are int.
                    int iLen = (int)b.Length;

                    // Create a byte array to hold the databuffer
                    byte[] picImageBytes = new byte[iLen];

                    // Fills the array from offset 0 with iLen bytes before it replaces the
                    // previous picBild.
                    b.Read(picImageBytes, 0, iLen);

                    picBild = picImageBytes;
                }
                else
                    picBild = null;
            }
            catch (Exception ex)
            {
                // Unlike the other fields, a failed blob read clears picBild. This stops the
                // picture of an earlier row from staying attached to this one.
                picBild = null;
                procs.WriteErrorLog(ex);
            }
            // Always returns true, even if every column failed. The only record of a failure is
            // the log entry.
            return ( true );
        }

        // Hinzufügen eines Records
        public static bool InsertRecord(UniConnection dataBase)
        {
            // Create the command object 
            UniCommand CmdTest = dataBase.CreateCommand();
            // F_INDEX is left out, so the database assigns the key. iIndex is not updated
            // afterwards. For an AUTOINCREMENT table, GetLastNr can read the new value.
            CmdTest.CommandText = "INSERT INTO T_MEDIUM(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD);";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID",  szSyncId);
            // The fields are bound to the :F_ placeholders as parameter values, so text and bytes
            // are never spliced into the SQL string.
            CmdTest.Parameters.Add("F_TEXT",    szText);
            // picBild is bound as it is, including when it is null.
            CmdTest.Parameters.Add("F_BILD",    picBild);

            try
            {
                // Returns true on success without checking how many rows were inserted.
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A database error is logged and reported as false instead of being thrown.
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }

        // Update syncid eines Records
        public static bool UpdateSyncId(UniConnection dataBase)
        {
            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            // Changes only the sync id of the row whose key is iIndex and leaves text and picture
            // untouched. iIndex must already hold that row's key, from FindRecord, NextRecord or a
            // direct assignment.
            CmdTest.CommandText = "UPDATE T_MEDIUM SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID", szSyncId);
            // If no row has this key, nothing changes and the method still returns true.
            CmdTest.Parameters.Add("F_INDEX", iIndex);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }
            // return successful result
            return (true);
        }

        // Updating a record
        public static bool UpdateRecord(UniConnection dataBase)
        {
            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            // Overwrites all three data columns of the row keyed by iIndex with the current field
            // values. Read the row first, or set every field, so that stale values from another
            // row are not written.
            CmdTest.CommandText = "UPDATE T_MEDIUM SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_BILD = :F_BILD WHERE F_INDEX = :F_INDEX;";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID",  szSyncId);
            CmdTest.Parameters.Add("F_TEXT",    szText);
            CmdTest.Parameters.Add("F_BILD",    picBild);
            // Binds iIndex as the key in the WHERE clause.
            CmdTest.Parameters.Add("F_INDEX",   iIndex);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }

        // Deleting Record
        public static bool DeleteRecord(UniConnection dataBase)
        {
            // The int key is written into the SQL text as a number: iIndex 42 gives "DELETE FROM
            // T_MEDIUM WHERE F_INDEX = 42". With the default of 0, only a row whose key is 0 would
            // match.
            string strSQL = "DELETE FROM T_MEDIUM WHERE F_INDEX = " + iIndex.ToString();

            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            CmdTest.CommandText = strSQL;

            try
            {
                // Returns true even when no row had that key, because the affected row count is
                // not checked.
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }
    } // Medium

    /// <summary>
    /// Same record-buffer pattern for T_LAND, with an extra text column F_KENNUNG that GetData,
    /// InsertRecord and UpdateRecord also carry.
    /// </summary>
    class tableLand
    {
        public static int       iIndex = 0;
        public static string    szSyncId;
        public static string    szText;
        /// <summary>
        /// Trimmed F_KENNUNG of the last row read, or an empty string when the column is NULL.
        /// </summary>
        public static string    szKennung;
        public static byte[]    picBild = null;
        
        private tableLand()
        {
        }

        public static long GetLastNr(UniConnection dataBase)
        {
            long lLastNr = 0;

            // Reads the AUTOINCREMENT counter for T_LAND and returns 0 when SQLITE_SEQUENCE has no
            // entry for it.
            UniCommand objCommand = new UniCommand( ("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_LAND'"), dataBase);
            UniDataReader objReader = objCommand.ExecuteReader();
            
            try
            {
                while ( objReader.Read() )
                {
                    lLastNr = objReader.GetInt64(0);
                }
            }
            finally
            {
                // Runs in finally so the reader is closed even if GetInt64 throws.
                objReader.Close();
            }

            return( lLastNr );
        }

        public static long GetAnzahlSaetze( UniConnection dataBase )
        {
            UniCommand picCommand = new UniCommand( ("SELECT COUNT(OID) FROM T_LAND;"), dataBase );

            // Needs a boxed long from ExecuteScalar, because the direct unboxing cast throws for
            // any other type.
            return( (long) picCommand.ExecuteScalar() );
        }

        // Öffnet zu lesendes Sqlite Objekt
        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
        {
            // szOrderBy must begin with a space, as in " ORDER BY F_KENNUNG", because nothing
            // separates it from the table name. The caller must pass the open reader to
            // CloseTable.
            UniCommand picCommand = new UniCommand("SELECT * FROM T_LAND" + szOrderBy + ";", dataBase);
            return (picCommand.ExecuteReader());
        }
        
        // Schliesst zu lesendes Sqlite Objekt
        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }

        // Lies Daten aus DB
        public static bool NextRecord(UniDataReader sqReader)
        {
            // Fetch the records from result cursor
            if (sqReader.Read())
                return (GetData(sqReader));
            else
                return( false );
        }

        /// <summary>
        /// szKey is a full condition that goes after WHERE, such as "F_KENNUNG = 'DE'". The fields
        /// end up holding the last matching row.
        /// </summary>
        public static bool FindRecord(UniConnection dataBase, string szKey)
        {
            bool bFound = false;

            UniCommand picCommand = new UniCommand(( "SELECT * FROM T_LAND WHERE " + szKey + ";" ), dataBase );
            UniDataReader picReader = picCommand.ExecuteReader();
            
            try
            {
                while ( picReader.Read() )
                {
                    // Returns true once any row has been copied, because GetData never returns
                    // false.
                    bFound = GetData(picReader);
                }
            }
            finally
            {
                picReader.Close();
            }

            return ( bFound );
        }

        // lese Daten
        public static bool GetData(UniDataReader sqReader)
        {
            try
            {
                iIndex = (!sqReader.IsDBNull("F_INDEX")) ? sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX")) : (Int32)0;
            }
            catch ( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                szSyncId = (!sqReader.IsDBNull("F_SYNCID")) ? sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim() : ("");
            }
            catch( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                szText = (!sqReader.IsDBNull("F_TEXT")) ? sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim() : ("");
            }
            catch( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }
            try
            {
                // Read in its own try block like the other columns, so a missing or unreadable
                // F_KENNUNG only logs an error and keeps the previous value.
                szKennung = (!sqReader.IsDBNull("F_KENNUNG")) ? sqReader.GetString(sqReader.GetOrdinal("F_KENNUNG")).Trim() : ("");
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
            }
            try
            {
                // A NULL blob clears picBild, while a present blob is copied into a new array of
                // its full length.
                if (!sqReader.IsDBNull("F_BILD"))
                {
                    UniBlob b = sqReader.GetUniBlob("F_BILD");

                    int iLen = (int)b.Length;

                    // Create a byte array to hold the databuffer
                    byte[] picImageBytes = new byte[iLen];

                    b.Read(picImageBytes, 0, iLen);

                    picBild = picImageBytes;
                }
                else
                    picBild = null;
            }
            catch (Exception ex)
            {
                // Clearing on failure keeps an earlier row's picture out of this record.
                picBild = null;
                procs.WriteErrorLog(ex);
            }
            return ( true );
        }

        // Hinzufügen eines Records
        public static bool InsertRecord(UniConnection dataBase)
        {
            // Create the command object 
            UniCommand CmdTest = dataBase.CreateCommand();
            // F_KENNUNG is the fourth column and matches the fourth placeholder. F_INDEX is
            // assigned by the database, so iIndex still holds its old value after this call.
            CmdTest.CommandText = "INSERT INTO T_LAND(F_SYNCID, F_TEXT, F_BILD, F_KENNUNG) VALUES(:F_SYNCID, :F_TEXT, :F_BILD, :F_KENNUNG);";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID",  szSyncId);
            CmdTest.Parameters.Add("F_TEXT",    szText);
            CmdTest.Parameters.Add("F_BILD",    picBild);
            // Binds the country field by name, so the order of the Add calls does not have to
            // match the column list.
            CmdTest.Parameters.Add("F_KENNUNG", szKennung);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }

        // Update syncid eines Records
        public static bool UpdateSyncId(UniConnection dataBase)
        {
            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            // Updates only F_SYNCID of the row keyed by iIndex. It returns true even if that key
            // matches no row.
            CmdTest.CommandText = "UPDATE T_LAND SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID", szSyncId);
            CmdTest.Parameters.Add("F_INDEX", iIndex);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }
            // return successful result
            return (true);
        }

        // Updating a record
        public static bool UpdateRecord(UniConnection dataBase)
        {
            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            // Writes all four data columns of the row keyed by iIndex from the static fields, so
            // these fields should hold that row's current values first.
            CmdTest.CommandText = "UPDATE T_LAND SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_BILD = :F_BILD, F_KENNUNG =  :F_KENNUNG WHERE F_INDEX = :F_INDEX;";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID", szSyncId);
            CmdTest.Parameters.Add("F_TEXT", szText);
            CmdTest.Parameters.Add("F_BILD", picBild);
            CmdTest.Parameters.Add("F_KENNUNG", szKennung);
            CmdTest.Parameters.Add("F_INDEX", iIndex);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }

        // Deleting Record
        public static bool DeleteRecord(UniConnection dataBase)
        {
            // The numeric key is placed directly in the SQL text, so iIndex 7 deletes "WHERE
            // F_INDEX = 7".
            string strSQL = "DELETE FROM T_LAND WHERE F_INDEX = " + iIndex.ToString();

            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            CmdTest.CommandText = strSQL;

            try
            {
                // Success means only that no exception was thrown. Zero deleted rows still count
                // as success.
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }
    } // Land

    /// <summary>
    /// Record-buffer class for T_BEWERTUNG. Its fields and write methods match those of T_MEDIUM.
    /// </summary>
    class tableBewertung
    {
        public static int        iIndex       = 0;
        public static string     szSyncId;
        public static string     szText;
        public static byte[]     picBild      = null;
        
        private tableBewertung()
        {
        }

        public static long GetLastNr(UniConnection dataBase)
        {
            long lLastNr = 0;

            // Returns the AUTOINCREMENT counter for T_BEWERTUNG, or 0 when no entry exists yet.
            UniCommand objCommand = new UniCommand( ("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_BEWERTUNG'"), dataBase);
            UniDataReader objReader = objCommand.ExecuteReader();
            
            try
            {
                while ( objReader.Read() )
                {
                    lLastNr = objReader.GetInt64(0);
                }
            }
            finally
            {
                // The finally block closes the reader whether or not reading the value succeeded.
                objReader.Close();
            }

            return( lLastNr );
        }

        public static long GetAnzahlSaetze( UniConnection dataBase )
        {
            UniCommand picCommand = new UniCommand("SELECT COUNT(OID) FROM T_BEWERTUNG;", dataBase );

            // The cast requires a boxed long. Other scalar types throw an uncaught
            // InvalidCastException.
            return( (long) picCommand.ExecuteScalar() );
        }

        // Öffnet zu lesendes Sqlite Objekt
        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
        {
            // Unlike the other tables' OpenTable, this version catches errors: a failed query is
            // logged and null is returned. Callers must check for null before calling NextRecord
            // or CloseTable.
            try
            {
                // No separator or semicolon is added, so szOrderBy must start with a space, for
                // example " ORDER BY F_TEXT".
                UniCommand picCommand = new UniCommand("SELECT * FROM T_BEWERTUNG" + szOrderBy, dataBase);
                return (picCommand.ExecuteReader());
            }
            catch( Exception ex)
            {
                procs.WriteErrorLog(ex);
                return ( null );
            }
        }
        
        // Schliesst zu lesendes Sqlite Objekt
        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }

        // Lies Daten aus DB
        public static bool NextRecord(UniDataReader sqReader)
        {
            // Fetch the records from result cursor
            if (sqReader.Read())
                return (GetData(sqReader));
            else
                return( false );
        }

        public static bool FindRecord(UniConnection dataBase, string szKey)
        {
            bool bFound = false;

            // No semicolon is appended; szKey is the whole condition after WHERE.
            UniCommand picCommand = new UniCommand(( "SELECT * FROM T_BEWERTUNG WHERE " + szKey ), dataBase );
            UniDataReader picReader = picCommand.ExecuteReader();
            
            try
            {
                while ( picReader.Read() )
                {
                    // With several matches each row overwrites the fields, so the last one
                    // remains.
                    bFound = GetData(picReader);
                }
            }
            finally
            {
                picReader.Close();
            }

            return (bFound);
        }

        // lese Daten
        public static bool GetData(UniDataReader sqReader)
        {
            try
            {
                // A NULL key becomes 0, which leaves UpdateSyncId, UpdateRecord and DeleteRecord
                // without a real row to target.
                iIndex = (!sqReader.IsDBNull("F_INDEX")) ? sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX")) : (Int32)0;
            }
            catch ( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                szSyncId = (!sqReader.IsDBNull("F_SYNCID")) ? sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim() : ("");
            }
            catch( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                szText = (!sqReader.IsDBNull("F_TEXT")) ? sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim() : ("");
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
            }

            try
            {
                // The blob bytes are copied into a new array sized to the blob length. A NULL
                // column sets picBild to null.
                if (!sqReader.IsDBNull("F_BILD"))
                {
                    UniBlob b = sqReader.GetUniBlob("F_BILD");

                    int iLen = (int)b.Length;

                    // Create a byte array to hold the databuffer
                    byte[] picImageBytes = new byte[iLen];

                    b.Read(picImageBytes, 0, iLen);

                    picBild = picImageBytes;
                }
                else
                    picBild = null;
            }
            catch (Exception ex)
            {
                // picBild is cleared when the blob read fails so that the previous row's picture
                // is not kept.
                picBild = null;
                procs.WriteErrorLog(ex);
            }
            // Always returns true, so NextRecord returns false only at the end of the result.
            return ( true );
        }

        // Hinzufügen eines Records
        public static bool InsertRecord(UniConnection dataBase)
        {
            // Create the command object 
            UniCommand CmdTest = dataBase.CreateCommand();
            // The key column is omitted so the database assigns it. The three values come from the
            // static fields through named parameters.
            CmdTest.CommandText = "INSERT INTO T_BEWERTUNG(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID",  szSyncId);
            CmdTest.Parameters.Add("F_TEXT",    szText);
            CmdTest.Parameters.Add("F_BILD",    picBild);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }

        // Update syncid eines Records
        public static bool UpdateSyncId(UniConnection dataBase)
        {
            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            // Changes only the sync id of the row keyed by iIndex, which must have been loaded
            // before.
            CmdTest.CommandText = "UPDATE T_BEWERTUNG SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID", szSyncId);
            CmdTest.Parameters.Add("F_INDEX", iIndex);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }
            // return successful result
            return (true);
        }

        // Updating a record
        public static bool UpdateRecord(UniConnection dataBase)
        {
            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            // Replaces sync id, text and picture of the row keyed by iIndex with the static field
            // values.
            CmdTest.CommandText = "UPDATE T_BEWERTUNG SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_BILD = :F_BILD WHERE F_INDEX = :F_INDEX";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID", szSyncId);
            CmdTest.Parameters.Add("F_TEXT", szText);
            CmdTest.Parameters.Add("F_BILD", picBild);
            CmdTest.Parameters.Add("F_INDEX", iIndex);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }

        // Deleting Record
        public static bool DeleteRecord(UniConnection dataBase)
        {
            // The int key goes straight into the SQL text. For example, iIndex 3 gives "DELETE
            // FROM T_BEWERTUNG WHERE F_INDEX = 3".
            string strSQL = "DELETE FROM T_BEWERTUNG WHERE F_INDEX = " + iIndex.ToString();

            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            CmdTest.CommandText = strSQL;

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }
    }

    /// <summary>
    /// Record-buffer class for T_GENRE, following the same read and write flow as the other three
    /// classes.
    /// </summary>
    class tableGenre
    {
        public static int       iIndex     = 0;
        public static string    szSyncId;
        public static string    szText;
        public static byte[]    picBild    = null;
        
        private tableGenre()
        {
        }

        public static long GetLastNr(UniConnection dataBase)
        {
            long lLastNr = 0;

            // Reads the T_GENRE entry of SQLITE_SEQUENCE and returns 0 when there is none.
            UniCommand objCommand = new UniCommand( ("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_GENRE'"), dataBase);
            UniDataReader objReader = objCommand.ExecuteReader();
            
            try
            {
                while ( objReader.Read() )
                {
                    lLastNr = objReader.GetInt64(0);
                }
            }
            finally
            {
                // The finally block releases the reader even if reading the value throws.
                objReader.Close();
            }

            return( lLastNr );
        }

        public static long GetAnzahlSaetze( UniConnection dataBase )
        {
            UniCommand picCommand = new UniCommand("SELECT COUNT(OID) FROM T_GENRE;", dataBase );

            // Unboxes the count as long, so a different boxed type throws InvalidCastException.
            return( (long) picCommand.ExecuteScalar() );
        }

        // Öffnet zu lesendes Sqlite Objekt
        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
        {
            // A space is inserted before szOrderBy here, so both " ORDER BY F_TEXT" and "ORDER BY
            // F_TEXT" work. An empty string gives "SELECT * FROM T_GENRE ;".
            UniCommand picCommand = new UniCommand("SELECT * FROM T_GENRE " + szOrderBy + ";", dataBase);
            return (picCommand.ExecuteReader());
        }
        
        // Schliesst zu lesendes Sqlite Objekt
        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }

        // Lies Daten aus DB
        public static bool NextRecord(UniDataReader sqReader)
        {
            // Fetch the records from result cursor
            if (sqReader.Read())
                return (GetData(sqReader));
            else
                return( false );
        }

        public static bool FindRecord(UniConnection dataBase, string szKey)
        {
            bool bFound = false;

            // szKey is the full WHERE condition. The last matching row is the one left in the
            // fields.
            UniCommand picCommand = new UniCommand(( "SELECT * FROM T_GENRE WHERE " + szKey + ";" ), dataBase );
            UniDataReader picReader = picCommand.ExecuteReader();
            
            try
            {
                while ( picReader.Read() )
                {
                    // bFound turns true with the first row read because GetData always succeeds.
                    bFound = GetData(picReader);
                }
            }
            finally
            {
                // Runs in finally, so the reader is closed even when a read throws.
                picReader.Close();
            }

            return ( bFound );
        }

        // lese Daten
        public static bool GetData(UniDataReader sqReader)
        {
            try
            {
                // A NULL key reads as 0. A failed read is logged and leaves the previous key in
                // place.
                iIndex = (!sqReader.IsDBNull("F_INDEX")) ? sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX")) : (Int32)0;
            }
            catch ( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                // The value is trimmed, or set to an empty string when NULL, so szSyncId is never
                // null after a successful read.
                szSyncId = (!sqReader.IsDBNull("F_SYNCID")) ? sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim() : ("");
            }
            catch( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                szText = (!sqReader.IsDBNull("F_TEXT")) ? sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim() : ("");
            }
            catch( Exception ex )
            {
                procs.WriteErrorLog( ex );
            }

            try
            {
                // Present blobs are copied byte for byte into a new array, and NULL blobs clear
                // picBild.
                if (!sqReader.IsDBNull("F_BILD"))
                {
                    UniBlob b = sqReader.GetUniBlob("F_BILD");

                    int iLen = (int)b.Length;

                    // Create a byte array to hold the databuffer
                    byte[] picImageBytes = new byte[iLen];

                    b.Read(picImageBytes, 0, iLen);

                    picBild = picImageBytes;
                }
                else
                    picBild = null;
            }
            catch (Exception ex)
            {
                // A failed blob read clears picBild so that no earlier picture stays in the
                // buffer.
                picBild = null;
                procs.WriteErrorLog(ex);
            }
            return ( true );
        }

        // Hinzufügen eines Records
        public static bool InsertRecord(UniConnection dataBase)
        {
            // Create the command object 
            UniCommand CmdTest = dataBase.CreateCommand();
            // The database assigns F_INDEX, so iIndex still refers to the previously loaded row
            // after this insert.
            CmdTest.CommandText = "INSERT INTO T_GENRE(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID",  szSyncId);
            CmdTest.Parameters.Add("F_TEXT",    szText);
            CmdTest.Parameters.Add("F_BILD",    picBild);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }

        // Update syncid eines Records
        public static bool UpdateSyncId(UniConnection dataBase)
        {
            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            // Updates only F_SYNCID of the row whose key is iIndex. It returns true even when no
            // row matches.
            CmdTest.CommandText = "UPDATE T_GENRE SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID", szSyncId);
            CmdTest.Parameters.Add("F_INDEX", iIndex);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }
            // return successful result
            return (true);
        }

        // Updating a record
        public static bool UpdateRecord(UniConnection dataBase)
        {
            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            // Writes sync id, text and picture from the static fields into the row keyed by
            // iIndex.
            CmdTest.CommandText = "UPDATE T_GENRE SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_BILD =  :F_BILD WHERE F_INDEX = :F_INDEX";

            // setup the query parameters
            CmdTest.Parameters.Add("F_SYNCID", szSyncId);
            CmdTest.Parameters.Add("F_TEXT", szText);
            CmdTest.Parameters.Add("F_BILD", picBild);
            CmdTest.Parameters.Add("F_INDEX", iIndex);

            try
            {
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }

        // Deleting Record
        public static bool DeleteRecord(UniConnection dataBase)
        {
            // The key is written into the SQL text as a number, so iIndex 12 gives "DELETE FROM
            // T_GENRE WHERE F_INDEX = 12".
            string strSQL = "DELETE FROM T_GENRE WHERE F_INDEX = " + iIndex.ToString();

            // Create the Command object
            UniCommand CmdTest = dataBase.CreateCommand();
            CmdTest.CommandText = strSQL;

            try
            {
                // Errors are logged and reported as false, but a delete that matches no row still
                // returns true.
                CmdTest.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);

                return (false);
            }

            // return successful result
            return (true);
        }
    } // Genre
}
