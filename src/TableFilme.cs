/*
 * Holds one row of the T_FILME table in static fields and moves it between those fields and the
 * database. Reading goes either through OpenTable followed by repeated NextRecord calls, or
 * through FindRecord. Both hand each row to GetData, which copies every column into the fields.
 * Writing goes the other way: a caller fills the fields, then calls InsertRecord, UpdateRecord,
 * UpdateSyncId or DeleteRecord, which bind them as command parameters. Because all state is
 * static, only one current record exists at a time, and each read overwrites what the previous one
 * left.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Devart.Data.Universal;
using System;
using System.Windows.Forms;
using WatTmdb;

namespace Videola
{
    static class TableFilme
    {
        /// <summary>
        /// Starts false and is set to true by every GetData call. Nothing here sets it back, so
        /// once any row has been read it stays true.
        /// </summary>
        public static bool bRecordExist = false;
        /// <summary>
        /// Row key taken from F_INDEX. UpdateRecord, UpdateSyncId and DeleteRecord use it to pick
        /// their row, so it must come from a prior read before any of them runs.
        /// </summary>
        public static long lIndex;
        public static string szSyncId;
        public static bool bSelect;
        public static string szFilmTitel;
        public static string szOriginalTitel;
        public static int iBoxNr;
        public static int iKopie;
        /// <summary>
        /// This and the other coded columns (country, genre, resolution, quality, rating, language,
        /// subtitle, sound format, age rating, 2D/3D) fall back to "00001-001" in GetData when the
        /// column is null or cannot be read.
        /// </summary>
        public static string szMedium;
        public static string szSchauspieler;
        public static string szRegisseur;
        public static string szLand;
        public static int iJahr;
        public static string szInhalt;
        public static int iFilmLaenge;
        public static string szGenre;
        public static string szAufloesung;
        public static string szQualitaet;
        public static string szBewertung;
        public static string szSprache;
        public static string szSubtitle;
        public static string szTonformat;
        public static string szFsk;
        public static string sz2D3D;
        public static string szLink;
        public static string szKommentar;
        public static bool bPrint;
        /// <summary>
        /// Cover image bytes read whole from F_BILD. The field is null when the column is null or
        /// its read fails, and InsertRecord and UpdateRecord bind it as it is.
        /// </summary>
        public static byte[] picBild;
        public static int iGesehen;

        /// <summary>
        /// Returns an open reader over the whole table. szOrderBy is appended right after the table
        /// name, so it must be empty or begin with a space, e.g. " ORDER BY F_FILMTITEL". Errors
        /// are not caught here. The reader stays open until CloseTable, and rows are pulled from it
        /// with NextRecord.
        /// </summary>
        public static UniDataReader OpenTable(UniConnection dataBase, string szOrderBy)
        {
            UniCommand sqCommand = new UniCommand("SELECT * FROM T_FILME" + szOrderBy + ";", dataBase);
            return sqCommand.ExecuteReader();
        }
        /// <summary>
        /// Must be called once the caller is done with a reader from OpenTable; NextRecord never
        /// closes it.
        /// </summary>
        public static void CloseTable(UniDataReader sqReader)
        {
            sqReader.Close();
        }

        /// <summary>
        /// Reads the table's entry in SQLITE_SEQUENCE, where SQLite keeps the largest AUTOINCREMENT
        /// key handed out so far. If the table has no entry yet, the loop never runs and 0 is
        /// returned. InsertRecord does not update lIndex, so this is the way to learn the highest
        /// key after an insert.
        /// </summary>
        public static Int64 GetLastNr(UniConnection dataBase)
        {
            Int64 lNr = 0;

            UniCommand sqComnd;
            UniDataReader sqReader;

            sqComnd = new UniCommand("SELECT seq FROM SQLITE_SEQUENCE WHERE name='T_FILME'", dataBase);
            sqReader = sqComnd.ExecuteReader();
            // The finally block closes the reader even when Read or GetInt64 throws, so no open
            // reader is left on the connection.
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

        /// <summary>
        /// Counts rows through oid, SQLite's rowid alias. ExecuteScalar's object result is cast
        /// straight to Int64, so the count must come back as a 64-bit integer or the cast throws.
        /// </summary>
        public static Int64 GetAnzahlSaetze(UniConnection dataBase)
        {
            UniCommand sqComnd;
            Int64 lVal;

            sqComnd = new UniCommand("select count(oid) from t_filme", dataBase);
            lVal = (Int64)sqComnd.ExecuteScalar();

            return lVal;
        }

        /// <summary>
        /// szKey is placed verbatim after WHERE, so it must be a complete SQL condition, e.g.
        /// "F_INDEX = 42". Every matching row is passed to GetData in turn, so with several matches
        /// the fields end up holding the last one. With no match the fields keep their previous
        /// values and false is returned. With at least one match the result is true, because
        /// GetData always returns true.
        /// </summary>
        public static bool FindRecord(UniConnection dataBase, string szKey)
        {
            bool bRetVal = false;

            UniCommand sqCommand;
            UniDataReader sqReader;

            sqCommand = new UniCommand("SELECT * FROM T_FILME WHERE " + szKey, dataBase);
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
        /// Copies the reader's current row into the static fields. Each column is read in its own
        /// try block, so a missing or mistyped column only logs an error and takes its default
        /// while the remaining columns are still read. Text values are trimmed. A database null
        /// gives "" for free text, 0 for numbers, false for flags, "00001-001" for coded columns
        /// and null for the image. The result is always true, so it says nothing about columns that
        /// fell back.
        /// </summary>
        public static bool GetData(UniDataReader sqReader)
        {
            try
            {
                if (sqReader.IsDBNull("F_INDEX"))
                {
                    lIndex = 0;
                }
                else
                {
                    lIndex = sqReader.GetInt64(sqReader.GetOrdinal("F_INDEX"));
                }
            }
            catch (Exception ex)
            {
                // Unlike the other columns, a failure here only logs, and lIndex keeps the value
                // of the previously read row.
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
                szSyncId = "";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_SELECT"))
                {
                    bSelect = false;
                }
                else
                {
                    bSelect = sqReader.GetBoolean(sqReader.GetOrdinal("F_SELECT"));
                }
            }
            catch (Exception ex)
            {
                bSelect = false;
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_FILMTITEL"))
                {
                    szFilmTitel = "";
                }
                else
                {
                    szFilmTitel = sqReader.GetString(sqReader.GetOrdinal("F_FILMTITEL")).Trim();
                }
            }
            catch (Exception ex)
            {
                szFilmTitel = "";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_ORIGINALTITEL"))
                {
                    szOriginalTitel = "";
                }
                else
                {
                    szOriginalTitel = sqReader.GetString(sqReader.GetOrdinal("F_ORIGINALTITEL")).Trim();
                }
            }
            catch (Exception ex)
            {
                szOriginalTitel = "";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_BOX_NR"))
                {
                    iBoxNr = 0;
                }
                else
                {
                    iBoxNr = sqReader.GetInt32(sqReader.GetOrdinal("F_BOX_NR"));
                }
            }
            catch (Exception ex)
            {
                iBoxNr = 0;
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_KOPIE"))
                {
                    iKopie = 0;
                }
                else
                {
                    iKopie = sqReader.GetInt32(sqReader.GetOrdinal("F_KOPIE"));
                }
            }
            catch (Exception ex)
            {
                iKopie = 0;
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_MEDIUM"))
                {
                    szMedium = "00001-001";
                }
                else
                {
                    szMedium = sqReader.GetString(sqReader.GetOrdinal("F_MEDIUM")).Trim();
                }
            }
            catch (Exception ex)
            {
                szMedium = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_SCHAUSPIELER"))
                {
                    szSchauspieler = "";
                }
                else
                {
                    szSchauspieler = sqReader.GetString(sqReader.GetOrdinal("F_SCHAUSPIELER")).Trim();
                }
            }
            catch (Exception ex)
            {
                szSchauspieler = "";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_REGISSEUR"))
                {
                    szRegisseur = "";
                }
                else
                {
                    szRegisseur = sqReader.GetString(sqReader.GetOrdinal("F_REGISSEUR")).Trim();
                }
            }
            catch (Exception ex)
            {
                szRegisseur = "";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_LAND"))
                {
                    szLand = "00001-001";
                }
                else
                {
                    szLand = sqReader.GetString(sqReader.GetOrdinal("F_LAND")).Trim();
                }
            }
            catch (Exception ex)
            {
                szLand = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_JAHR"))
                {
                    iJahr = 0;
                }
                else
                {
                    iJahr = sqReader.GetInt32(sqReader.GetOrdinal("F_JAHR"));
                }
            }
            catch (Exception ex)
            {
                iJahr = 0;
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_INHALT"))
                {
                    szInhalt = "";
                }
                else
                {
                    szInhalt = sqReader.GetString(sqReader.GetOrdinal("F_INHALT")).Trim();
                }
            }
            catch (Exception ex)
            {
                szInhalt = "";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_FILMLAENGE"))
                {
                    iFilmLaenge = 0;
                }
                else
                {
                    iFilmLaenge = sqReader.GetInt32(sqReader.GetOrdinal("F_FILMLAENGE"));
                }
            }
            catch (Exception ex)
            {
                iFilmLaenge = 0;
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_GENRE"))
                {
                    szGenre = "00001-001";
                }
                else
                {
                    szGenre = sqReader.GetString(sqReader.GetOrdinal("F_GENRE")).Trim();
                }
            }
            catch (Exception ex)
            {
                szGenre = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_AUFLOESUNG"))
                {
                    szAufloesung = "00001-001";
                }
                else
                {
                    szAufloesung = sqReader.GetString(sqReader.GetOrdinal("F_AUFLOESUNG")).Trim();
                }
            }
            catch (Exception ex)
            {
                szAufloesung = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_QUALITAET"))
                {
                    szQualitaet = "00001-001";
                }
                else
                {
                    szQualitaet = sqReader.GetString(sqReader.GetOrdinal("F_QUALITAET")).Trim();
                }
            }
            catch (Exception ex)
            {
                szQualitaet = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                // No IsDBNull test precedes this read: the text is read directly and passed
                // through Procs.IsNull. Any exception from the read lands in the catch, which sets
                // the same "00001-001" default as the other coded columns.
                szBewertung = Procs.IsNull(sqReader.GetString(sqReader.GetOrdinal("F_BEWERTUNG")).Trim());
            }
            catch (Exception ex)
            {
                szBewertung = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_SPRACHE"))
                {
                    szSprache = "00001-001";
                }
                else
                {
                    szSprache = sqReader.GetString(sqReader.GetOrdinal("F_SPRACHE")).Trim();
                }
            }
            catch (Exception ex)
            {
                szSprache = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_SUBTITLE"))
                {
                    szSubtitle = "00001-001";
                }
                else
                {
                    szSubtitle = sqReader.GetString(sqReader.GetOrdinal("F_SUBTITLE")).Trim();
                }
            }
            catch (Exception ex)
            {
                szSubtitle = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_TONFORMAT"))
                {
                    szTonformat = "00001-001";
                }
                else
                {
                    szTonformat = sqReader.GetString(sqReader.GetOrdinal("F_TONFORMAT")).Trim();
                }
            }
            catch (Exception ex)
            {
                szTonformat = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_FSK"))
                {
                    // 0 FSK
                    szFsk = "00001-001";
                }
                else
                {
                    szFsk = sqReader.GetString(sqReader.GetOrdinal("F_FSK")).Trim();
                }
            }
            catch (Exception ex)
            {
                szFsk = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_2D3D"))
                {
                    sz2D3D = "00001-001";
                }
                else
                {
                    sz2D3D = sqReader.GetString(sqReader.GetOrdinal("F_2D3D")).Trim();
                }
            }
            catch (Exception ex)
            {
                sz2D3D = "00001-001";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_LINK"))
                {
                    szLink = "";
                }
                else
                {
                    szLink = sqReader.GetString(sqReader.GetOrdinal("F_LINK")).Trim();
                }
            }
            catch (Exception ex)
            {
                szLink = "";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_KOMMENTAR"))
                {
                    szKommentar = "";
                }
                else
                {
                    szKommentar = sqReader.GetString(sqReader.GetOrdinal("F_KOMMENTAR")).Trim();
                }
            }
            catch (Exception ex)
            {
                szKommentar = "";
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_PRINT"))
                {
                    bPrint = false;
                }
                else
                {
                    bPrint = sqReader.GetBoolean(sqReader.GetOrdinal("F_PRINT"));
                }
            }
            catch (Exception ex)
            {
                bPrint = false;
                Procs.WriteErrorLog(ex);
            }
            try
            {
                if (sqReader.IsDBNull("F_GESEHEN"))
                {
                    iGesehen = 0;
                }
                else
                {
                    iGesehen = sqReader.GetInt32(sqReader.GetOrdinal("F_GESEHEN"));
                }
            }
            catch (Exception ex)
            {
                iGesehen = 0;
                Procs.WriteErrorLog(ex);
            }
            try
            {
                // The whole blob is copied into a new array sized by its length. The int cast in
                // Read limits a single image to int.MaxValue bytes.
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

            // Set only after every column has been attempted, so it marks that a row was loaded
            // even if some columns fell back to defaults.
            bRecordExist = true;
            return true;
        }

        /// <summary>
        /// Writes the current field values as a new row. F_INDEX is left out so the database
        /// assigns the key, and F_UPDATE is not set here. Values are bound by name to the :NAME
        /// placeholders. On failure the error is logged and false is returned. lIndex is not
        /// updated with the new key.
        /// </summary>
        public static bool InsertRecord(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = "INSERT INTO T_FILME(F_SYNCID, F_SELECT, F_FILMTITEL, F_ORIGINALTITEL, F_BOX_NR, F_KOPIE, " +
                 " F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_LAND, F_JAHR, F_INHALT, F_FILMLAENGE, F_GENRE, " +
                 " F_AUFLOESUNG, F_QUALITAET, F_BEWERTUNG, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_FSK, F_2D3D, F_LINK, F_KOMMENTAR, F_PRINT, F_GESEHEN, F_BILD) " +
                 "VALUES(:F_SYNCID, :F_SELECT, :F_FILMTITEL, :F_ORIGINALTITEL, :F_BOX_NR, :F_KOPIE, " +
                 " :F_MEDIUM, :F_SCHAUSPIELER, :F_REGISSEUR, :F_LAND, :F_JAHR, :F_INHALT, :F_FILMLAENGE, :F_GENRE, " +
                 " :F_AUFLOESUNG, :F_QUALITAET, :F_BEWERTUNG, :F_SPRACHE, :F_SUBTITLE, :F_TONFORMAT, :F_FSK, :F_2D3D, :F_LINK, :F_KOMMENTAR, :F_PRINT, :F_GESEHEN, :F_BILD)";
            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_SELECT", bSelect);
            sqCommand.Parameters.Add("F_FILMTITEL", szFilmTitel);
            sqCommand.Parameters.Add("F_ORIGINALTITEL", szOriginalTitel);
            sqCommand.Parameters.Add("F_BOX_NR", iBoxNr);
            sqCommand.Parameters.Add("F_KOPIE", iKopie);
            sqCommand.Parameters.Add("F_MEDIUM", szMedium);
            sqCommand.Parameters.Add("F_SCHAUSPIELER", szSchauspieler);
            sqCommand.Parameters.Add("F_REGISSEUR", szRegisseur);
            sqCommand.Parameters.Add("F_LAND", szLand);
            sqCommand.Parameters.Add("F_JAHR", iJahr);
            sqCommand.Parameters.Add("F_INHALT", szInhalt);
            sqCommand.Parameters.Add("F_FILMLAENGE", iFilmLaenge);
            sqCommand.Parameters.Add("F_GENRE", szGenre);
            sqCommand.Parameters.Add("F_AUFLOESUNG", szAufloesung);
            sqCommand.Parameters.Add("F_QUALITAET", szQualitaet);
            sqCommand.Parameters.Add("F_BEWERTUNG", szBewertung);
            sqCommand.Parameters.Add("F_SPRACHE", szSprache);
            sqCommand.Parameters.Add("F_SUBTITLE", szSubtitle);
            sqCommand.Parameters.Add("F_TONFORMAT", szTonformat);
            sqCommand.Parameters.Add("F_FSK", szFsk);
            sqCommand.Parameters.Add("F_2D3D", sz2D3D);
            sqCommand.Parameters.Add("F_LINK", szLink);
            sqCommand.Parameters.Add("F_KOMMENTAR", szKommentar);
            sqCommand.Parameters.Add("F_PRINT", bPrint);
            sqCommand.Parameters.Add("F_GESEHEN", iGesehen);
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

        /// <summary>
        /// Changes only F_SYNCID of the row whose F_INDEX equals lIndex, leaving all other columns
        /// and F_UPDATE untouched. If no row has that key, nothing changes and the result is still
        /// true, since the affected-row count is not checked.
        /// </summary>
        public static bool UpdateSyncId(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = "UPDATE T_FILME SET F_SYNCID = :F_SYNCID WHERE F_INDEX = :F_INDEX";
            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_INDEX", lIndex);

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
        /// Overwrites every editable column of the row keyed by lIndex with the current field
        /// values and stamps F_UPDATE with SQLite's date('now'), the current UTC date as
        /// YYYY-MM-DD. Fields not refreshed since the last read are written back unchanged, so a
        /// caller must load the row first (FindRecord or NextRecord) and then change only what it
        /// means to. The affected-row count is ignored: a stale lIndex updates nothing yet returns
        /// true.
        /// </summary>
        public static bool UpdateRecord(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = "UPDATE T_FILME SET F_SYNCID = :F_SYNCID, F_SELECT = :F_SELECT, F_BOX_NR = :F_BOX_NR, F_KOPIE = :F_KOPIE, F_FILMTITEL = :F_FILMTITEL, F_ORIGINALTITEL = :F_ORIGINALTITEL, F_MEDIUM = :F_MEDIUM, " +
                "F_SCHAUSPIELER = :F_SCHAUSPIELER, F_REGISSEUR = :F_REGISSEUR, F_FILMLAENGE = :F_FILMLAENGE, F_JAHR = :F_JAHR, F_LAND = :F_LAND, F_INHALT = :F_INHALT, F_BILD = :F_BILD, F_GENRE = :F_GENRE, F_AUFLOESUNG = :F_AUFLOESUNG, " +
                " F_QUALITAET = :F_QUALITAET, F_BEWERTUNG = :F_BEWERTUNG, F_SPRACHE = :F_SPRACHE, F_SUBTITLE = :F_SUBTITLE, F_TONFORMAT = :F_TONFORMAT, F_FSK = :F_FSK, F_2D3D = :F_2D3D, F_KOMMENTAR = :F_KOMMENTAR, F_PRINT = :F_PRINT, F_LINK = :F_LINK, F_GESEHEN = :F_GESEHEN, F_UPDATE = date('now') WHERE F_INDEX = :F_INDEX";

            sqCommand.Parameters.Add("F_SYNCID", szSyncId);
            sqCommand.Parameters.Add("F_SELECT", bSelect);
            sqCommand.Parameters.Add("F_BOX_NR", iBoxNr);
            sqCommand.Parameters.Add("F_KOPIE", iKopie);
            sqCommand.Parameters.Add("F_FILMTITEL", szFilmTitel);
            sqCommand.Parameters.Add("F_ORIGINALTITEL", szOriginalTitel);
            sqCommand.Parameters.Add("F_MEDIUM", szMedium);
            sqCommand.Parameters.Add("F_SCHAUSPIELER", szSchauspieler);
            sqCommand.Parameters.Add("F_REGISSEUR", szRegisseur);
            sqCommand.Parameters.Add("F_FILMLAENGE", iFilmLaenge);
            sqCommand.Parameters.Add("F_JAHR", iJahr);
            sqCommand.Parameters.Add("F_LAND", szLand);
            sqCommand.Parameters.Add("F_INHALT", szInhalt);
            sqCommand.Parameters.Add("F_BILD", picBild);
            sqCommand.Parameters.Add("F_GENRE", szGenre);
            sqCommand.Parameters.Add("F_AUFLOESUNG", szAufloesung);
            sqCommand.Parameters.Add("F_QUALITAET", szQualitaet);
            sqCommand.Parameters.Add("F_BEWERTUNG", szBewertung);
            sqCommand.Parameters.Add("F_SPRACHE", szSprache);
            sqCommand.Parameters.Add("F_SUBTITLE", szSubtitle);
            sqCommand.Parameters.Add("F_TONFORMAT", szTonformat);
            sqCommand.Parameters.Add("F_FSK", szFsk);
            sqCommand.Parameters.Add("F_2D3D", sz2D3D);
            sqCommand.Parameters.Add("F_KOMMENTAR", szKommentar);
            sqCommand.Parameters.Add("F_PRINT", bPrint);
            sqCommand.Parameters.Add("F_LINK", szLink);
            sqCommand.Parameters.Add("F_GESEHEN", iGesehen);
            sqCommand.Parameters.Add("F_INDEX", lIndex);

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
        /// Clears the selection flag on every row in one statement. Failures are only logged and
        /// the caller gets no result. The static bSelect field is not touched.
        /// </summary>
        public static void UnSelect(UniConnection dataBase)
        {
            UniCommand sqCommand = dataBase.CreateCommand();
            sqCommand.CommandText = "UPDATE T_FILME SET F_SELECT = 0 WHERE F_SELECT = 1;";
            try
            {
                sqCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Deletes the row keyed by lIndex, which is written into the statement as its decimal
        /// text. It returns true whenever the statement runs, even if no row matched. The static
        /// fields still hold the deleted row's values afterwards.
        /// </summary>
        public static bool DeleteRecord(UniConnection dataBase)
        {
            string szAbfrage;
            UniCommand sqCommand;

            szAbfrage = "DELETE FROM T_FILME WHERE F_INDEX = " + lIndex.ToString();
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

        /// <summary>
        /// Advances a reader from OpenTable by one row and loads that row through GetData. It
        /// returns false at the end of the result set, leaving the fields on the last row read. A
        /// typical loop is OpenTable, then while (NextRecord(r)) {...}, then CloseTable.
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

    }
}
