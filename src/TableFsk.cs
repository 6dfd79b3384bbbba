/*
 * Maps the T_FSK table of an SQLite database, reached through a Devart UniConnection, onto static
 * fields that hold one current record. FindRecord, or NextRecord over a reader from OpenTable,
 * copies a row into those fields through GetData. InsertRecord, UpdateRecord, UpdateSyncId and
 * DeleteRecord send the fields back as command values, so the fields must be loaded or set before
 * those calls. Any later read replaces the held record.
 */
using System;
using System.Data.Common;
using Devart.Data.Universal;
using Devart.Data;

namespace Videola
{
	///
	/// Table definitions.
	///
	class TableFsk
	{
		/// <summary>
		/// Key of the current record; the update and delete methods pick their row by this value,
		/// while InsertRecord leaves it out.
		/// </summary>
		public static int    iIndex;
		public static string szSyncId;
		public static string szText;
		public static byte[] picBild;
		public static int    iAlter;

		private TableFsk()
		{
		}

		///
		/// Determining the last number.
		///
		public static long GetLastNr(UniConnection dataBase)
		{
			// Stays 0 when SQLITE_SEQUENCE has no row for T_FSK, which is the case until the first
			// insert into an AUTOINCREMENT table.
			long iLastNr = 0;

			UniCommand dbCommand = new UniCommand("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_FSK'", dataBase);
			UniDataReader sqReader = dbCommand.ExecuteReader();

			try
			{
				while (sqReader.Read())
				{
					iLastNr = sqReader.GetInt64(0);
				}
			}
			finally
			{
				sqReader.Close();
			}
			return iLastNr;
		}

		///
		/// Determining the number of entries.
		///
		public static long GetAnzahlSaetze(UniConnection dataBase)
		{
			UniCommand dbCommand = new UniCommand("SELECT COUNT(OID) FROM T_FSK;", dataBase);
			// COUNT returns one row even for an empty table, giving 0 there.
			return (long)dbCommand.ExecuteScalar();
		}

		///
		/// Open table.
		///
		public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
		{
			// szOrderBy follows the table name with no separator, so it must be empty or start
			// with a space, such as " ORDER BY F_TEXT"; the caller must pass the reader to
			// CloseTable.
			UniCommand dbCommand = new UniCommand(
				"SELECT * FROM T_FSK" + szOrderBy + ";", dataBase);
			return dbCommand.ExecuteReader();
		}

		///
		/// Open table.
		///
		public static UniDataReader OpenTable(UniConnection dataBase, string szKey, string szOrderBy)
		{
			// The parts are joined with spaces, so szKey is a whole clause such as "WHERE F_ALTER
			// > 0", and either part may be empty.
			UniCommand dbCommand = new UniCommand(
				"SELECT * FROM T_FSK " + szKey + " " + szOrderBy + ";", dataBase);
			return dbCommand.ExecuteReader();
		}

		///
		/// Close table.
		///
		public static void CloseTable(UniDataReader sqReader)
		{
			sqReader.Close();
		}

		///
		/// Search next entry.
		///
		public static bool NextRecord(UniDataReader sqReader)
		{
			// True only means a row was read; fields that failed to load are not reported here.
			if (sqReader.Read())
			{
				GetData(sqReader);
				return true;
			}
			return false;
		}

		///
		/// Search for an entry.
		///
		public static bool FindRecord(UniConnection dataBase, string szKey)
		{
			bool          bFound = false;
			UniCommand    dbCommand;
			UniDataReader sqReader;

			dbCommand = new UniCommand("SELECT * FROM T_FSK WHERE " + szKey + ";", dataBase);
			sqReader = dbCommand.ExecuteReader();
			try
			{
				// When several rows match, each one is loaded in turn and the last one stays in
				// the fields; when none match, the fields keep their earlier values and false is
				// returned.
				while (sqReader.Read())
				{
					bFound = GetData(sqReader);
				}
			}
			catch (Exception ex)
			{
				Procs.WriteErrorLog(ex);
				bFound = false;
			}
			finally
			{
				sqReader.Close();
			}
			return bFound;
		}

		///
		/// Read out data.
		///
		public static bool GetData(UniDataReader sqReader)
		{

			try
			{
				// Each column has its own try, so one bad column does not stop the rest; a failed
				// column keeps the value from the record loaded before.
				iIndex = (!sqReader.IsDBNull("F_INDEX") ? sqReader.GetInt32(sqReader.GetOrdinal("F_INDEX")) : 0);
			}
			catch (Exception ex)
			{
				Procs.WriteErrorLog(ex);
			}

			try
			{
				// A null column becomes an empty string and text is trimmed, so this field never
				// holds null after a successful read.
				szSyncId = (!sqReader.IsDBNull("F_SYNCID") ? sqReader.GetString(sqReader.GetOrdinal("F_SYNCID")).Trim() : "");
			}
			catch (Exception ex)
			{
				Procs.WriteErrorLog(ex);
			}

			try
			{
				szText = (!sqReader.IsDBNull("F_TEXT") ? sqReader.GetString(sqReader.GetOrdinal("F_TEXT")).Trim() : "");
			}
			catch (Exception ex)
			{
				Procs.WriteErrorLog(ex);
			}

			try
			{
				iAlter = (!sqReader.IsDBNull("F_ALTER") ? sqReader.GetInt32(sqReader.GetOrdinal("F_ALTER")) : 0);
			}
			catch (Exception ex)
			{
				Procs.WriteErrorLog(ex);
			}

			try
			{
				if (!sqReader.IsDBNull("F_BILD"))
				{
					UniBlob blob = sqReader.GetUniBlob("F_BILD");
					byte[] bytes = new byte[blob.Length];
					// The whole blob is read in one call; its length is cast to int, so it must
					// fit in an int.
					blob.Read(bytes, 0, (int)blob.Length);
					picBild = bytes;
				}
				else
				{
					picBild = null;
				}
			}
			catch (Exception ex)
			{
				// Unlike the other fields, a failed image read clears the earlier image instead of
				// keeping it.
				picBild = null;
				Procs.WriteErrorLog(ex);
			}
			// Always true; errors show only in the log.
			return true;
		}

		///
		/// Insert entry.
		///
		public static bool InsertRecord(UniConnection dataBase)
		{
			UniCommand dbCommand = dataBase.CreateCommand();
			// F_INDEX is not listed, so the new row's key comes from the database and not from
			// iIndex, and iIndex is not changed.
			dbCommand.CommandText = "INSERT INTO T_FSK(F_SYNCID, F_TEXT, F_ALTER, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_ALTER, :F_BILD);";
			dbCommand.Parameters.Add("F_SYNCID", szSyncId);
			dbCommand.Parameters.Add("F_TEXT", szText);
			dbCommand.Parameters.Add("F_BILD", picBild);
			dbCommand.Parameters.Add("F_ALTER", iAlter);
			try
			{
				dbCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				Procs.WriteErrorLog(ex);
				return false;
			}
			return true;
		}

		///
		/// Update SyncId.
		///
		public static bool UpdateSyncId(UniConnection dataBase)
		{
			UniCommand dbCommand = dataBase.CreateCommand();
			// Only the sync id of the row whose F_INDEX equals iIndex is written; a key that
			// matches no row still returns true.
			dbCommand.CommandText = "UPDATE T_FSK SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";
			dbCommand.Parameters.Add("F_SYNCID", szSyncId);
			dbCommand.Parameters.Add("F_INDEX", iIndex);
			try
			{
				dbCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				Procs.WriteErrorLog(ex);
				return false;
			}
			return true;
		}

		///
		/// Update entry.
		///
		public static bool UpdateRecord(UniConnection dataBase)
		{
			UniCommand dbCommand = dataBase.CreateCommand();
			dbCommand.CommandText = "UPDATE T_FSK SET F_SYNCID = :F_SYNCID, F_TEXT = :F_TEXT, F_ALTER = :F_ALTER, F_BILD = :F_BILD WHERE F_INDEX = :F_INDEX;";
			dbCommand.Parameters.Add("F_SYNCID", szSyncId);
			dbCommand.Parameters.Add("F_TEXT", szText);
			dbCommand.Parameters.Add("F_BILD", picBild);
			dbCommand.Parameters.Add("F_ALTER", iAlter);
			dbCommand.Parameters.Add("F_INDEX", iIndex);
			try
			{
				dbCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				Procs.WriteErrorLog(ex);
				return false;
			}
			return true;
		}

		///
		/// Delete entry.
		///
		public static bool DeleteRecord(UniConnection dataBase)
		{
			// The key is formatted into the text, so iIndex 7 gives "DELETE FROM T_FSK WHERE
			// F_INDEX = 7"; true is returned even if no row had that key.
			string szDelete = string.Format("DELETE FROM T_FSK WHERE F_INDEX = {0}", iIndex);
			UniCommand dbCommand = dataBase.CreateCommand();
			dbCommand.CommandText = szDelete;
			try
			{
				dbCommand.ExecuteNonQuery();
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
