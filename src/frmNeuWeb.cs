/*
 * Looks up films in the online movie database through the WatTmdb client, lists the hits in a grid
 * and fills a read-only preview with details and poster, then writes the shown film into the local
 * films table. Searching fills grdResultate and previews row 0; a double click on another row
 * previews that film instead. The Übernehmen button is enabled only after a preview has loaded.
 * Saving first copies the preview controls into the shared tableFilme fields and resolves country,
 * genre, language and age rating into lookup-table keys, then inserts the record. The bProtokoll
 * flag, read from the registry on load, decides whether each step writes a protocol line.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using Devart.Data.Universal;
using Videola.Properties;
using WatTmdb.V3;

#endregion Imports

namespace Videola
{
    /// <summary>
    /// Diese Form ist in der Lage über das Internet die Filminformationen abzufragen.
    /// </summary>
    /// <remarks>
    /// Die Filminformationen können dem Benutzer in der Vorschau angezeigt werden und
    /// natürlich auch in der Datenbank von Videola gesichert werden. Die Daten werden
    /// von der TMDb-Schnittstelle zurückgegeben.
    /// </remarks>
    public partial class frmNeuWeb : XtraForm
    {
        #region Feldeintrag

        /// <summary>
        /// Variable zur Übergabe der Datenbankverbindung.
        /// </summary>
        private readonly UniConnection _dbConnection;

        /// <summary>
        /// Variable um zu steuern welche Art von SortierKz verwendet wird.
        /// </summary>
        private readonly bool _bKS;

        /// <summary>
        /// Variable zum Haupt-Parentfenster
        /// </summary>
        private readonly frmMain _mainFrm;

        /// <summary>
        /// Variable in der der spezifische Rechnername
        /// für die Satzidentifizierung in der LAN-Umgebung gespeichert wird.
        /// </summary>
        private string sRechner = "001";

        #endregion Feldeintrag

        #region Feldeigenschaft

        /// <summary>
        /// Eigenschaft für die Startzeit der Internetsuchfunktion
        /// </summary>
        public DateTime dtWebStart;

        /// <summary>
        /// Eigenschaft um Zugriff auf Protokoll zu kontrollieren.
        /// </summary>
        public Boolean bProtokoll;

        /// <summary>
        /// Feldeigenschaft zur Kontrolle bei der Übernahme von Daten.
        /// </summary>
        public Boolean bDataTakeOver;

        #endregion Feldeigenschaft

        #region Konstruktor

        /// <summary>
        /// Konstruktor zur Übergabe der Datenbank-Connection, bKs und Main-Form.
        /// </summary>
        /// <param name="dataBase"><see cref="UniConnection"/>-Variable mit der Verbindung zur Datenbank</param>
        /// <param name="bKs"><see cref="Boolean"/>-Variable zur steuerung der Sortierung für die Kopien und Lagerorte.</param>
        /// <param name="mainFrm"><see cref="frmMain"/>-Instantz von der Hauptform.</param>
        public frmNeuWeb(UniConnection dataBase, Boolean bKs, frmMain mainFrm)
        {
            // The connection, the sort flag and the main form are stored before
            // InitializeComponent, so they are already set when the designer wires up handlers
            // such as the Load event.
            _dbConnection = dataBase;
            _bKS = bKs;
            _mainFrm = mainFrm;
            InitializeComponent();
        }

        #endregion Konstruktor

        #region Change- Load- and Closeprozeduren

        /// <summary>
        /// Changeprozedur für inpSuchbegriff - Ändern Aktivierung des Suchenknopfes
        /// </summary>
        /// <param name="sender"><see cref="Object"/>-Object. ! Nicht genutzt !</param>
        /// <param name="e"><see cref="EventArgs"/>-Eventargumente. ! Nicht genutzt !</param>
        private void txtSuchbegriff_Change(object sender, EventArgs e)
        {
            //  Aktivieren des Suchenknopfes.
            btnSuchen.Enabled = inpSuchbegriff.Text.Length > 0;
        }

        /// <summary>
        /// Loadprozedur der formNeuWeb.cs-Form.
        /// </summary>
        /// <param name="sender"><see cref="Object"/>-Object. ! Nicht genutzt !</param>
        /// <param name="e"><see cref="EventArgs"/>-Eventargumente. ! Nicht genutzt !</param>
        private void frmNeuWeb_Load(object sender, EventArgs e)
        {
            //  Startzeit der Form merken.
            dtWebStart = DateTime.Today;

            //  Kontrolle des Protokolls.
            bProtokoll = Convert.ToBoolean(windowsRegistry.GetRegistry("System", "Protokoll", "False"));
        }

        /// <summary>
        /// Closeprozedur, die die Form schliesst.
        /// </summary>
        /// <param name="sender"><see cref="Object"/>-Object. ! Nicht genutzt !</param>
        /// <param name="e"><see cref="EventArgs"/>-Eventargumente. ! Nicht genutzt !</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives btnCancel DialogResult.Cancel, so a caller that shows this
            // form modally gets Cancel back.
            Close();
        }

        #endregion Change- Load- and Closeprozeduren

        #region Suchlauf

        /// <summary>
        /// Suchenprozedur für den Suchenknopf - With-Of-Block.
        /// </summary>
        /// <param name="sender"><see cref="Object"/>-Object. ! Nicht genutzt !</param>
        /// <param name="e"><see cref="EventArgs"/>-Eventargumente. ! Nicht genutzt !</param>
        // ReSharper disable once InconsistentNaming
        private void btnSuchen_Click(object sender, EventArgs e)
        {
            // Any exception from searching or previewing is only logged here; the user sees just
            // the messages that PerformSearch and FillVorschau show themselves.
            try
            {
                // Suchen nach den eingegebenen Filmen
                PerformSearch();

                //  Fülle Vorschau wenn mindestens ein Film gefunden wurde.
                if (gridView.RowCount <= 0)
                    return;
                // Column 0 is the hidden F_UID column, whose value is the film id that
                // PerformSearch passed first when building each row.
                string sUid = ((ColumnView) grdResultate.MainView).GetRowCellValue(0, ((ColumnView) grdResultate.MainView).Columns[0].FieldName).ToString();
                // Loads the first row's film into the preview, the same film that PerformSearch
                // has just previewed.
                ShowVorschau(Convert.ToInt32(sUid));
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog("Fehler beim beginnen von Thread");
                procs.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Suchenprozedur für den Suchenknopf - With-Of-Block.
        /// </summary>
        private void PerformSearch()
        {
            // Name der gesuchten Filme
            var filmSearchTerm = inpSuchbegriff.Text.Trim();
            // Each branch below that ends the search, whether success, API error or exception,
            // stops this wait indicator again.
            waitinfo.StartWaitInfo("Suche Filme.", "Bitte warten.");
            try
            {
                // Holen der gewünschten Daten aus dem Internet.
                Tmdb tmdb = new Tmdb("YOUR_TMDB_API_KEY");

                // Asks for the first result page only, in German ("de").
                TmdbMovieSearch movieSearch = tmdb.SearchMovie(filmSearchTerm, 1, "de");
                if (movieSearch != null)
                {
                    //  Erstelle Array
                    recordWebOverview[] arrz = new recordWebOverview[movieSearch.results.Count()];

                    //  Hole Daten ab
                    int iz = 0;
                    // The search hits carry no country or release date for this code, so every hit
                    // costs one more request to fetch its full details.
                    foreach (MovieResult movieResult in movieSearch.results)
                    {
                        TmdbMovie movie = tmdb.GetMovieInfo(movieResult.id, "de");
                        // Uses the first production country's name, or an empty string when none
                        // is listed.
                        var production_country = movie.production_countries.Count > 0 ? movie.production_countries[0].name : "";
                        // A date such as "1999-03-31" gives 1999; an empty date gives 0, which the
                        // grid then shows as "0".
                        var release_year = movie.release_date.Length > 0 ? Convert.ToDateTime(movie.release_date).Year : 0;
                        arrz[iz] = new recordWebOverview(
                                movieResult.id.ToString(CultureInfo.InvariantCulture),
                                movie.title,
                                production_country,
                                release_year.ToString(CultureInfo.InvariantCulture),
                                "");
                        // iz runs parallel to the foreach so that each hit fills the next slot of
                        // an array sized to the result count.
                        iz++;
                    }
                    // Binding the array replaces any earlier result list; row 0 is then previewed
                    // straight away.
                    grdResultate.DataSource = arrz;
                    string sMovieId = ((ColumnView) grdResultate.MainView).GetRowCellValue(0, ((ColumnView) grdResultate.MainView).Columns[0].FieldName).ToString();
                    FillVorschau(System.Convert.ToInt32(sMovieId));
                    waitinfo.StopWaitInfo();
                }
                else
                {
                    // A null result with an Error set by the client means the service answered
                    // with a failure; its status code and message go to the error log.
                    if (tmdb.Error != null)
                    {
                        waitinfo.StopWaitInfo();
                        procs.ShowFehlerMessage(Resources.ERR_NOWEBFOUND);
                        procs.WriteErrorLog(String.Format("Errorcode : {0} - {1}", tmdb.Error.status_code, tmdb.Error.status_message));
                    }
                }
            }
            catch (Exception ex)
            {
                waitinfo.StopWaitInfo();
                // Any other exception during the search shows the generic not-found message with
                // the exception text appended.
                procs.ShowFehlerMessage(string.Format("{0}{1}", Resources.ERR_NOWEBFOUND, ex.Message));
            }
        }

        /// <summary>
        /// Füllprozedur um die Daten aufzuarbeiten und in der Vorschau anzuzeigen.
        /// </summary>
        /// <param name="iUId"><see cref="Int32"/>-Detailid für abzufragendem Film.</param>
        private void FillVorschau(Int32 iUId)
        {
            try
            {
                // Each preview builds its own client and fetches the details again by id, so it
                // works the same whether it is called from the search or from a double click.
                Tmdb tmdb = new Tmdb("YOUR_TMDB_API_KEY");
                TmdbMovie movie = tmdb.GetMovieInfo(iUId, "de");

                //  Standardmäßig keine Box und Kopie
                inpLagerort.Text = "0";
                // Storage slot and copy number start at 0 for every preview, so any values entered
                // for the previous film are cleared.
                inpKopie.Text = "0";

                //  Filmtitelübernahme
                labTitel.Text = movie.title;

                //  Originaltitelübernahme
                inpOriginaltitel.Text = movie.original_title;

                //  Ländercode aufbereiten
                var production_country = movie.production_countries.Count > 0 ? movie.production_countries[0].iso_3166_1 : "";
                // The upper-cased ISO country code is resolved to the name stored in the local
                // country table; an unknown code leaves the field empty.
                inpLand.Text = FillLand(production_country.ToUpper());

                //  Jahrübernahme
                var release_year = movie.release_date.Length > 0 ? Convert.ToDateTime(movie.release_date).Year : 0;
                // The same year rule as the search list: no release date gives "0".
                inpJahr.Text = release_year.ToString(CultureInfo.InvariantCulture);

                //  Genreübergabe
                inpGenre.Text = movie.genres.Count > 0 ? movie.genres[0].name : "";

                //  FSK
                inpFSK.Text = movie.adult ? "18" : "0";

                //  Laufzeit
                inpLaufzeit.Text = movie.runtime.ToString(CultureInfo.InvariantCulture);

                //  Untertitel
                inpUntertitel.Text = "";

                //  Tonformat
                var spokenLanguage = IsGerman(movie.spoken_languages) ? "de" : movie.spoken_languages.Count > 0 ? movie.spoken_languages[0].iso_639_1 : "";
                // German wins whenever it is one of the spoken languages; otherwise the first
                // listed language is used, and an empty list yields "".
                inpSprache.Text = FillSprache(spokenLanguage.ToUpper());

                //  Inhalt
                memoInhalt.Text = movie.overview;

                // Hole vollständige Schauspielerliste.
                TmdbMovieCast movieCast = tmdb.GetMovieCast(iUId);
                memoSchauspieler.Text = inpRegisseur.Text = "";

                // Joins all cast names with ", ": names A, B, C give "A, B, C". The memo is
                // emptied first, so the previous film's cast is replaced.
                for (var i = 0; i < movieCast.cast.Count; i++)
                {
                    memoSchauspieler.Text = i == 0
                            ? movieCast.cast[i].name
                            : string.Format("{0}, {1}", memoSchauspieler.Text, movieCast.cast[i].name);
                }

                //  Regie
                foreach (var crew in movieCast.crew.Where(t => t.job == "Director"))
                {
                    // Every crew entry with job "Director" overwrites the field, so with several
                    // directors the last one listed is shown.
                    inpRegisseur.Text = crew.name;
                }

                // The poster path from the details is appended to a fixed base URL for posters at
                // width 500.
                GetPoster("http://image.tmdb.org/t/p/w500" + movie.poster_path);

                // Aktiviere OK-Button.
                btnUebernehmen.Enabled = true;
            }
            catch (Exception ex)
            {
                // On failure the wait indicator is stopped here, since both callers started one.
                // The Übernehmen button then keeps its previous state.
                procs.WriteErrorLog(ex);
                waitinfo.StopWaitInfo();
                procs.ShowFehlerMessage(Resources.ERR_NOWEBFOUND);
            }

            // Runs after both success and failure, because it sits outside the try block.
            if (bProtokoll)
            {
                procs.WriteProtokol("FillVorschau - Lade Daten in Vorschau Ende");
            }
        }

        /// <summary>
        /// Methode ermittle ob im Array ein Eintrag für Deutsch vorhanden ist.
        /// </summary>
        /// <param name="languages">Array mit Sprachdefinitionen.</param>
        /// <returns>Rückgabe auf Grund der Daten aus dem Parameter.</returns>
        private static bool IsGerman(IEnumerable<SpokenLanguage> languages)
        {
            // Compares the ISO 639-1 code exactly, so only lower-case "de" counts as German.
            return languages.Any(sprache => sprache.iso_639_1 == "de");
        }

        /// <summary>
        /// Methode zum auflösen der Ländercodes in den Klartext-Länderbezeichnungen
        /// </summary>
        /// <param name="sCode">Ländercode von der TMDb-Schnittstelle.</param>
        /// <returns>Rückgabe der Bezeichnung aus der Datenbank.</returns>
        private String FillLand(String sCode)
        {
            String retString;
            // Single quotes are doubled before the code goes into the SQL filter, so "O'X" becomes
            // "O''X". A match copies the record's text into tableLand.szText.
            if (tableLand.FindRecord(_dbConnection, String.Format("F_KENNUNG = '{0}'", sCode.Replace("'", "''"))))
            {
                retString = tableLand.szText;
            }
            else
            {
                retString = "";
            }
            return retString;
        }

        /// <summary>
        /// Methode zum auflösen der Sprachcodes in den Klartext-Sprachbezeichnungen
        /// </summary>
        /// <param name="sCode">Sprachcode von der TMDb-Schnittstelle.</param>
        /// <returns>Rückgabe der Bezeichnung aus der Datenbank.</returns>
        private String FillSprache(String sCode)
        {
            String retString;
            // Same lookup as FillLand, run against the language table with the upper-cased
            // language code.
            if (tableSprache.FindRecord(_dbConnection, String.Format("F_KENNUNG = '{0}'", sCode.Replace("'", "''"))))
            {
                retString = tableSprache.szText;
            }
            else
            {
                retString = "";
            }
            return retString;
        }

        /// <summary>
        /// Doppelklickprozedur für die Resultatliste.
        /// </summary>
        /// <param name="sender"><see cref="Object"/>-Object. ! Nicht genutzt !</param>
        /// <param name="e"><see cref="EventArgs"/>-Eventargumente. ! Nicht genutzt !</param>
        private void grdResultate_DoubleClick(object sender, EventArgs e)
        {
            // The double-clicked row is taken from the focus, not from the click position.
            Int32 iRowHandle = ((ColumnView) grdResultate.MainView).FocusedRowHandle;
            // A negative handle means no data row is focused, for example when the list is empty,
            // so nothing is loaded.
            if (iRowHandle < 0)
                return;
            try
            {
                //  WaitInfo starten
                waitinfo.StartWaitInfo("Videola Next Edition", Resources.Info_Load_Internet);

                //  Daten
                String sUid = ((ColumnView) grdResultate.MainView).GetRowCellValue(iRowHandle, ((ColumnView) grdResultate.MainView).Columns[0].FieldName).ToString();
                // Converts the id from the hidden first column; a value that is not a number
                // throws and ends in the catch below.
                ShowVorschau(System.Convert.ToInt32(sUid));

                //  Waitinfo Stoppen
                waitinfo.StopWaitInfo();
            }
            catch (Exception ex)
            {
                // Fehlerlog schreiben.
                procs.WriteErrorLog("Klicken auf Resultate");
                // If loading fails before StopWaitInfo, FillVorschau's own catch has normally
                // stopped the wait indicator already.
                procs.WriteErrorLog(ex);
            }
            // Written whether the preview succeeded or not.
            if (bProtokoll)
            {
                procs.WriteProtokol("grdResultate_DoubleClick - Lade Daten fuer Vorschau Endet");
            }
        }

        /// <summary>
        /// Methode zum Anzeigen der Vorschau für den gewählten Film.
        /// </summary>
        /// <param name="iUId"><see cref="Int32"/>-Detailid für abzufragendem Film.</param>
        private void ShowVorschau(Int32 iUId)
        {
            // Thin indirection: both the search button and the double click reach FillVorschau
            // through here.
            FillVorschau(iUId);
        }

        /// <summary>
        /// GetPoster - Methode liefert poster aus.
        /// </summary>
        /// <param name="sUrl">String mit der Url zum Film-Poster.</param>
        private void GetPoster(String sUrl)
        {
            Stream objStream;
            try
            {
                /* Poster holen */
                if (bProtokoll)
                    procs.WriteProtokol("GetPoster - Lade Poster Start");
                // The poster is downloaded synchronously on the UI thread, so the form does not
                // respond until the response arrives.
                HttpWebRequest objWebReq = (HttpWebRequest) WebRequest.Create(sUrl);
                HttpWebResponse objWebResp = (HttpWebResponse) objWebReq.GetResponse();
                objStream = objWebResp.GetResponseStream();
                if (picPoster != null && objStream != null)
                {
                    // Image.FromStream decodes whatever format the server sends into the picture
                    // control, which SatzAufbereiten later re-encodes as JPEG.
                    picPoster.Image = Image.FromStream(objStream);
                }
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog("Get Poster");
                procs.WriteErrorLog(ex);
                // On any download or decode error the picture is cleared, so the previous film's
                // poster is never saved with a new film.
                if (picPoster != null)
                    picPoster.Image = null;
            }

            if (bProtokoll)
            {
                procs.WriteProtokol("GetPoster - Lade Poster Start");
            }
        }

        #endregion Suchlauf

        #region DataTransfer

        /// <summary>
        /// Klickprozedur für den Übernehmenknopf.
        /// </summary>
        /// <param name="sender"><see cref="Object"/>-Object. ! Nicht genutzt !</param>
        /// <param name="e"><see cref="EventArgs"/>-Eventargumente. ! Nicht genutzt !</param>
        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            // The flag below is set after every attempt, whether the insert succeeded or not.
            FilmUebernahme();
            // Public flag a caller can read after the dialog closes to learn that Übernehmen was
            // pressed at least once.
            bDataTakeOver = true;
        }

        /// <summary>
        /// Prozedur "FilmUebernahme"
        /// </summary>
        private void FilmUebernahme()
        {
            // Order matters: SatzAufbereiten must fill the shared tableFilme fields before
            // SaveRecord inserts them.
            if (bProtokoll)
            {
                procs.WriteProtokol("FilmUebernahme Start");
            }

            // 1. Daten aufbereiten
            // SaveRecord runs only when preparation did not stop early in its catch.
            if (SatzAufbereiten() && SaveRecord())
            {
                // After a successful insert the main form is told the new total number of films.
                procs.ShowNewSaetze(String.Format("{0} {1}", tableFilme.GetAnzahlSaetze(_dbConnection), Resources.ANZAHL_FILME), _mainFrm);
                procs.ShowMessageBox(Resources.ERR_WEBSAVEOK);
            }
            else
            {
                // A failed insert only shows a message; the preview stays as it is, so the user
                // can try again.
                procs.ShowFehlerMessage(Resources.ERR_WEBSAVENOK);
            }
            if (bProtokoll)
            {
                procs.WriteProtokol("FilmUebernahme CloseTables");
            }

            if (bProtokoll)
            {
                procs.WriteProtokol("FilmUebernahme Ende");
            }
        }

        /// <summary>
        /// Funktion zum speichern eines DVD-Satzes in die Datenbank.
        /// </summary>
        /// <returns><see cref="Boolean"/>-Wert - True wenn der Satz eingefügt werden konnte - False wenn nicht.</returns>
        private Boolean SaveRecord()
        {
            if (bProtokoll)
            {
                procs.WriteProtokol("SaveRecord Start");
                procs.WriteProtokol(string.Format("Neuer Satz: Satz: {0} {1}", tableFilme.szFilmTitel, tableFilme.iBoxNr));
            }
            // InsertRecord writes the current field values of tableFilme; the result is passed
            // back unchanged as success or failure.
            Boolean boRc = tableFilme.InsertRecord(_dbConnection);
            if (bProtokoll)
            {
                procs.WriteProtokol("SaveRecord Ende");
            }
            return boRc;
        }

        /// <summary>
        /// Methode zum auslesen der letzten Proxydaten
        /// </summary>
        /// <returns></returns>
        private WebProxy PopulateProxySettings()
        {
            int port;
            string username;
            string password;
            string proxyServer;
            Uri proxyUri;
            try
            {
                // The port is read as Int16, so a stored value above 32767 or a non-numeric value
                // throws, and the method returns null.
                port = Convert.ToInt16(windowsRegistry.GetRegistry("Web", "Port", "0"));
                username = windowsRegistry.GetRegistry("Web", "Username", "");
                // The password is stored as bytes in the registry and decrypted before use.
                password = procs.NoZeroString(crypt.DecryptText(windowsRegistry.GetRegistry("Web", "Passwort", crypt.EncryptText(""))));
                proxyServer = windowsRegistry.GetRegistry("Web", "ProxyServer", "");
                proxyUri = new Uri(string.Format("{0}:{1}/", proxyServer, port.ToString(CultureInfo.InvariantCulture).Trim()));
                WebProxy objProxy = new WebProxy
                {
                    // Substitute the address string with the URI of the proxy server.
                    Address = proxyUri,
                    // Substitute the credentials with the appropriate values.
                    Credentials = new NetworkCredential(username, password)
                };
                if (bProtokoll)
                {
                    procs.WriteProtokol("SaveRecord Ende");
                }
                return objProxy;
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog("Get Poster");
                procs.WriteErrorLog(ex);
                // Every failure while reading or building the proxy settings gives null instead of
                // a proxy.
                return null;
            }
        }

        /// <summary>
        /// Methode zum einlesen von UseProxy-Zustandes letzter Konfiguration.
        /// </summary>
        /// <returns>True wenn Poxy eingesetzt werden soll - False wenn nicht.</returns>
        private bool CheckProxySettings()
        {
            // Reads the UseProxy flag and defaults to false when it is missing; a stored text that
            // is not a boolean makes Convert.ToBoolean throw.
            return Convert.ToBoolean(windowsRegistry.GetRegistry("Web", "UseProxy", "False"));
        }

        /// <summary>
        /// Methode um den Satz für die Datenbank aufzubereiten
        /// </summary>
        private bool SatzAufbereiten()
        {
            bool bOk = true;
            if (bProtokoll)
            {
                procs.WriteProtokol("SatzAufbereiten Start");
            }

            // When true, countries, genres, languages and age ratings that are missing from the
            // lookup tables are added automatically instead of falling back to the default key.
            var boAutomatic = Convert.ToBoolean(windowsRegistry.GetRegistry("Web", "AutoDefaultsUpdate", "False"));

            try
            {
                //  SyncID bestimmen
                Int64 iLastNr = tableFilme.GetLastNr(_dbConnection) + 1;
                // The next number from the films table is padded to nine digits and combined with
                // sRechner: a last number of 41 gives "000000042-001".
                tableFilme.szSyncId = iLastNr.ToString("000000000") + "-" + sRechner;

                //  Allgemeine Daten
                tableFilme.iBoxNr = inpLagerort.Text.Trim().Length < 1 ? 0 : (Convert.ToInt32(inpLagerort.Text) < 1 ? 0 : Convert.ToInt32(inpLagerort.Text));
                // Like the storage slot above, empty text or a value below 1 becomes 0, and "3"
                // gives 3; text that is not a number makes Convert.ToInt32 throw and ends
                // preparation in the catch.
                tableFilme.iKopie = inpKopie.Text.Trim().Length < 1 ? 0 : (Convert.ToInt32(inpKopie.Text) < 1 ? 0 : Convert.ToInt32(inpKopie.Text));
                // Medium, rating and quality always get this fixed key; nothing from the web data
                // is mapped to them.
                tableFilme.szMedium = "00001-001";
                tableFilme.szBewertung = "00001-001";
                tableFilme.szQualitaet = "00001-001";

                //  Filmdaten
                tableFilme.szFilmTitel = labTitel.Text.Trim().Length > 100 ? labTitel.Text.Trim().Substring(0, 100) : labTitel.Text.Trim();
                // Title, original title and director are trimmed and cut to at most 100
                // characters: a 130-character title keeps its first 100.
                tableFilme.szOriginalTitel = inpOriginaltitel.Text.Trim().Length > 100 ? inpOriginaltitel.Text.Trim().Substring(0, 100) : inpOriginaltitel.Text.Trim();
                tableFilme.szRegisseur = inpRegisseur.Text.Trim().Length > 100 ? inpRegisseur.Text.Trim().Substring(0, 100) : inpRegisseur.Text.Trim();
                tableFilme.szJahr = inpJahr.Text.Trim().Length > 100 ? inpJahr.Text.Trim().Substring(0, 20) : inpJahr.Text.Trim();
                // Every imported film is marked with bPrint set to true.
                tableFilme.bPrint = true;
                // An empty runtime leaves iFilmLaenge unchanged; otherwise the minutes must fit an
                // Int16.
                if (inpLaufzeit.Text.Trim().Length > 0)
                {
                    tableFilme.iFilmLaenge = Convert.ToInt16(inpLaufzeit.Text.Trim());
                }
                tableFilme.szSchauspieler = memoSchauspieler.Text.Trim();
                tableFilme.szInhalt = memoInhalt.Text.Trim();

                //  Bild laden
                tableFilme.picBild = null;
                if (picPoster.Image != null)
                {
                    // The poster is re-encoded as JPEG in memory, the stream is rewound, and its
                    // bytes are copied into picBild; with no poster picBild stays empty.
                    var objMemStrm = new MemoryStream();
                    picPoster.Image.Save(objMemStrm, ImageFormat.Jpeg);
                    var arrPic = new Byte[objMemStrm.Length];
                    objMemStrm.Position = 0;
                    objMemStrm.Read(arrPic, 0, Convert.ToInt32(objMemStrm.Length));
                    tableFilme.picBild = arrPic;
                    objMemStrm.Close();
                }

                //  Länder
                tableFilme.szLand = "00001-001";
                // Country, genre and language are matched by their display text in F_TEXT, with
                // single quotes doubled for the SQL filter.
                String sWhere = String.Format("{0} = '{1}'", "F_TEXT", inpLand.Text.Trim().Replace("'", "''"));
                if (tableLand.FindRecord(_dbConnection, sWhere.Trim()))
                {
                    // A match stores the country's SyncId as its key; without one the default key
                    // set above remains.
                    tableFilme.szLand = tableLand.szSyncId;
                }
                else
                {
                    //  Darf automatisch gesichert werden?
                    if (boAutomatic)
                    {
                        //  Keine Datei bekannt also eintragen.
                        tableLand.szText = inpLand.Text.Trim();
                        // Auto-added countries get "..." as their code, because only the name from
                        // the preview is known here.
                        tableLand.szKennung = "...";
                        //  Bild laden
                        var objMemStrm = new MemoryStream();
                        Resources.nv.Save(objMemStrm, ImageFormat.Jpeg);
                        var arrPic = new Byte[objMemStrm.Length];
                        objMemStrm.Position = 0;
                        objMemStrm.Read(arrPic, 0, Convert.ToInt32(objMemStrm.Length));
                        tableLand.picBild = arrPic;
                        objMemStrm.Close();
                        tableLand.InsertRecord(_dbConnection);
                        // The record is read back with the same filter to get the SyncId that
                        // exists only after the insert; if it is not found, the default key stays.
                        if (tableLand.FindRecord(_dbConnection, sWhere.Trim()))
                        {
                            tableFilme.szLand = tableLand.szSyncId;
                        }
                    }
                }

                //  Genres
                tableFilme.szGenre = "00001-001";
                // Same find-or-insert pattern as for the country, against the genre table.
                sWhere = String.Format("{0} = '{1}'", "F_TEXT", inpGenre.Text.Trim().Replace("'", "''"));
                if (tableGenre.FindRecord(_dbConnection, sWhere.Trim()))
                {
                    tableFilme.szGenre = tableGenre.szSyncId;
                }
                else
                {
                    //  Darf automatisch gesichert werden?
                    if (boAutomatic)
                    {
                        //  Keine Datei bekannt also eintragen.
                        tableGenre.szText = inpGenre.Text.Trim();
                        tableGenre.InsertRecord(_dbConnection);
                        // The re-read after the insert provides the new genre's SyncId.
                        if (tableGenre.FindRecord(_dbConnection, sWhere))
                        {
                            tableFilme.szGenre = tableGenre.szSyncId;
                        }
                    }
                }

                //  Sprache
                tableFilme.szSprache = "00001-001";
                // Same find-or-insert pattern again, for the language shown in the preview.
                sWhere = String.Format("{0} = '{1}'", "F_TEXT", inpSprache.Text.Trim().Replace("'", "''"));
                if (tableSprache.FindRecord(_dbConnection, sWhere.Trim()))
                {
                    tableFilme.szSprache = tableSprache.szSyncId;
                }
                else
                {
                    //  Darf automatisch gesichert werden?
                    if (boAutomatic)
                    {
                        //  Keine Datei bekannt also eintragen.
                        tableSprache.szText = inpSprache.Text.Trim();
                        tableSprache.InsertRecord(_dbConnection);
                        // The new language's SyncId becomes the film's language key only if the
                        // re-read finds the record.
                        if (tableSprache.FindRecord(_dbConnection, sWhere))
                        {
                            tableFilme.szSprache = tableSprache.szSyncId;
                        }
                    }
                }

                // Tonformat
                tableFilme.szTonformat = "00001-001";

                // FSK
                tableFilme.szFsk = "00001-001";
                // The age rating is matched numerically on F_ALTER: "12" gives "F_ALTER = 12", and
                // the text "Keine Jugendfreigabe" maps to 18.
                sWhere = inpFSK.Text.Trim() == "Keine Jugendfreigabe" ? String.Format("{0} = 18", "F_ALTER") : String.Format("{0} = {1}", "F_ALTER", inpFSK.Text.Trim());
                if (tableFsk.FindRecord(_dbConnection, sWhere.Trim()))
                {
                    tableFilme.szFsk = tableFsk.szSyncId;
                }
                else
                {
                    //  Darf automatisch gesichert werden?
                    if (boAutomatic)
                    {
                        //  Keine Datei bekannt also eintragen.
                        tableFsk.szText = inpFSK.Text.Trim();
                        // An auto-added rating stores the preview text both as its name and,
                        // converted to Int16, as its age.
                        tableFsk.iAlter = Convert.ToInt16(inpFSK.Text.Trim());
                        tableFsk.InsertRecord(_dbConnection);
                        if (tableFsk.FindRecord(_dbConnection, sWhere))
                        {
                            tableFilme.szFsk = tableFsk.szSyncId;
                        }
                    }
                }

                // Subtitle
                tableFilme.szSubtitle = "00001-001";
            }
            catch (Exception ex)
            {
                // Logged, and FilmUebernahme does not save the partly filled fields.
                procs.WriteErrorLog("Satz aufbereiten");
                procs.WriteErrorLog(ex);
                bOk = false;
            }
            if (bProtokoll)
            {
                procs.WriteProtokol("SatzAufbereiten Endet");
            }
            return bOk;
        }

        /// <summary>
        /// Paintmethode für PanelControl - diese färbt das Panel passend ein damit kein
        /// weissler Rand übrig bleibt.
        /// </summary>
        /// <param name="sender"><see cref="Object"/>-Object. ! Nicht genutzt !</param>
        /// <param name="e"><see cref="PaintEventArgs"/>-Eventargumente. ! Nicht genutzt !</param>
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole clip area with the shared panel background brush, so no white edge
            // is left around the buttons.
            e.Graphics.FillRectangle(visualDesign.GetPanelBackground(), e.Graphics.ClipBounds);
        }

        #endregion DataTransfer
    }
}
