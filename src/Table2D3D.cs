/*
 * Maps rows of the SQLite table T_2D3D onto one set of static fields that act as a shared current
 * record. Read methods fill these fields from a reader through GetData. Write methods take their
 * values from the same fields, so the fields must be set before any insert, update or delete.
 * OpenTable hands out an open reader that the caller steps through with NextRecord and ends with
 * CloseTable. Database errors in the writes and in GetData go to the error log instead of being
 * thrown.
 */
using Devart.Data.Universal;
using System;
using System.Data;
using System.Text;

namespace Videola
{
  class Table2D3D
  {
    //Felder fuer Tabelle T_2D3D
		public static int 		iIndex;
    /// <summary>
    /// Trimmed on load; an empty string when the column is NULL.
    /// </summary>
    public static string  szSyncId; 
    public static string 	szText; 
    /// <summary>
    /// Raw F_BILD bytes; null when the column is NULL or the blob could not be read.
    /// </summary>
    public static byte[] picBild;

    /// <summary>
    /// The private constructor keeps the class from being instantiated, so all access goes through
    /// the static members.
    /// </summary>
    private Table2D3D()
    {
    }
    
    //==========================================================================
		public static long GetLastNr( UniConnection dataBase )
		{
      //Zuerst einmal Variabel initiallisieren
      long lLastNr = 0;

      // Reads the counter that SQLite's AUTOINCREMENT keeps for T_2D3D. It does not drop when rows
      // are deleted, so it can exceed GetAnzahlSaetze.
      UniDataReader sqReader = new UniCommand("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_2D3D'", dataBase).ExecuteReader();
      try
      {
        // If T_2D3D has no entry in SQLITE_SEQUENCE yet, the loop never runs and 0 is returned.
        while (sqReader.Read())
        {      //Ggf. den Datensatz holen
          lLastNr = (sqReader.GetInt64(0));      //Dann die Daten lesen
        }
      }
      finally
      {
        sqReader.Close();
      }
      return lLastNr;
		}  
    
    //==========================================================================
    
    public static long GetAnzahlSaetze(UniConnection dataBase)
    {
      UniCommand command = new UniCommand("SELECT COUNT(OID) FROM T_2D3D;", dataBase);

      // COUNT never yields NULL, so an empty table gives 0.
      return (long)command.ExecuteScalar();
    }

    //==========================================================================
    //Fragt die Tabelle ab und gibt den SQLite-Reader zurück
    public static UniDataReader OpenTable( UniConnection dataBase, string szOrderBy )
    {
      // szOrderBy is appended right after the table name, so it must start with a space, e.g. "
      // ORDER BY F_TEXT". An empty string returns the rows unsorted.
      UniCommand command = new UniCommand("SELECT * FROM T_2D3D" + szOrderBy + ";", dataBase);
      
      // The reader stays open and belongs to the caller, who must release it with CloseTable.
      return command.ExecuteReader(); 
    } 

    //==========================================================================
    //Schließt die Tabelle
    public static void CloseTable( UniDataReader sqReader )
    {
      sqReader.Close();
    } 
  
    //==========================================================================
    //Liest den ersten (neuen) Datensatz aus dem Reader
    public static bool NextRecord( UniDataReader sqReader )
    {
      // When no row is left, the static fields keep the previous record's values.
      if ( (sqReader.Read() == true) )
      {
        return GetData(sqReader);        //Ggf. Daten einlesen
      }
      return false;
    }
    
    //==========================================================================
    //Lädt Daten in die entsprechenden Variablen
    //szKey ist hierbei der Such-String, z.B. "F_TEXT='3D'"
    public static bool FindRecord( UniConnection dataBase, string szKey )
		{
			bool bRetVal = false;

      // szKey is inserted verbatim as the WHERE condition.
      UniDataReader sqReader = new UniCommand("SELECT * FROM T_2D3D WHERE " + szKey + ";", dataBase).ExecuteReader();
      try
      {
        // Each matching row overwrites the fields, so the last match wins. With no match, the
        // fields stay unchanged and false is returned.
        while (sqReader.Read())
        {      //Ggf. den Datensatz holen
          bRetVal = GetData( sqReader );      //Dann die Daten lesen
        }
      }
      finally
      {
        sqReader.Close();
      }
      return bRetVal;
		}

    //==========================================================================
    //Laedt Daten in die entsprechenden Variablen
    public static bool GetData(UniDataReader sqReader)
    {
      //Hole Index
      try
      {
        // Each column is read in its own try block, so one failing column does not stop the others
        // from loading. A failed column keeps its old value, except picBild, which becomes null.
        iIndex = (sqReader.IsDBNull("F_INDEX") == false) ? (sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX"))) : 0;
      }
      catch (Exception e){Procs.WriteErrorLog(e);}
      
      //Hole SyncId
      try
      {
        szSyncId = (sqReader.IsDBNull("F_SYNCID") == false) ? (sqReader.GetString(sqReader.GetOrdinal("F_SYNCID"))).Trim() : "";
      }
      catch (Exception e){Procs.WriteErrorLog(e);}

      //Hole Text
      try
      {
        szText = (sqReader.IsDBNull("F_TEXT") == false) ? (sqReader.GetString(sqReader.GetOrdinal("F_TEXT"))).Trim() : "";
      }
      catch (Exception e){Procs.WriteErrorLog(e);}
      
      //Hole Bildbyte
      try
      {
        if (sqReader.IsDBNull("F_BILD") == false)
        {
          UniBlob blob = sqReader.GetUniBlob("F_BILD");
          Int64 iFileLength = blob.Length;
          byte[] data = new byte[iFileLength];
          // The blob length is cast to Int32 for Read, so the whole image is read in one call.
          blob.Read(data, 0, (Int32)iFileLength);

          picBild = data;
        }
        else
        {
          picBild = null;
        }

      }
      catch (Exception e) 
      {
        picBild = null;
        Procs.WriteErrorLog(e);
      }

      // Returns true even when a column failed, so callers cannot see partial loads.
      return true;
    }

    //==========================================================================
    public static bool InsertRecord( UniConnection dataBase )
    {
      UniCommand command = dataBase.CreateCommand();

			// F_INDEX is left out so the database assigns it. iIndex is not updated by this call.
			command.CommandText = "INSERT INTO T_2D3D(F_SYNCID, F_TEXT, F_BILD) "+
                                "VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";

      command.Parameters.Add("F_SYNCID", szSyncId);
			command.Parameters.Add("F_TEXT", szText);
      command.Parameters.Add("F_BILD", picBild);
      
      try
			{
			  command.ExecuteNonQuery();
			}
			catch (Exception e)
			{
        Procs.WriteErrorLog(e);
        return false;
      }
      return true;
    } 
    
    //==========================================================================

    public static bool UpdateSyncId( UniConnection dataBase )
    {
      UniCommand command = dataBase.CreateCommand();

			// Only F_SYNCID changes. iIndex must already hold the row's index, for example from
			// FindRecord.
			command.CommandText = "UPDATE T_2D3D SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";

			command.Parameters.Add("F_SYNCID", szSyncId);
      command.Parameters.Add("F_INDEX", iIndex);

      try
			{
			  command.ExecuteNonQuery();
			}
			catch (Exception e)
			{
        Procs.WriteErrorLog(e);
        return false;
      }
      return true;
    } 
    
    //==========================================================================

    public static bool UpdateRecord( UniConnection dataBase )
    {
      UniCommand command = dataBase.CreateCommand();

			// Overwrites every column, so a null picBild clears the stored image.
			command.CommandText = "UPDATE T_2D3D SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_BILD =  :F_BILD WHERE F_INDEX = :F_INDEX";

			command.Parameters.Add("F_SYNCID", szSyncId);
			command.Parameters.Add("F_TEXT", szText);
      command.Parameters.Add("F_BILD", picBild);
      command.Parameters.Add("F_INDEX", iIndex);

      try
			{
			  command.ExecuteNonQuery();
			}
			catch (Exception e)
			{
        Procs.WriteErrorLog(e);
        return false;
      }
      return true;
    } 
    
    //==========================================================================

    public static bool DeleteRecord( UniConnection dataBase )
    {
      // An iIndex that matches no row deletes nothing and still returns true.
      string sqlString = string.Format("DELETE FROM T_2D3D WHERE F_INDEX = {0}", iIndex);

			UniCommand command = dataBase.CreateCommand();

			command.CommandText = sqlString;

      try
			{
			  command.ExecuteNonQuery();
			}
			catch (Exception e)
			{
        Procs.WriteErrorLog(e);
        return false;
      }
      return true;
    } 
  }
}
