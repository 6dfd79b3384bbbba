/*
 * Checks a film database's stored schema version and upgrades it in place, one numbered step after
 * another, until it reaches version 21. DbAktuell reads the VERSION row from the system table. It
 * then runs, in ascending order, every UpdateVnn step above that version, and after each step
 * UpdateVersion writes the new number back. Each step opens its own connection through
 * DbFilme.OpenDb into the shared static field _db and sends SQL through UniCommand objects. Steps
 * log failures and return false instead of throwing. DbAktuell counts those failures and turns
 * them into a single true or false result.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Devart.Data.Universal;

namespace Videola
{
  /// <summary>
  /// Holds only static members. The private constructor at the bottom means callers use DbAktuell
  /// directly and never create an instance.
  /// </summary>
  class DbUpdate
  {
    /// <summary>
    /// Brings the database at szDataBase up to the current schema and returns true only when every
    /// step and every version write succeeded. It returns false straight away when the database
    /// cannot be opened. Example: a stored VERSION of 18 skips every block up to 18, then runs
    /// UpdateV19, UpdateV20 and UpdateV21 in that order, writing 19, 20 and 21 after each one. A
    /// failing step does not stop the later steps, and its version number is still written.
    /// </summary>
    public static bool DbAktuell(string szDataBase)
    {
      // Starts as true and is only ever switched to false at the end, based on miFehler.
      bool mbDbAktuell = true;
      // Counts failures from both the schema steps and the version writes, so one bad step can add
      // 1 or 2 to it.
      int miFehler = 0;

      // This connection is only used to read the version (and to rebuild the views of a current
      // database), and it is closed again before any step opens its own connection.
      _db = DbFilme.OpenDb(szDataBase, true, true);
      if (_db != null)
      {
        // The schema version lives in the system table as the row with category DB and key
        // VERSION.
        string szFilter = "F_KAT = 'DB' AND F_KEY = 'VERSION'";
        _iDbVersion = 0;
        if (TableSystem.FindRecord(_db, szFilter))
        {
          // The stored value is text, so it is converted here. With no VERSION row, _iDbVersion
          // stays 0 and every step runs.
          _iDbVersion = Convert.ToInt32(TableSystem.szWert);
        }
        // A database already at 21 may still hold V_DETAILS and V_PLAYER with the old column
        // "F_FILEPFAD = FILEPATH", which fails every select on them; CreateView rebuilds the views
        // as the update steps do.
        if (_iDbVersion >= 21 && !DbFilme.CreateView(_db)) { miFehler = miFehler + 1; }
        // Closed before the steps run because each step reopens the database into the same _db
        // field.
        DbFilme.CloseDb(_db);
      }
      else
      {
        // No connection means nothing was checked or upgraded, so the caller gets false just as
        // for a failed upgrade.
        return false;
      }

      // Evaluates to a comparison with 21, the newest version this code produces. A database
      // already at 21 or higher skips the whole chain and returns true.
      if (_iDbVersion < Convert.ToInt32(VersionInformationen.DBVERSION))
      {
        // Step 12 is a no-op that only stamps version 12. _iDbVersion is not advanced here, but
        // every later test compares against a higher number, so the chain continues the same way.
        if (_iDbVersion < 12)
        {
          if (UpdateV12() == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(12, szDataBase) == false) { miFehler = miFehler + 1; }
        }

        // Each block tests the version reached so far, runs its step and records the number. The
        // blocks must stay in ascending order because each step expects the schema left by the one
        // before.
        if (_iDbVersion < 13)
        {
          if (UpdateV13(szDataBase) == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(13, szDataBase) == false) { miFehler = miFehler + 1; }
          // Advancing the in-memory version keeps the later comparisons in step with what was just
          // written to the database.
          _iDbVersion = 13;
        }

        if (_iDbVersion < 14)
        {
          if (UpdateV14(szDataBase) == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(14, szDataBase) == false) { miFehler = miFehler + 1; }
          _iDbVersion = 14;
        }

        if (_iDbVersion < 15)
        {
          if (UpdateV15(szDataBase) == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(15, szDataBase) == false) { miFehler = miFehler + 1; }
          _iDbVersion = 15;
        }

        if (_iDbVersion < 16)
        {
          if (UpdateV16(szDataBase) == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(16, szDataBase) == false) { miFehler = miFehler + 1; }
          _iDbVersion = 16;
        }

        if (_iDbVersion < 17)
        {
          if (UpdateV17(szDataBase) == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(17, szDataBase) == false) { miFehler = miFehler + 1; }
          _iDbVersion = 17;
        }

        if (_iDbVersion < 18)
        {
          if (UpdateV18(szDataBase) == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(18, szDataBase) == false) { miFehler = miFehler + 1; }
          _iDbVersion = 18;
        }

        if (_iDbVersion < 19)
        {
          if (UpdateV19(szDataBase) == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(19, szDataBase) == false) { miFehler = miFehler + 1; }
          _iDbVersion = 19;
        }

        if (_iDbVersion < 20)
        {
          if (UpdateV20(szDataBase) == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(20, szDataBase) == false) { miFehler = miFehler + 1; }
          _iDbVersion = 20;
        }
        
        // The last step. A new version needs another block like this after it, and the threshold
        // in the outer test has to be raised to match.
        if (_iDbVersion < 21)
        {
          if (UpdateV21(szDataBase) == false) { miFehler = miFehler + 1; }
          if (UpdateVersion(21, szDataBase) == false) { miFehler = miFehler + 1; }
          _iDbVersion = 21;
        }
      }

      // Any counted failure, whether from a step or from a version write, makes the whole upgrade
      // report false.
      if (miFehler > 0) { mbDbAktuell = false; }
      return mbDbAktuell;
    }

    /// <summary>
    /// Writes iVersion into the DB/VERSION row of the system table, updating the row when it exists
    /// and inserting it otherwise. TableSystem is used through static fields, so its szWert, szKat
    /// and szKey values must be set before InsertRecord or UpdateRecord reads them. Returns false
    /// when the write reports failure.
    /// </summary>
    private static bool UpdateVersion(int iVersion, string szDataBase)
    {
      bool mbTrue = true;

      _db = DbFilme.OpenDb(szDataBase, true, true);
      // Looks up the same DB/VERSION row that DbAktuell reads, so that the two stay in agreement.
      if (TableSystem.FindRecord(_db, "F_KAT = 'DB' AND F_KEY= 'VERSION'"))
      {
        // Invariant culture keeps the stored text as plain digits, for example "17", which
        // Convert.ToInt32 in DbAktuell reads back.
        TableSystem.szWert = iVersion.ToString(CultureInfo.InvariantCulture);
        if (TableSystem.UpdateRecord(_db) == false)
        {
          mbTrue = false;
        }
      }
      else
      {
        // Without an existing row, all three key fields are filled so that the inserted row
        // matches the filter used to find it later.
        TableSystem.szWert = iVersion.ToString(CultureInfo.InvariantCulture);
        TableSystem.szKat = "DB";
        TableSystem.szKey = "VERSION";
        if (TableSystem.InsertRecord(_db) == false)
        {
          mbTrue = false;
        }
      }
      // Closes the connection this method opened, so the next step starts with a fresh one.
      DbFilme.CloseDb(_db);
      return mbTrue;
    }

    /// <summary>
    /// Nothing changes in the schema for this version; DbAktuell only records the number 12.
    /// </summary>
    private static bool UpdateV12()
    {
      return true;
    }

    /// <summary>
    /// Opens the database and shows the FormSynConv dialog modally with that connection and the
    /// file path. Whatever happens inside the dialog, this step reports success, so DbAktuell
    /// always records version 13 after it.
    /// </summary>
    private static bool UpdateV13(string szDataBase)
    {
      _db = DbFilme.OpenDb(szDataBase, true, true);
      // The dialog receives both the open connection and the database path.
      FormSynConv frmSynConv = new FormSynConv(_db, szDataBase);
      // ShowDialog blocks until the user closes the form, so the upgrade chain pauses here.
      frmSynConv.ShowDialog();
      frmSynConv.Dispose();
      if (_db != null) { DbFilme.CloseDb(_db); }
      return true;
    }

    /// <summary>
    /// Rebuilds the four views by dropping them and letting DbFilme.CreateView create them again.
    /// On an exception the failing SQL and the exception are written to the error log, and the
    /// method returns false.
    /// </summary>
    private static bool UpdateV14(string szDataBase)
    {
      bool mbTrue = true;
      string SQL = "";
      try
      {
        _db = DbFilme.OpenDb(szDataBase, true, true);
        UniCommand cmd = _db.CreateCommand();
        // All four drops go in one command text. IF EXISTS makes each drop succeed even when that
        // view is absent.
        SQL = "DROP VIEW IF EXISTS V_DETAILS; DROP VIEW IF EXISTS V_OVERVIEW; DROP VIEW IF EXISTS V_COVER; DROP VIEW IF EXISTS V_KATALOG;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // The views are recreated only after all four drops have run, so CreateView never collides
        // with an existing view name.
        DbFilme.CreateView(_db);
      }
      catch (Exception e)
      {
        // SQL holds the last statement assigned before the exception, which points the log at the
        // failing command.
        Procs.WriteErrorLog("Create dB - Script: " + SQL);
        Procs.WriteErrorLog(e);
        mbTrue = false;
      }
      if (_db != null) { DbFilme.CloseDb(_db); }
      return mbTrue;
    }

    /// <summary>
    /// Fills in an empty or NULL F_SYNCID on every film with an id derived from its F_INDEX. Films
    /// that already have an id are left unchanged.
    /// </summary>
    private static bool UpdateV15(string szDataBase)
    {
      bool mbTrue = true;
      string SQL = "";
      try
      {
        _db = DbFilme.OpenDb(szDataBase, true, true);
        UniCommand cmd = _db.CreateCommand();
        // Pads the index to ten digits and adds "-001". Example: for F_INDEX 42 the text
        // '000000000'||42 is '00000000042', which is 11 characters long. substr from position
        // 11-9=2 for 10 characters gives '0000000042', so F_SYNCID becomes '0000000042-001'.
        SQL = "UPDATE T_FILME SET F_SYNCID = substr('000000000'||f_index, length('000000000'||f_index)-9, 10) || '-001' WHERE F_SYNCID = '' or F_SYNCID IS NULL;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        Procs.WriteErrorLog("Create dB - Script: " + SQL);
        Procs.WriteErrorLog(e);
        mbTrue = false;
      }

      if (_db != null) { DbFilme.CloseDb(_db); }
      return mbTrue;
    }

    /// <summary>
    /// Adds the indexes that DbFilme.CreateIndexes defines. Any exception is logged without SQL
    /// text, because the statements are built inside that call.
    /// </summary>
    private static bool UpdateV16(string szDataBase)
    {
      bool mbTrue = true;
      try
      {
        _db = DbFilme.OpenDb(szDataBase, true, true);
        // All index definitions for this step come from DbFilme, so changes to that method also
        // change what this step creates.
        DbFilme.CreateIndexes(_db);
      }
      catch (Exception e)
      {
        Procs.WriteErrorLog("Create dB - Script");
        Procs.WriteErrorLog(e);
        mbTrue = false;
      }

      if (_db != null) { DbFilme.CloseDb(_db); }
      return mbTrue;
    }

    /// <summary>
    /// Adds the T_2D3D lookup table with three seeded rows and rebuilds every other lookup table
    /// and T_FILME with an explicit schema. T_FILME gains an F_2D3D column in the process, and the
    /// views are then recreated. The statements run one by one inside a single try block. A failure
    /// part-way leaves the earlier statements applied, logs the last SQL assigned, and returns
    /// false.
    /// </summary>
    private static bool UpdateV17(string szDataBase)
    {
      bool mbTrue = true;
      // Set once COMMIT has run; only VACUUM can fail after it, with nothing left to roll back.
      bool bCommit = false;
      string SQL = "";
      try
      {
        _db = DbFilme.OpenDb(szDataBase, true, true);
        UniCommand cmd = _db.CreateCommand();
        // The rebuild runs in one transaction, so a failure midway drops no table for good.
        cmd.CommandText = "BEGIN;";
        cmd.ExecuteNonQuery();

        #region T_2D3D
        // The new table uses the same shape as the other lookup tables: an autoincrement index, a
        // sync id, a text label, an image, and an update timestamp.
        SQL = "CREATE TABLE [T_2D3D] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_2D3D_2] ON [T_2D3D] ([F_SYNCID]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_2D3D_2] ON [T_2D3D] ([F_TEXT]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_2D3D_1] ON [T_2D3D] ([F_UPDATE]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // Renders the icon resource as PNG into memory and copies the stream into a byte array of
        // exactly the stream length. The position is reset to 0 first, because Save leaves it at
        // the end and Read would otherwise return nothing.
        MemoryStream ms = new MemoryStream();
        Properties.Resources.icon_null.Save(ms, ImageFormat.Png);
        Byte[] buffer = new Byte[ms.Length];
        ms.Position = 0;
        ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
        ms.Close();
        // The values are bound as ':'-prefixed parameters, which lets the image bytes be stored in
        // the IMAGE column.
        SQL = "INSERT INTO T_2D3D(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";
        UniCommand cmd1 = _db.CreateCommand();
        cmd1.CommandText = SQL;
        // Row 00001-001 has empty text and the null icon. It matches the '00001-001' default given
        // to the new F_2D3D film column below, so existing films point at this blank entry.
        cmd1.Parameters.Add("F_SYNCID", "00001-001");
        cmd1.Parameters.Add("F_TEXT", "");
        cmd1.Parameters.Add("F_BILD", buffer);
        cmd1.CommandText = SQL;
        cmd1.ExecuteNonQuery();

        ms = new MemoryStream();
        Properties.Resources.icon_2d.Save(ms, ImageFormat.Png);
        buffer = new Byte[ms.Length];
        ms.Position = 0;
        ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
        ms.Close();
        SQL = "INSERT INTO T_2D3D(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";
        UniCommand cmd2 = _db.CreateCommand();
        cmd2.CommandText = SQL;
        cmd2.Parameters.Add("F_SYNCID", "00001-002");
        cmd2.Parameters.Add("F_TEXT", "2D Film");
        cmd2.Parameters.Add("F_BILD", buffer);
        cmd2.CommandText = SQL;
        cmd2.ExecuteNonQuery();

        ms = new MemoryStream();
        Properties.Resources.icon_3d.Save(ms, ImageFormat.Png);
        buffer = new Byte[ms.Length];
        ms.Position = 0;
        ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
        ms.Close();
        SQL = "INSERT INTO T_2D3D(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";
        UniCommand cmd3 = _db.CreateCommand();
        cmd3.CommandText = SQL;
        cmd3.Parameters.Add("F_SYNCID", "00001-003");
        cmd3.Parameters.Add("F_TEXT", "3D Film");
        cmd3.Parameters.Add("F_BILD", buffer);
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_2D3D

        #region T_BEWERTUNG
        // Each lookup table is rebuilt the same way: copy to a temp table, drop the original,
        // recreate it, add its indexes, copy back, then drop the temp table. SQLite's ALTER TABLE
        // cannot redefine existing columns, so a copy is used instead.
        SQL = "CREATE TABLE [T_TEMP_BEWERTUNG] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // F_INDEX is not copied, so the temp table and later the rebuilt table assign new
        // autoincrement values. Only sync id, text, image and timestamp carry over.
        SQL = "INSERT INTO T_TEMP_BEWERTUNG (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_BEWERTUNG;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // Dropping the original also drops its indexes, which frees the index names for reuse on
        // the recreated table.
        SQL = "DROP TABLE T_BEWERTUNG;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // The recreated definition is identical to the temp table's, so the column-by-column copy
        // back maps one to one.
        SQL = "CREATE TABLE [T_BEWERTUNG] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // The indexes are created while the table is still empty, and the copy below then fills
        // them.
        SQL = "CREATE INDEX [I_SYNC_BEWERTUNG_2] ON [T_BEWERTUNG] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_BEWERTUNG_2] ON [T_BEWERTUNG] ([F_TEXT]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_BEWERTUNG_1] ON [T_BEWERTUNG] ([F_UPDATE]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // Copying back again leaves out F_INDEX, so the index values are assigned a second time.
        SQL = "INSERT INTO T_BEWERTUNG (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_BEWERTUNG;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // The temp table is dropped only after the copy back, so the data exists in at least one
        // table at every point.
        SQL = "DROP TABLE T_TEMP_BEWERTUNG;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_BEWERTUNG

        #region T_GENRE
        SQL = "CREATE TABLE [T_TEMP_GENRE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_TEMP_GENRE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_GENRE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_GENRE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE TABLE [T_GENRE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_GENRE_2] ON [T_GENRE] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_GENRE_2] ON [T_GENRE] ([F_TEXT]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_GENRE_1] ON [T_GENRE] ([F_UPDATE]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_GENRE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_GENRE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_GENRE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_GENRE

        #region T_MEDIUM
        SQL = "CREATE TABLE [T_TEMP_MEDIUM] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_TEMP_MEDIUM (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT  F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_MEDIUM;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_MEDIUM;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE TABLE [T_MEDIUM] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_MEDIUM_2] ON [T_MEDIUM] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_MEDIUM_2] ON [T_MEDIUM] ([F_TEXT]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_MEDIUM_1] ON [T_MEDIUM] ([F_UPDATE]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_MEDIUM (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_MEDIUM;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_MEDIUM;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_MEDIUM

        #region T_QUALITAET
        SQL = "CREATE TABLE [T_TEMP_QUALITAET] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_TEMP_QUALITAET (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_QUALITAET;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_QUALITAET;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE TABLE [T_QUALITAET] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_QUALITAET_2] ON [T_QUALITAET] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_QUALITAET_2] ON [T_QUALITAET] ([F_TEXT]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_QUALITAET_1] ON [T_QUALITAET] ([F_UPDATE]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_QUALITAET (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_QUALITAET;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_QUALITAET;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_QUALITAET

        #region T_SPRACHE
        SQL = "CREATE TABLE [T_TEMP_SPRACHE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_TEMP_SPRACHE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_SPRACHE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_SPRACHE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE TABLE [T_SPRACHE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_SPRACHE_2] ON [T_SPRACHE] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SPRACHE_2] ON [T_SPRACHE] ([F_TEXT]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_SPRACHE_1] ON [T_SPRACHE] ([F_UPDATE]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_SPRACHE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_SPRACHE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_SPRACHE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_SPRACHE

        #region T_SUBTITLE
        SQL = "CREATE TABLE [T_TEMP_SUBTITLE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_TEMP_SUBTITLE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_SUBTITLE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_SUBTITLE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE TABLE [T_SUBTITLE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_SUBTITLE_2] ON [T_SUBTITLE] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SUBTITLE_2] ON [T_SUBTITLE] ([F_TEXT]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_SUBTITLE_1] ON [T_SUBTITLE] ([F_UPDATE]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_SUBTITLE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_SUBTITLE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_SUBTITLE;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_SUBTITLE

        #region T_TONFORMAT
        SQL = "CREATE TABLE [T_TEMP_TONFORMAT] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_TEMP_TONFORMAT (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TONFORMAT;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TONFORMAT;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE TABLE [T_TONFORMAT] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_TONFORMAT_2] ON [T_TONFORMAT] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_TONFORMAT_2] ON [T_TONFORMAT] ([F_TEXT]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_TONFORMAT_1] ON [T_TONFORMAT] ([F_UPDATE]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_TONFORMAT (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_TONFORMAT;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_TONFORMAT;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_TONFORMAT

        #region T_FSK
        // T_FSK carries an extra F_ALTER integer column, defaulting to 0, through the rebuild and
        // gets its own index on it.
        SQL = "CREATE TABLE [T_TEMP_FSK] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_ALTER] INT(4) DEFAULT (0), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_TEMP_FSK (F_SYNCID, F_TEXT, F_ALTER, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_ALTER, F_BILD, F_UPDATE FROM T_FSK;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_FSK;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE TABLE [T_FSK] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_ALTER] INT(4) DEFAULT (0), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_FSK_2] ON [T_FSK] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_FSK_2] ON [T_FSK] ([F_TEXT]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_FSK_3] ON [T_FSK] ([F_ALTER]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_FSK_1] ON [T_FSK] ([F_UPDATE]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_FSK (F_SYNCID, F_TEXT, F_ALTER, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_ALTER, F_BILD, F_UPDATE FROM T_TEMP_FSK;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_FSK;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_FSK

        #region T_LAND
        // T_LAND keeps its F_KENNUNG column and an index on it. Its sync id is declared VARCHAR(8)
        // rather than 9.
        SQL = "CREATE TABLE [T_TEMP_LAND] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_KENNUNG] VARCHAR(3), [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_TEMP_LAND (F_SYNCID, F_TEXT, F_KENNUNG, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_KENNUNG, F_BILD, F_UPDATE FROM T_LAND;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_LAND;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE TABLE [T_LAND] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE, [F_KENNUNG] VARCHAR(3), [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_LAND_2] ON [T_LAND] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_LAND_2] ON [T_LAND] ([F_TEXT]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_LAND_3] ON [T_LAND] ([F_KENNUNG]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_LAND_1] ON [T_LAND] ([F_UPDATE]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "INSERT INTO T_LAND (F_SYNCID, F_TEXT, F_KENNUNG, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_KENNUNG, F_BILD, F_UPDATE FROM T_TEMP_LAND;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_LAND;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_LAND

        #region T_FILME
        // The films copy goes into a TEMPORARY table, which exists only for this connection. It is
        // not part of the previous schema, so it has no F_2D3D column.
        SQL = "CREATE TEMPORARY TABLE [T_TEMP_FILME] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(13), [F_BOX_NR] INT(4) DEFAULT (0),  [F_KOPIE] INT(4) DEFAULT (0),  [F_FILMTITEL] VARCHAR(100), [F_ORIGINALTITEL] VARCHAR(100),  [F_MEDIUM] VARCHAR(9) DEFAULT '00001-001', [F_SCHAUSPIELER] TEXT, [F_REGISSEUR] TEXT, [F_FILMLAENGE] INT(4) DEFAULT (0), [F_JAHR] VARCHAR(20) DEFAULT (1980), [F_LAND] VARCHAR(8) DEFAULT '00001-001', [F_INHALT] TEXT, [F_BILD] IMAGE, [F_GENRE] VARCHAR(9) DEFAULT '00001-001', [F_QUALITAET] VARCHAR(9) DEFAULT '00001-001', [F_BEWERTUNG] VARCHAR(9) DEFAULT '00001-001',  [F_SPRACHE] VARCHAR(8) DEFAULT '00001-001', [F_SUBTITLE] VARCHAR(9) DEFAULT '00001-001', [F_TONFORMAT] VARCHAR(9) DEFAULT '00001-001', [F_FSK] VARCHAR(9) DEFAULT '00001-001', [F_KOMMENTAR] VARCHAR(200), [F_PRINT] BOOLEAN NOT NULL DEFAULT (1), [F_LINK] VARCHAR(255),  [F_GESEHEN] INT(4) NOT NULL DEFAULT (0), [F_EINTRAG] DATETIME DEFAULT (CURRENT_TIMESTAMP), [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // Every film column except F_INDEX is copied explicitly by name, so any column missing
        // from T_FILME would make this statement fail and end the step.
        SQL = "INSERT INTO T_TEMP_FILME (F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_FSK, F_KOMMENTAR, F_PRINT, F_LINK, F_GESEHEN, F_EINTRAG, F_UPDATE) SELECT F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE,  F_JAHR, F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_FSK, F_KOMMENTAR, F_PRINT, F_LINK, F_GESEHEN, F_EINTRAG, F_UPDATE FROM T_FILME;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_FILME;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // The rebuilt films table adds F_2D3D defaulting to '00001-001' and widens F_LAND to
        // VARCHAR(9). Every lookup reference column defaults to the '00001-001' entry.
        SQL = "CREATE TABLE [T_FILME] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(13), [F_BOX_NR] INT(4) DEFAULT (0),  [F_KOPIE] INT(4) DEFAULT (0),  [F_FILMTITEL] VARCHAR(100), [F_ORIGINALTITEL] VARCHAR(100),  [F_MEDIUM] VARCHAR(9) DEFAULT '00001-001', [F_SCHAUSPIELER] TEXT, [F_REGISSEUR] TEXT, [F_FILMLAENGE] INT(4) DEFAULT (0), [F_JAHR] VARCHAR(20) DEFAULT (1980), [F_LAND] VARCHAR(9) DEFAULT '00001-001', [F_INHALT] TEXT, [F_BILD] IMAGE, [F_GENRE] VARCHAR(9) DEFAULT '00001-001', [F_QUALITAET] VARCHAR(9) DEFAULT '00001-001', [F_BEWERTUNG] VARCHAR(9) DEFAULT '00001-001',  [F_SPRACHE] VARCHAR(8) DEFAULT '00001-001', [F_SUBTITLE] VARCHAR(9) DEFAULT '00001-001', [F_TONFORMAT] VARCHAR(9) DEFAULT '00001-001', [F_FSK] VARCHAR(9) DEFAULT '00001-001', [F_2D3D] VARCHAR(9) DEFAULT '00001-001', [F_KOMMENTAR] VARCHAR(200), [F_PRINT] BOOLEAN NOT NULL DEFAULT (1), [F_LINK] VARCHAR(255),  [F_GESEHEN] INT(4) NOT NULL DEFAULT (0), [F_EINTRAG] DATETIME DEFAULT (CURRENT_TIMESTAMP), [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // Sixteen index statements run as one command text, including a composite index on box
        // number plus title and the two sync indexes.
        SQL = "CREATE INDEX [I_FILME_2] ON [T_FILME] ([F_BOX_NR]);" +
      "CREATE INDEX [I_FILME_3] ON [T_FILME] ([F_FILMTITEL]);" +
      "CREATE INDEX [I_FILME_4] ON [T_FILME] ([F_REGISSEUR]);" +
      "CREATE INDEX [I_FILME_5] ON [T_FILME] ([F_GENRE]);" +
      "CREATE INDEX [I_FILME_6] ON [T_FILME] ([F_LAND]);" +
      "CREATE INDEX [I_FILME_7] ON [T_FILME] ([F_MEDIUM]);" +
      "CREATE INDEX [I_FILME_8] ON [T_FILME] ([F_QUALITAET]);" +
      "CREATE INDEX [I_FILME_9] ON [T_FILME] ([F_2D3D]);" +
      "CREATE INDEX [I_FILME_10] ON [T_FILME] ([F_BEWERTUNG]);" +
      "CREATE INDEX [I_FILME_11] ON [T_FILME] ([F_TONFORMAT]);" +
      "CREATE INDEX [I_FILME_12] ON [T_FILME] ([F_FSK]); " +
      "CREATE INDEX [I_FILME_13] ON [T_FILME] ([F_SUBTITLE]); " +
      "CREATE INDEX [I_FILME_14] ON [T_FILME] ([F_PRINT]); " +
      "CREATE INDEX [I_FILME_15] ON [T_FILME] ([F_BOX_NR], [F_FILMTITEL]);" +
      "CREATE INDEX [I_SYNC_FILME_1] ON [T_FILME] ([F_UPDATE]);" +
      "CREATE INDEX [I_SYNC_FILME_2] ON [T_FILME] ([F_SYNCID]);";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        // F_2D3D is not in the copy list, so every copied film receives its default. Example: a
        // film copied back from T_TEMP_FILME gets F_2D3D = '00001-001', the blank row seeded into
        // T_2D3D above.
        SQL = "INSERT INTO T_FILME (F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_FSK, F_KOMMENTAR, F_PRINT, F_LINK, F_GESEHEN, F_EINTRAG, F_UPDATE)  SELECT F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE,  F_JAHR, F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_FSK, F_KOMMENTAR, F_PRINT, F_LINK, F_GESEHEN, F_EINTRAG, F_UPDATE FROM T_TEMP_FILME;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_FILME;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        #endregion T_FILME

        // The views are dropped and recreated last, after all tables they read from exist again in
        // their new form.
        SQL = "DROP VIEW IF EXISTS V_DETAILS; DROP VIEW IF EXISTS V_OVERVIEW; DROP VIEW IF EXISTS V_COVER; DROP VIEW IF EXISTS V_KATALOG;";
        cmd3.CommandText = SQL;
        cmd3.ExecuteNonQuery();
        DbFilme.CreateView(_db);
        cmd3.CommandText = "COMMIT;";
        cmd3.ExecuteNonQuery();
        bCommit = true;
        // VACUUM runs after all the drops and copies to rewrite the database file.
        cmd3.CommandText = "vacuum;";
        cmd3.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        Procs.WriteErrorLog("Create dB - Script: " + SQL);
        Procs.WriteErrorLog(e);
        mbTrue = false;
        if (!bCommit && _db != null) { DbFilme.RunQuery(_db, "ROLLBACK;"); }
      }
      if (_db != null) { DbFilme.CloseDb(_db); }
      return mbTrue;
    }

    /// <summary>
    /// Rebuilds T_SPRACHE and T_SUBTITLE with a new F_KENNUNG column, using the same copy, drop,
    /// recreate and copy-back sequence as UpdateV17. Rows that are copied over get NULL in
    /// F_KENNUNG because neither copy lists it and it has no default.
    /// </summary>
    private static bool UpdateV18(string szDataBase)
    {
      bool mbTrue = true;
      string SQL = "";
      try
      {
        _db = DbFilme.OpenDb(szDataBase, true, true);
        UniCommand cmd = _db.CreateCommand();

        #region T_SPRACHE
        // Here the temp table already has F_KENNUNG, but the copy below fills only the four
        // existing columns.
        SQL = "CREATE TABLE [T_TEMP_SPRACHE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_KENNUNG] VARCHAR(3), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // F_INDEX is again left to autoincrement, so language rows receive new index values.
        SQL = "INSERT INTO T_TEMP_SPRACHE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_SPRACHE;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "DROP TABLE T_SPRACHE;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE TABLE [T_SPRACHE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_KENNUNG] VARCHAR(3), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_SPRACHE_2] ON [T_SPRACHE] ([F_SYNCID]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SPRACHE_2] ON [T_SPRACHE] ([F_TEXT]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_SPRACHE_1] ON [T_SPRACHE] ([F_UPDATE]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "INSERT INTO T_SPRACHE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_SPRACHE;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_SPRACHE;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        #endregion T_SPRACHE

        #region T_SUBTITLE
        SQL = "CREATE TABLE [T_TEMP_SUBTITLE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "INSERT INTO T_TEMP_SUBTITLE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_SUBTITLE;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "DROP TABLE T_SUBTITLE;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // Unlike T_SPRACHE, the subtitle temp table has no F_KENNUNG; only the recreated table
        // gains it.
        SQL = "CREATE TABLE [T_SUBTITLE] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(30), [F_KENNUNG] VARCHAR(3), [F_BILD] IMAGE,[F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_SUBTITLE_2] ON [T_SUBTITLE] ([F_SYNCID]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SUBTITLE_2] ON [T_SUBTITLE] ([F_TEXT]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SYNC_SUBTITLE_1] ON [T_SUBTITLE] ([F_UPDATE]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "INSERT INTO T_SUBTITLE (F_SYNCID, F_TEXT, F_BILD, F_UPDATE)   SELECT F_SYNCID, F_TEXT, F_BILD, F_UPDATE FROM T_TEMP_SUBTITLE;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "DROP TABLE T_TEMP_SUBTITLE;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        #endregion T_SUBTITLE

        // Compacts the file after the two rebuilds; a failure here also counts as a failed step.
        cmd.CommandText = "vacuum;";
        cmd.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        Procs.WriteErrorLog("Create dB - Script: " + SQL);
        Procs.WriteErrorLog(e);
        mbTrue = false;
      }
      if (_db != null) { DbFilme.CloseDb(_db); }
      return mbTrue;
    }

    /// <summary>
    /// Adds a boolean F_SELECT column to T_FILME and recreates the views through
    /// DbFilme.CreateView. Existing films receive 0 from the NOT NULL default.
    /// </summary>
    private static bool UpdateV19(string szDataBase)
    {
      bool mbTrue = true;
      string SQL = "";
      try
      {
        _db = DbFilme.OpenDb(szDataBase, true, true);
        UniCommand cmd = _db.CreateCommand();
        // A NOT NULL column added by ALTER needs the DEFAULT so that existing rows can be given a
        // value.
        SQL = "ALTER TABLE T_FILME ADD COLUMN F_SELECT BOOLEAN NOT NULL DEFAULT(0) ;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // CreateView runs here without dropping the views first, so that it works against whatever
        // views already exist.
        DbFilme.CreateView(_db);
      }
      catch (Exception e)
      {
        Procs.WriteErrorLog("Create dB - Script: " + SQL);
        Procs.WriteErrorLog(e);
        mbTrue = false;
      }
      if (_db != null) { DbFilme.CloseDb(_db); }
      return mbTrue;
    }

    /// <summary>
    /// Turns the old quality table into T_AUFLOESUNG and creates a new, empty T_QUALITAET with
    /// three seeded rows. Each film's old quality reference moves to a new F_AUFLOESUNG column, and
    /// its quality is reset to the default entry. Two film indexes are then repointed and the views
    /// recreated.
    /// </summary>
    private static bool UpdateV20(string szDataBase)
    {
      bool mbTrue = true;
      string SQL = "";
      try
      {
        _db = DbFilme.OpenDb(szDataBase, true, true);
        UniCommand cmd = _db.CreateCommand();
        
        #region Tabelle neu erstellen
        // The quality indexes are dropped before the rename because indexes follow a renamed table
        // and keep their names. The new T_QUALITAET could not reuse those names otherwise.
        SQL = "DROP INDEX IF EXISTS I_QUALITAET_2;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "DROP INDEX IF EXISTS I_SYNC_QUALITAET_1;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "DROP INDEX IF EXISTS I_SYNC_QUALITAET_2;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // The rename keeps all rows, including their F_INDEX and sync ids, so existing film
        // references still resolve against T_AUFLOESUNG.
        SQL = "ALTER TABLE T_QUALITAET RENAME TO T_AUFLOESUNG";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX IF NOT EXISTS [I_AUFLOESUNG_2] ON [T_AUFLOESUNG] ([F_TEXT]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX IF NOT EXISTS [I_SYNC_AUFLOESUNG_2] ON [T_AUFLOESUNG] ([F_SYNCID]); ";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX IF NOT EXISTS [I_SYNC_AUFLOESUNG_1] ON [T_AUFLOESUNG] ([F_UPDATE]); ";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();        
        // The new T_QUALITAET starts empty, with a VARCHAR(8) sync id and an unbounded text
        // column.
        SQL = "CREATE TABLE [T_QUALITAET] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(8), [F_TEXT] VARCHAR, [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX IF NOT EXISTS [I_QUALITAET_2] ON [T_QUALITAET] ([F_TEXT]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX IF NOT EXISTS [I_SYNC_QUALITAET_2] ON [T_QUALITAET] ([F_SYNCID]); ";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX IF NOT EXISTS [I_SYNC_QUALITAET_1] ON [T_QUALITAET] ([F_UPDATE]); ";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();        
        // After any update on T_AUFLOESUNG the trigger stamps F_UPDATE with the current time for
        // that row, matched by rowid.
        SQL = "CREATE TRIGGER [update_t_aufloesung_f_update] AFTER UPDATE ON [T_AUFLOESUNG] BEGIN UPDATE T_AUFLOESUNG SET F_UPDATE = DATETIME('NOW')  WHERE rowid = old.rowid; END;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        #endregion

        #region F_AUFLOESUNG in T_FILME anlegen und T_QUALITAET neu befüllen
        // The new column defaults to '00001-001' and is filled from F_QUALITAET right after.
        SQL = "ALTER TABLE T_FILME ADD COLUMN F_AUFLOESUNG VARCHAR(8) DEFAULT '00001-001';";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // This copy must run before the reset below. Example: a film with F_QUALITAET '00002-001'
        // ends up with F_AUFLOESUNG '00002-001', which refers to the same row now in T_AUFLOESUNG,
        // and F_QUALITAET '00001-001'.
        SQL = "UPDATE T_FILME SET F_AUFLOESUNG = F_QUALITAET ";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // Every film, with no WHERE clause, points at the blank default quality row seeded below.
        SQL = "UPDATE T_FILME SET F_QUALITAET = '00001-001' ";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // I_FILME_11 was an index on F_TONFORMAT; its name is reused here for the new F_AUFLOESUNG
        // column.
        SQL = "DROP INDEX IF EXISTS I_FILME_11;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_FILME_11] ON [T_FILME]([F_AUFLOESUNG]); ";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // I_FILME_8 is dropped and built again on F_QUALITAET against the reset values.
        SQL = "DROP INDEX IF EXISTS I_FILME_8;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_FILME_8] ON [T_FILME]([F_QUALITAET]); ";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        MemoryStream ms = new MemoryStream();
        Properties.Resources.default_qualitaet.Save(ms, ImageFormat.Png);
        Byte[] buffer = new Byte[ms.Length];
        ms.Position = 0;
        ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
        ms.Close();
        // Seeds row 00001-001 with empty text through bound parameters. It is the row that every
        // film now points to through F_QUALITAET.
        SQL = "INSERT INTO T_QUALITAET(F_SYNCID, F_TEXT, F_BILD) VALUES(:F_SYNCID, :F_TEXT, :F_BILD)";
        UniCommand cmd1 = _db.CreateCommand();
        cmd1.CommandText = SQL;
        cmd1.Parameters.Add("F_SYNCID", "00001-001");
        cmd1.Parameters.Add("F_TEXT", "");
        cmd1.Parameters.Add("F_BILD", buffer);
        cmd1.CommandText = SQL;
        cmd1.ExecuteNonQuery();

        // The next two rows use literal SQL without an image and are sent on the same command
        // object.
        SQL = "INSERT INTO T_QUALITAET(F_SYNCID, F_TEXT) VALUES('00001-002', 'Original')";
        cmd1.CommandText = SQL;
        cmd1.ExecuteNonQuery();

        SQL = "INSERT INTO T_QUALITAET(F_SYNCID, F_TEXT) VALUES('00001-003', 'Remastered')";
        cmd1.CommandText = SQL;
        cmd1.ExecuteNonQuery();
        #endregion

        // The views are rebuilt after the rename, so they see both T_AUFLOESUNG and the new
        // T_QUALITAET.
        DbFilme.CreateView(_db);
        SQL = "VACUUM;";
        cmd1.CommandText = SQL;
        cmd1.ExecuteNonQuery();
      }
      catch (Exception e)
      {
        Procs.WriteErrorLog("Create dB - Script: " + SQL);
        Procs.WriteErrorLog(e);
        mbTrue = false;
      }

      if (_db != null) { DbFilme.CloseDb(_db); }
      return mbTrue;
    }

    /// <summary>
    /// Adds server, share, file path and image-compression columns to T_FILME. It creates the
    /// T_SERVER lookup table with three rows and recreates the views. A failing VACUUM at the end
    /// is shown to the user but does not fail the step.
    /// </summary>
    private static bool UpdateV21(string szDataBase)
    {
      bool mbTrue = true;
      string SQL = "";
      try
      {
        _db = DbFilme.OpenDb(szDataBase, true, true);
        UniCommand cmd = _db.CreateCommand();
        // Existing films get '00001-001', which matches the first seeded T_SERVER row below.
        SQL = "ALTER TABLE T_FILME ADD COLUMN F_SERVER VARCHAR DEFAULT('00001-001') ;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "ALTER TABLE T_FILME ADD COLUMN F_SHARE INT DEFAULT(0) ;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "ALTER TABLE T_FILME ADD COLUMN F_FILEPFAD VARCHAR ;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "ALTER TABLE T_FILME ADD COLUMN F_BILDCOMPRESS BOOL DEFAULT(0) ;";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // T_SERVER uses the lookup-table shape but has no update timestamp index and no trigger.
        SQL = "CREATE TABLE [T_SERVER] ([F_INDEX] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [F_SYNCID] VARCHAR(9), [F_TEXT] VARCHAR(20), [F_BILD] IMAGE, [F_UPDATE] DATETIME DEFAULT (CURRENT_TIMESTAMP));";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SERVER_1] ON [T_SERVER] ([F_SYNCID]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "CREATE INDEX [I_SERVER_2] ON [T_SERVER] ([F_TEXT]);";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        // Row 00001-001 is the default entry that new and existing films reference through
        // F_SERVER.
        SQL = "INSERT INTO T_SERVER (F_SYNCID, F_TEXT) VALUES('00001-001', 'Kein Server')";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "INSERT INTO T_SERVER (F_SYNCID, F_TEXT) VALUES('00002-001', 'moviebase-alpha')";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        SQL = "INSERT INTO T_SERVER (F_SYNCID, F_TEXT) VALUES('00003-001', 'moviebase-beta')";
        cmd.CommandText = SQL;
        cmd.ExecuteNonQuery();
        DbFilme.CreateView(_db);
        // The separate try means a VACUUM error only shows a message box. mbTrue stays true, so
        // DbAktuell still records version 21.
        try
        {
          SQL = "VACUUM;";
          cmd.CommandText = SQL;
          cmd.ExecuteNonQuery();
        }
        catch (Exception e)
        {
          MessageBox.Show(e.Message);
        }
      }
      catch (Exception e)
      {
        // Catches failures from the schema statements and CreateView, but not from VACUUM, which
        // the inner block already handled.
        Procs.WriteErrorLog("Create dB - Script: " + SQL);
        Procs.WriteErrorLog(e);
        mbTrue = false;
      }
      if (_db != null) { DbFilme.CloseDb(_db); }
      return mbTrue;
    }
    /// <summary>
    /// The connection shared by every method here. Each step overwrites it with its own OpenDb
    /// result and closes it again before returning.
    /// </summary>
    private static UniConnection _db;
    /// <summary>
    /// The version read from the database and advanced as each step completes. Being static, it
    /// keeps its value between calls to DbAktuell.
    /// </summary>
    private static int _iDbVersion;
    /// <summary>
    /// Private so the class is only used through its static methods.
    /// </summary>
    private DbUpdate()
    {
    }
  }
}
