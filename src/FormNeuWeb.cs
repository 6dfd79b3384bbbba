/*
 * Lets the user search an online film database by keyword and save one chosen film to the local
 * database. A search fills the result grid with one RecordWebOverview per match, then loads the
 * first match into the preview controls. A double click on another row loads that film instead.
 * Saving reads the preview controls back into the TableFilme fields, resolves country, genre,
 * language and age rating to their sync ids, and then inserts the record. Because saving reads
 * only from the controls, the preview must be filled before Übernehmen is pressed; the designer
 * keeps that button disabled until a preview has loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Devart.Data.Universal;
using DevExpress.XtraEditors;
using WatTmdb.V3;
using System.IO;
using System.Globalization;
using System.Drawing;
using System.Linq;

namespace Videola
{
    public partial class FormNeuWeb : XtraForm
    {
        /// <summary>
        /// Set to today's date when the form loads.
        /// </summary>
        public DateTime dtWebStart;
        /// <summary>
        /// Read from the registry on load; when true, most steps write start and end lines to the
        /// protocol log.
        /// </summary>
        public bool bProtokoll;
        /// <summary>
        /// Set after every press of Übernehmen, whether or not the insert succeeded.
        /// </summary>
        public bool bDataTakeOver;
        /// <summary>
        /// Appended to the zero-padded next film number to build the new film's sync id.
        /// </summary>
        private string _szSyncUser = "001";
        private readonly UniConnection _db;
        private readonly bool _bKs;
        private readonly FormMain _mainfrm;

        public FormNeuWeb(UniConnection dataBase, bool bKs, FormMain mainFrm)
        {
            _db = dataBase;
            _bKs = bKs;
            _mainfrm = mainFrm;

            // ReSharper disable once RedundantAssignment
            WindowsFormsSettings.UseAdvancedTextEdit = DevExpress.Utils.DefaultBoolean.True;
            InitializeComponent();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            // Copies the preview into the table fields and inserts the record; the flag below is
            // set even when the save fails.
            FilmUebernahme();
            bDataTakeOver = true;
        }

        private void btnSuchen_Click(object sender, EventArgs e)
        {
            try
            {
                FillGridWithData();

                if (gridView.RowCount > 0)
                {
                    // Loads the first result row into the preview, using the id in the grid's
                    // first column.
                    GetDetails(Convert.ToInt32(gridView.GetRowCellValue(0, gridView.Columns[0].FieldName).ToString()));
                }
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog("Fehler beim beginnen von Thread");
                Procs.WriteErrorLog(ex);
            }
        }
        /// <summary>
        /// Runs one keyword search in German, limited to the first result page, and binds the
        /// matches to the grid. Each match costs one more request to fetch its full details.
        /// </summary>
        private void FillGridWithData()
        {
            var szsuche = inpSuchbegriff.Text.Trim();

            Waitinfo.StartWaitInfo("Suche Filme.", "Bitte warten.");
            try
            {
                Tmdb tmdb = new Tmdb(WindowsRegistry.GetRegistry("Web", "MovieDBAPIKey", ""));

                TmdbMovieSearch res = tmdb.SearchMovie(szsuche, 1, "de");

                if (res != null)
                {
                    // The array is sized from the result count, so every slot is filled by the
                    // loop below.
                    var sData = new RecordWebOverview[res.results.Count()];

                    int iRow = 0;
                    foreach (MovieResult result in res.results)
                    {
                        // get movie
                        TmdbMovie movie = tmdb.GetMovieInfo(result.id, "de");

                        var szCountry = movie.production_countries.Count > 0
                            ? movie.production_countries[0].name
                            : "";
                        // A date such as "1999-03-31" gives 1999; an empty date gives 0, which the
                        // grid shows as "0".
                        var iYear = movie.release_date.Length > 0
                            ? Convert.ToDateTime(movie.release_date).Year
                            : 0;
                        sData[iRow] = new RecordWebOverview(
                            result.id.ToString(CultureInfo.InvariantCulture),
                            movie.title, szCountry,
                            iYear.ToString(CultureInfo.InvariantCulture),
                            "");

                        iRow++;
                    }

                    grdResultate.DataSource = sData;

                    // Shows the first match in the preview right away, so the user sees a result
                    // without clicking.
                    FillVorschau(
                        Convert.ToInt32(gridView.GetRowCellValue(0, gridView.Columns[0].FieldName)
                            .ToString()));

                    Waitinfo.StopWaitInfo();
                }
                else
                    if (tmdb.Error != null)
                {
                    Waitinfo.StopWaitInfo();

                    Procs.ShowFehlerMessage(Properties.Resources.ERR_NOWEBFOUND);
                    Procs.WriteErrorLog($"Errorcode : {tmdb.Error.status_code} - {tmdb.Error.status_message}");
                }
            }
            catch (Exception ex)
            {
                Waitinfo.StopWaitInfo();
                Procs.ShowFehlerMessage(Properties.Resources.ERR_NOWEBFOUND + ex.Message);
                Procs.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Fetches full details and cast for one film id and writes them into the preview controls;
        /// storage place and copy are reset to 0 for each film. Any failure is logged and shown,
        /// and the controls keep whatever was set before the failure.
        /// </summary>
        private void FillVorschau(int iMovieId)
        {
            try
            {
                var ciInvariant = CultureInfo.InvariantCulture;
                var client = new Tmdb(WindowsRegistry.GetRegistry("Web", "MovieDBAPIKey", ""));
                var movie = client.GetMovieInfo(iMovieId,"de");
                inpLagerort.Text = "0";
                inpKopie.Text = "0";
                labTitel.Text = movie.title;
                inpOriginaltitel.Text = movie.original_title;
                // The two-letter country code, uppercased, is looked up in the local country
                // table; if there is no match, the field stays empty.
                var szCountry = movie.production_countries.Count > 0
                    ? movie.production_countries[0].iso_3166_1
                    : "";
                inpLand.Text = GetCountry(szCountry.ToUpper());
                var iYear = movie.release_date.Length > 0
                    ? Convert.ToDateTime(movie.release_date).Year
                    : 0;
                inpJahr.Text = iYear.ToString(ciInvariant);
                inpGenre.Text = movie.genres.Count > 0
                    ? movie.genres[0].name
                    : "";
                // The service only gives an adult flag, so the age rating is either "18" or "0".
                inpFSK.Text = movie.adult
                    ? "18"
                    : "0";
                inpLaufzeit.Text = Convert.ToString(movie.runtime, ciInvariant);
                inpUntertitel.Text = "";
                // German is chosen whenever it is among the spoken languages. For example, [en,
                // de] gives "de", and [en, fr] gives "en". With no languages at all the lookup key
                // is empty.
                string szKeyLanguage = IsGerman(movie.spoken_languages)
                    ? "de"
                    : movie.spoken_languages.Count > 0
                        ? movie.spoken_languages[0].iso_639_1
                        : "";
                inpSprache.Text = GetSprache(szKeyLanguage.ToUpper());
                memoInhalt.Text = movie.overview;
                TmdbMovieCast cast= client.GetMovieCast(iMovieId);
                memoSchauspieler.Text = inpRegisseur.Text = "";
                // Joins all cast names with ", ": A, B, C becomes "A, B, C".
                for (int i = 0; i < cast.cast.Count; i++) {
                    memoSchauspieler.Text =i==0 ? cast.cast[i].name: memoSchauspieler.Text + ", " + cast.cast[i].name;
                }
                // Each director overwrites the last, so the field ends with the last director
                // listed; with none, it stays empty.
                foreach (Crew crew in cast.crew.Where(t => t.job == "Director"))
                {
                    inpRegisseur.Text = crew.name;
                }

                // The poster path from the service is appended to a fixed base URL for
                // 500-pixel-wide images.
                GetPoster(Consts._mp + movie.poster_path);
                // Enabled only here, so saving is possible once some film has reached the preview.
                btnUebernehmen.Enabled = true;
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
                Waitinfo.StopWaitInfo();
                Procs.ShowFehlerMessage(Properties.Resources.ERR_NOWEBFOUND);
            }

            if (bProtokoll)
                Procs.WriteProtokol("FillVorschau - Lade Daten in Vorschau Ende");
        }

        /// <summary>
        /// True if any spoken language has the code "de".
        /// </summary>
        private static bool IsGerman(IEnumerable<SpokenLanguage> languages)
        {
            return languages.Any(sprache => sprache.iso_639_1 == "de");
        }

        /// <summary>
        /// Finds a country by its code. Single quotes are doubled, so O'X becomes F_KENNUNG =
        /// 'O''X'. Returns the table's text on a hit and "" on a miss.
        /// </summary>
        private string GetCountry(string szKey)
        {
            if (!TableLand.FindRecord(_db, "F_KENNUNG = '" + szKey.Replace("'", "''") + "'")) return "";

            return TableLand.szText;
        }

        /// <summary>
        /// The same lookup as GetCountry, against the language table.
        /// </summary>
        private string GetSprache(string szKey)
        {
            if (!TableSprache.FindRecord(_db, "F_KENNUNG = '" + szKey.Replace("'", "''") + "'")) return "";

            return TableSprache.szText;
        }

        private void grdResultate_DoubleClick(object sender, EventArgs e)
        {
            var rowHandle = gridView.FocusedRowHandle;
            
            // A negative handle means no data row is focused, so nothing is loaded.
            if (rowHandle < 0) return;
            
            try
            {
                Waitinfo.StartWaitInfo("Videola Next Edition", Properties.Resources.Info_Load_Internet);
                GetDetails(Convert.ToInt32(gridView.GetRowCellValue(rowHandle, gridView.Columns[0].FieldName).ToString()));
                Waitinfo.StopWaitInfo();
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog("Klicken auf Resultate");
                Procs.WriteErrorLog(ex);
            }

            if (bProtokoll)
                Procs.WriteProtokol("grdResultate_DoubleClick - Lade Daten fuer Vorschau Endet");
        }

        private void GetDetails(int iMovieId)
        {
            FillVorschau(iMovieId);
        }

        /// <summary>
        /// Downloads the poster and shows it. On any failure the picture is cleared, so the save
        /// step then stores no poster for this film.
        /// </summary>
        private void GetPoster(string szPosterUrl)
        {
            try
            {
                if (bProtokoll)
                    Procs.WriteProtokol("GetPoster - Lade Poster Start");

                var webRequest = (HttpWebRequest)WebRequest.Create(szPosterUrl);
                var webResponse = (HttpWebResponse)webRequest.GetResponse();
                var stream = webResponse.GetResponseStream();
                if (picPoster != null && stream != null)
                    picPoster.Image = new Bitmap(Image.FromStream(stream));
                // An open response keeps one of the two connections per server busy.
                webResponse.Close();
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog("Get Poster");
                Procs.WriteErrorLog(ex);
                if(picPoster!=null)
                    picPoster.Image = null;
            }

            if (bProtokoll)
                Procs.WriteProtokol("GetPoster - Lade Poster Start");
        }
        /// <summary>
        /// Order matters: SatzAufbereiten fills the TableFilme fields from the controls, and
        /// SaveRecord then inserts them, only if that succeeded. The count of saved films shown in the main window is
        /// refreshed only after a successful insert.
        /// </summary>
        private void FilmUebernahme()
        {
            if (bProtokoll)
                Procs.WriteProtokol("FilmUebernahme Start");

            if (SatzAufbereiten() && SaveRecord())
            {
                Procs.ShowNewSaetze(TableFilme.GetAnzahlSaetze(_db) + " " + Properties.Resources.ANZAHL_FILME,
                    _mainfrm);
                Procs.ShowMessageBox(Properties.Resources.ERR_WEBSAVEOK);
            }
            else
                Procs.ShowFehlerMessage(Properties.Resources.ERR_WEBSAVENOK);

            if (bProtokoll)
                Procs.WriteProtokol("FilmUebernahme CloseTables");

            if (bProtokoll)
                Procs.WriteProtokol("FilmUebernahme Ende");
        }
        /// <summary>
        /// Inserts whatever TableFilme currently holds and returns the table's success flag.
        /// </summary>
        private bool SaveRecord()
        {
            if (bProtokoll)
            {
                Procs.WriteProtokol("SaveRecord Start");
                Procs.WriteProtokol($"Neuer Satz: Satz: {TableFilme.szFilmTitel} {TableFilme.iBoxNr}");
            }

            var bFilme = TableFilme.InsertRecord(_db);

            if (bProtokoll)
                Procs.WriteProtokol("SaveRecord Ende");

            return bFilme;
        }
        private WebProxy SetProxy()
        {
            try
            {
                int iPort = Convert.ToInt16(WindowsRegistry.GetRegistry("Web", "Port", "0"));
                string szUsername = WindowsRegistry.GetRegistry("Web", "Username", "");
                string szPassword = Procs.NoZeroString(Crypt.DecryptText(WindowsRegistry.GetRegistry("Web", "Passwort", Crypt.EncryptText(""))));
                Uri sUri = new Uri(WindowsRegistry.GetRegistry("Web", "ProxyServer", "") + ":" + iPort.ToString(CultureInfo.InvariantCulture).Trim() + "/");
                
                var proxy = new WebProxy
                {
                    Address = sUri,
                    Credentials = new NetworkCredential(szUsername, szPassword)
                };

                if (bProtokoll)
                    Procs.WriteProtokol("SaveRecord Ende");

                return proxy;
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog("Get Poster");
                Procs.WriteErrorLog(ex);
                return null;
            }
        }
        /// <summary>
        /// Throws when the registry value is not "True" or "False" text.
        /// </summary>
        private bool UseProxy()
        {
            return Convert.ToBoolean(WindowsRegistry.GetRegistry("Web", "UseProxy", "False"));
        }

        /// <summary>
        /// Copies the preview controls into the TableFilme fields. For each lookup table it
        /// searches for the displayed text. If that text is missing and the AutoDefaultsUpdate
        /// registry flag is set, it inserts the text and searches again to get the new sync id. Any
        /// exception is logged and gives false, so the film is not inserted.
        /// </summary>
        private bool SatzAufbereiten()
        {
            var bOk = true;
            if (bProtokoll)
                Procs.WriteProtokol("SatzAufbereiten Start");

            var bAutoDefaultsUpdate =
                Convert.ToBoolean(WindowsRegistry.GetRegistry("Web", "AutoDefaultsUpdate", "False"));

            try
            {
                // If the last number is 41, the sync id becomes "000000042-001".
                var iLastNr = TableFilme.GetLastNr(_db) + 1;
                TableFilme.szSyncId = iLastNr.ToString("000000000") + "-" + _szSyncUser;
                // Empty text or a value below 1 gives 0, for example "-3" gives 0 and "5" gives 5.
                TableFilme.iBoxNr = inpLagerort.Text.Trim().Length < 1 || Convert.ToInt32(inpLagerort.Text) < 1
                    ? 0
                    : Convert.ToInt32(inpLagerort.Text);
                TableFilme.iKopie = inpKopie.Text.Trim().Length > 0 && Convert.ToInt32(inpKopie.Text) > 0
                    ? Convert.ToInt32(inpKopie.Text)
                    : 0;
                TableFilme.szMedium = "00001-001";
                TableFilme.szBewertung = "00001-001";
                TableFilme.szQualitaet = "00001-001";
                // Text fields are trimmed and cut to their first 100 characters.
                TableFilme.szFilmTitel = labTitel.Text.Trim().Length > 100 ? labTitel.Text.Trim().Substring(0, 100) : labTitel.Text.Trim();
                TableFilme.szOriginalTitel = inpOriginaltitel.Text.Trim().Length > 100 ? inpOriginaltitel.Text.Trim().Substring(0, 100) : inpOriginaltitel.Text.Trim();
                TableFilme.szRegisseur = inpRegisseur.Text.Trim().Length > 100 ? inpRegisseur.Text.Trim().Substring(0, 100) : inpRegisseur.Text.Trim();
                string szJahr = inpJahr.Text.Trim().Length > 100 ? inpJahr.Text.Trim().Substring(0, 20) : inpJahr.Text.Trim();
                int iJahr = 0;
                // Non-numeric year text gives 0.
                TableFilme.iJahr = Int32.TryParse(szJahr, out iJahr) ? iJahr : 0;
                TableFilme.bPrint = true;
                // Fields the preview does not fill start empty instead of keeping the last loaded film's values.
                TableFilme.bSelect = false;
                TableFilme.szAufloesung = TableFilme.sz2D3D = "00001-001";
                TableFilme.szLink = TableFilme.szKommentar = "";
                TableFilme.iGesehen = 0;
                TableFilme.picBild = null;
                if (inpLaufzeit.Text.Trim().Length > 0)
                    TableFilme.iFilmLaenge = Convert.ToInt16(inpLaufzeit.Text.Trim());
                TableFilme.szSchauspieler = memoSchauspieler.Text.Trim();
                TableFilme.szInhalt = memoInhalt.Text.Trim();

                // The poster is saved as JPEG into memory. The stream is rewound to position 0
                // before reading, otherwise the read would start at the end and copy nothing.
                if (picPoster.Image != null)
                {
                    MemoryStream ms = new MemoryStream();
                    picPoster.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                    byte[] bytes = new byte[ms.Length];
                    ms.Position = 0;
                    ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                    // Hier haben wir den Stream in das Byte-Array eingelesen
                    // Ab jetzt kannst du natuerlich wieder die Position wechseln oder den Stream schliessen

                    TableFilme.picBild = bytes;
                    ms.Close();
                }

                var szKriterium = "F_TEXT = '" + inpLand.Text.Trim().Replace("'", "''") + "'";
                // Every lookup starts from this default key, and it stays when the text is not
                // found and the flag is off.
                TableFilme.szLand = "00001-001";
                if (TableLand.FindRecord(_db, szKriterium.Trim()))
                    TableFilme.szLand = TableLand.szSyncId;
                else if (bAutoDefaultsUpdate)
                {
                    TableLand.szText = inpLand.Text.Trim();
                    TableLand.szKennung = "...";
                    var ms = new MemoryStream();
                    Properties.Resources.nv.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                    var bytes = new byte[ms.Length];
                    ms.Position = 0;
                    ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                    // Hier haben wir den Stream in das Byte-Array eingelesen
                    // Ab jetzt kannst du natuerlich wieder die Position wechseln oder den Stream schliessen

                    TableLand.picBild = bytes;
                    ms.Close();

                    TableLand.szSyncId = string.Format("{0:00000}-{1}", TableLand.GetLastNr(_db) + 1, _szSyncUser);
                    TableLand.InsertRecord(_db);
                    // Searching again after the insert is how the new row's sync id is obtained.
                    if (TableLand.FindRecord(_db, szKriterium.Trim()))
                        TableFilme.szLand = TableLand.szSyncId;
                }

                TableFilme.szGenre = "00001-001";
                szKriterium = "F_TEXT = '" + inpGenre.Text.Trim().Replace("'", "''") + "'";
                if (TableGenre.FindRecord(_db, szKriterium.Trim()))
                    TableFilme.szGenre = TableGenre.szSyncId;
                else if (bAutoDefaultsUpdate)
                {
                    TableGenre.szText = inpGenre.Text.Trim();
                    TableGenre.szSyncId = string.Format("{0:00000}-{1}", TableGenre.GetLastNr(_db) + 1, _szSyncUser);
                    TableGenre.InsertRecord(_db);
                    if (TableGenre.FindRecord(_db, szKriterium))
                        TableFilme.szGenre = TableGenre.szSyncId;
                }

                TableFilme.szSprache = "00001-001";
                szKriterium = "F_TEXT = '" + inpSprache.Text.Trim().Replace("'", "''") + "'";
                if (TableSprache.FindRecord(_db, szKriterium.Trim()))
                    TableFilme.szSprache = TableSprache.szSyncId;
                else if (bAutoDefaultsUpdate)
                {
                    TableSprache.szText = inpSprache.Text.Trim();
                    TableSprache.szSyncId = string.Format("{0:00000}-{1}", TableSprache.GetLastNr(_db) + 1, _szSyncUser);
                    TableSprache.InsertRecord(_db);
                    if (TableSprache.FindRecord(_db, szKriterium))
                        TableFilme.szSprache = TableSprache.szSyncId;
                }

                TableFilme.szTonformat = "00001-001";
                TableFilme.szFsk = "00001-001";
                // "Keine Jugendfreigabe" is matched as age 18; any other text is put into the
                // filter as it stands, so "0" gives F_ALTER = 0.
                szKriterium = inpFSK.Text.Trim() == Consts.NO_JFG ? "F_ALTER = 18" : "F_ALTER = " + inpFSK.Text.Trim();
                if (TableFsk.FindRecord(_db, szKriterium.Trim()))
                    TableFilme.szFsk = TableFsk.szSyncId;
                else if (bAutoDefaultsUpdate)
                {
                    TableFsk.szText = inpFSK.Text.Trim();
                    // A new rating row takes its age from the same text; non-numeric text throws
                    // here and is caught below.
                    TableFsk.iAlter = Convert.ToInt16(inpFSK.Text.Trim());
                    TableFsk.szSyncId = string.Format("{0:00000}-{1}", TableFsk.GetLastNr(_db) + 1, _szSyncUser);
                    TableFsk.InsertRecord(_db);
                    if (TableFsk.FindRecord(_db, szKriterium))
                        TableFilme.szFsk = TableFsk.szSyncId;
                }

                TableFilme.szSubtitle = "00001-001";
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog("Satz aufbereiten");
                Procs.WriteErrorLog(ex);
                bOk = false;
            }

            if (bProtokoll)
                Procs.WriteProtokol("SatzAufbereiten Endet");
            return bOk;
        }
        private void frmNeuWeb_Load(object sender, EventArgs e)
        {
            dtWebStart = DateTime.Today;

            // Throws on load if the registry value is not boolean text.
            bProtokoll = Convert.ToBoolean(WindowsRegistry.GetRegistry("System", "Protokoll", "False"));
        }

        private void inpSuchbegriff_EditValueChanged(object sender, EventArgs e)
        {
            // Search stays disabled while the box is empty; since Suchen is the form's accept
            // button, Enter starts a search only once some text has been typed.
            btnSuchen.Enabled = inpSuchbegriff.Text.Length > 0;
        }
    }
}
