/*
 * Holds the application's shared constants (flag, navigation, list, report and chart codes, table,
 * index and field names, and SQL text for the film table, its lookup tables and views) along with
 * a pair of static DES helpers that turn text into encrypted bytes and back. Both classes have
 * private constructors, so callers use their members directly and never create instances. The
 * constants carry no state beyond their compile-time values. The two crypt methods share the same
 * static key and vector arrays, so bytes from EncryptText are meant to be read back only through
 * DecryptText, and both return null instead of throwing when anything fails.
 */
namespace Videola
{
    /// <summary>
    /// Zusammenfassung für Constants.
    /// </summary>
    internal class consts
    {
        // Sonstige Datenbank-Errors (die vordefinierten vom SQLite-Wrapper)
        // ACHTUNG: NICHT ÄNDERN !!!!!
        public const int NOT_A_DATABASE = 14;

        // Boolean
        public const int TRUE = 1;
        /// <summary>
        /// Flags are kept as integers so they can be stored and compared as numbers; a stored value
        /// other than 0 or 1 matches neither TRUE nor FALSE.
        /// </summary>
        public const int FALSE = 0;

        // Startup-INI-Datei
        public const string VIDEOLA_CONF = "videola.cnf";
        public const string DEFAULT_VALUE = "00001-001";

        // Navigationen
        public const int DIR_FIRST = 0;
        /// <summary>
        /// The four direction codes are compared by value, so they must stay distinct.
        /// </summary>
        public const int DIR_LAST = 1;
        public const int DIR_NEXT = 2;
        public const int DIR_PREV = 3;

        // Aktionsbuttons
        public const int AKTION_OK = 1;
        /// <summary>
        /// Action codes start at 1, so 0 never matches either of them.
        /// </summary>
        public const int AKTION_JA = 2;

        /// <summary>
        /// Database creation modes also start at 1, leaving 0 free to mean that neither mode was
        /// chosen.
        /// </summary>
        public const int DB_CREATE_NEW = 1;
        public const int DB_CREATE_SYNC = 2;

        /// <summary>
        /// Zero is the explicit no-action value, so a freshly zeroed integer already means no
        /// action.
        /// </summary>
        public const int KSK_NOAKTION = 0;
        public const int KSK_AKTIVIEREN = 1;
        public const int KSK_DEAKTIVIEREN = 2;

        // Button-Namenskonstanten
        public const string NAV_BEWERTUNG = "navBewertung";
        /// <summary>
        /// These strings are compared with button names, so they only work while they equal the
        /// names of the matching navigation buttons.
        /// </summary>
        public const string NAV_FSK = "navFSK";
        public const string NAV_GENRE = "navGenre";
        public const string NAV_LAND = "navLand";
        public const string NAV_MEDIUM = "navMedium";
        public const string NAV_QUALITAET = "navQualitaet";
        public const string NAV_SPRACHE = "navSprache";
        public const string NAV_SUBTITLE = "navSubtitle";
        public const string NAV_TONFORMAT = "navTonformat";
        public const string NAV_2D3D = "nav2D3D";

        // Listboxen
        public const int LB_BEWERTUNG = 0;
        /// <summary>
        /// The ten list box indices run from 0 to 9 without gaps, so they can index an array of ten
        /// entries; their order matches the NAV_ names above and the SQL_STAT_ queries below.
        /// </summary>
        public const int LB_FSK = 1;
        public const int LB_GENRE = 2;
        public const int LB_LAND = 3;
        public const int LB_MEDIUM = 4;
        public const int LB_QUALITAET = 5;
        public const int LB_SPRACHE = 6;
        public const int LB_SUBTITLE = 7;
        public const int LB_TONFORMAT = 8;
        public const int LB_2D3D = 9;

        // Druckoptionen
        public const int AUSGABE_PREVIEW = 0;
        /// <summary>
        /// Output target for printing: 0 opens a preview, 1 sends the output straight to the
        /// printer.
        /// </summary>
        public const int AUSGABE_PRINT = 1;

        // Reports
        public const int REP_OVERVIEW = 0;
        /// <summary>
        /// Report indices run from 0 to MAX_REPORTS - 1. Adding a report therefore needs both a new
        /// index here and a larger MAX_REPORTS, or loops bounded by the count will skip it.
        /// </summary>
        public const int REP_DETAILS = 1;
        public const int REP_TOPTEN = 2;
        public const int REP_KATALOG = 3;
        public const int REP_SPEZIALDETAILS = 4;

        // Cover          
        public const int COVER_AMARAY = 0;
        /// <summary>
        /// Cover indices run from 0 to MAX_COVERS - 1 in the same way, so a new cover style needs
        /// MAX_COVERS raised as well.
        /// </summary>
        public const int COVER_SBJ_KING = 1;
        public const int COVER_CDBOX = 2;

        // Anzahl der Reports   
        public const int MAX_REPORTS = 5;

        // Anzahl der verfügbaren Coverarten 
        public const int MAX_COVERS = 3;

        // Sprachen
        public const int LANG_DEUTSCH = 0;
        /// <summary>
        /// Language indices start at 0, so they can serve directly as an index into per-language
        /// arrays.
        /// </summary>
        public const int LANG_ENGLISH = 1;

        // Sortierfelder definieren     
        public const int MAX_SORT_FIELDS = 7;

        // Statistikfelder definieren     
        public const int MAX_STATISTICS = 9;

        // Allgemeine Definitionen
        public const string AD = "T:";
        public const string NA = "N:";
        public const string MA = "M:";

        // Sonstige Strings
        public const string NO_JFG = "Keine Jugendfreigabe";

        // Sonstige URLs
        public const string INFO_URL = "http://videola.calvitec.de/whatsnew/whatsnew.rtf";

        // SQL-Ausdrücke der Haupttabelle
        public const string SZ_TAB_SQL = "select  F_INDEX, F_SYNCID, F_SELECT, " +
                                                 "F_PRINT, F_BOX_NR, F_BILD, " +
                                                 "F_KOPIE, F_FILMTITEL, F_ORIGINALTITEL, " +
                                                 "F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, " +
                                                 "F_FILMLAENGE, F_JAHR, F_LAND, " +
                                                 "F_SPRACHE, F_INHALT, F_GENRE, " +
                                                 "F_FSK, F_QUALITAET, F_BEWERTUNG, " +
                                                 "F_TONFORMAT, F_2D3D, F_KOMMENTAR, F_GESEHEN " +
                                                 "FROM T_FILME ";
        /// <summary>
        /// SZ_TAB_SQL ends with a space after the table name, and SZ_ORDER_BY starts with one. This
        /// lets a WHERE clause and then this ordering be appended without extra spacing, for
        /// example SZ_TAB_SQL + "WHERE F_GENRE = 3" + SZ_ORDER_BY.
        /// </summary>
        public const string SZ_ORDER_BY = " ORDER BY F_BOX_NR, F_FILMTITEL";

        /// <summary>
        /// Each statistics query inner-joins the films to one lookup table on film column = lookup
        /// f_syncid, groups by the film column and counts films per value, largest first. Films
        /// whose value has no matching lookup row are not counted. For example, three films
        /// pointing at a row with text "Drama" and one at "Comedy" give the rows (Drama, 3) and
        /// (Comedy, 1).
        /// </summary>
        public const string SQL_STAT_BEWERTUNG = "select t_bewertung.f_text as f_text, " +
                                                 "count(t_filme.f_index) as f_count " +
                                                 "from t_filme, t_bewertung " +
                                                 "where t_filme.f_bewertung = t_bewertung.f_syncid " +
                                                 "group by t_filme.f_bewertung " +
                                                 "order by f_count desc";
        /// <summary>
        /// Here the count alias is written without "as". This yields the same column name f_count
        /// as in the rating query, so every statistics query can be read by the same column names.
        /// </summary>
        public const string SQL_STAT_FSK = "select t_fsk.f_text as f_text, " +
                                                 "count(t_filme.f_index) f_count " +
                                                 "from t_filme, t_fsk " +
                                                 "where t_filme.f_fsk = t_fsk.f_syncid " +
                                                 "group by t_filme.f_fsk  " +
                                                 "order by f_count desc";
        public const string SQL_STAT_GENRE = "select t_genre.f_text as f_text, " +
                                                 "count(t_filme.f_index) f_count " +
                                                 "from t_filme, t_genre " +
                                                 "where t_filme.f_genre = t_genre.f_syncid " +
                                                 "group by t_filme.f_genre  " +
                                                 "order by f_count desc ";
        /// <summary>
        /// Grouping uses the film column, not the lookup text. Two lookup rows with the same text
        /// but different f_syncid values therefore appear as two separate result rows.
        /// </summary>
        public const string SQL_STAT_LAND = "select t_land.f_text as f_text, " +
                                                 "count(t_filme.f_index) f_count " +
                                                 "from t_filme, t_land " +
                                                 "where t_filme.f_land = t_land.f_syncid " +
                                                 "group by t_filme.f_land  " +
                                                 "order by f_count desc";
        public const string SQL_STAT_MEDIUM = "select t_medium.f_text as f_text, " +
                                                 "count(t_filme.f_index) f_count " +
                                                 "from t_filme, t_medium " +
                                                 "where t_filme.f_medium = t_medium.f_syncid " +
                                                 "group by t_filme.f_medium " +
                                                 "order by f_count desc";
        public const string SQL_STAT_QUALITAET = "select t_qualitaet.f_text as f_text, " +
                                                 "count(t_filme.f_index) f_count " +
                                                 "from t_filme, t_qualitaet " +
                                                 "where t_filme.f_qualitaet = t_qualitaet.f_syncid " +
                                                 "group by t_filme.f_qualitaet " +
                                                 "order by f_count desc";
        public const string SQL_STAT_SPRACHE = "select t_sprache.f_text as f_text, " +
                                                 "count(t_filme.f_index) f_count " +
                                                 "from t_filme, t_sprache " +
                                                 "where t_filme.f_sprache = t_sprache.f_syncid " +
                                                 "group by t_filme.f_sprache " +
                                                 "order by f_count desc";
        /// <summary>
        /// The subtitle query reads t_filme.f_subtitle, a column that does not appear in the main
        /// select list SZ_TAB_SQL.
        /// </summary>
        public const string SQL_STAT_SUBTITLE = "select t_subtitle.f_text as f_text, " +
                                                 "count(t_filme.f_index) f_count " +
                                                 "from t_filme, t_subtitle " +
                                                 "where t_filme.f_subtitle = t_subtitle.f_syncid " +
                                                 "group by t_filme.f_subtitle " +
                                                 "order by f_count desc";
        public const string SQL_STAT_TONFORMAT = "select t_tonformat.f_text as f_text, " +
                                                 "count(t_filme.f_index) f_count " +
                                                 "from t_filme, t_tonformat " +
                                                 "where t_filme.f_tonformat = t_tonformat.f_syncid " +
                                                 "group by t_filme.f_tonformat " +
                                                 "order by f_count desc";
        /// <summary>
        /// This is the last of ten queries of the same shape, one per lookup table, in the same
        /// order as the LB_ indices from 0 to 9.
        /// </summary>
        public const string SQL_STAT_2D3D = "select t_2d3d.f_text as f_text, " +
                                                 "count(t_filme.f_index) f_count " +
                                                 "from t_filme, t_2d3d " +
                                                 "where t_filme.f_2d3d = t_2d3d.f_syncid " +
                                                 "group by t_filme.f_2d3d " +
                                                 "order by f_count desc";

        /// <summary>
        /// Placeholders follow String.Format: {0} is the column name, used both in SET and WHERE;
        /// {1} is the new value; {2} is the old value. For example, F_GENRE, 5 and 3 give UPDATE
        /// T_FILME SET F_GENRE = '5' WHERE F_GENRE = '3', which moves every film with the old value
        /// to the new one in one statement.
        /// </summary>
        public const string SQL_GLOBAL_UPDATE = "UPDATE T_FILME SET {0} = '{1}' WHERE {0} = '{2}'";

        /// <summary>
        /// Chart type codes start at 1, so 0 matches no chart type.
        /// </summary>
        public const int CHART_PIE = 1;
        public const int CHART_BAR = 2;
        public const int CHART_BUBBLE = 3;
        public const int CHART_RING = 4;

        public const string _ak = "YOUR_TMDB_API_KEY";
        public const string _mp = "http://image.tmdb.org/t/p/w500";
        /// <summary>
        /// Each address ends in an open query parameter, uid= or q=, so the caller appends the id
        /// or search text directly. The three search addresses differ only in their t value.
        /// </summary>
        public const string WEB_VORSCHAU = "http://www.dvd-palace.de/partner/videola/xml.php?a=get&uid=";
        public const string WEB_SEARCH_FILME = "http://www.dvd-palace.de/partner/videola/xml.php?a=src&t=1&q=";
        public const string WEB_SEARCH_DARSTELLER = "http://www.dvd-palace.de/partner/videola/xml.php?a=src&t=4&q=";
        public const string WEB_SEARCH_REGISSEUR = "http://www.dvd-palace.de/partner/videola/xml.php?a=src&t=3&q=";

        // Datenbankfile		
        public const string WFTV = "VIDEOLA TRIAL VERSION";
        /// <summary>
        /// The application name and the registry section name are plain strings that are compared
        /// or stored as given.
        /// </summary>
        public const string SZ_APP_NAME = "Videola Next Edition";
        public const string SZ_REG_SYSTEM = "System";
        /// <summary>
        /// The default database file lies below the program folder SZ_PGM_PATH, so both must be
        /// changed together if the install folder moves.
        /// </summary>
        public const string SZ_DEFAULT_DATA_BASE = @"c:\programme\videola\data\DBFILME.DB3";
        /// <summary>
        /// The trailing backslash lets a file name such as SZ_LOG_DATEI be appended directly,
        /// giving the program folder followed by videola.log.
        /// </summary>
        public const string SZ_PGM_PATH = @"c:\programme\videola\";
        public const string SZ_LOG_DATEI = "videola.log";

        // Namen der Tabellen
        // Haupttabelle		
        public const string SZ_FILME_TAB_NAME = "T_FILME";

        /// <summary>
        /// The film table has eleven index names, numbered without gaps from 1 to 11.
        /// </summary>
        public const string SZ_FILME_INDEX1 = "I_FILME_1";
        public const string SZ_FILME_INDEX2 = "I_FILME_2";
        public const string SZ_FILME_INDEX3 = "I_FILME_3";
        public const string SZ_FILME_INDEX4 = "I_FILME_4";
        public const string SZ_FILME_INDEX5 = "I_FILME_5";
        public const string SZ_FILME_INDEX6 = "I_FILME_6";
        public const string SZ_FILME_INDEX7 = "I_FILME_7";
        public const string SZ_FILME_INDEX8 = "I_FILME_8";
        public const string SZ_FILME_INDEX9 = "I_FILME_9";
        public const string SZ_FILME_INDEX10 = "I_FILME_10";
        public const string SZ_FILME_INDEX11 = "I_FILME_11";

        /// <summary>
        /// The FIELD numbering here does not follow the column order of SZ_TAB_SQL, so neither
        /// order can be used to find a column position in the other.
        /// </summary>
        public const string SZ_FILME_FIELD1 = "F_INDEX";
        public const string SZ_FILME_FIELD2 = "F_FILMTITEL";
        public const string SZ_FILME_FIELD3 = "F_BOX_NR";
        public const string SZ_FILME_FIELD4 = "F_MEDIUM";
        public const string SZ_FILME_FIELD5 = "F_SCHAUSPIELER";
        public const string SZ_FILME_FIELD6 = "F_REGISSEUR";
        public const string SZ_FILME_FIELD7 = "F_LAND";
        public const string SZ_FILME_FIELD8 = "F_INHALT";
        public const string SZ_FILME_FIELD9 = "F_BILD";
        public const string SZ_FILME_FIELD10 = "F_FILMLAENGE";
        public const string SZ_FILME_FIELD11 = "F_GENRE";
        public const string SZ_FILME_FIELD12 = "F_QUALITAET";
        public const string SZ_FILME_FIELD13 = "F_EINTRAG";
        public const string SZ_FILME_FIELD14 = "F_UPDATE";
        public const string SZ_FILME_FIELD15 = "F_PRINT";
        public const string SZ_FILME_FIELD16 = "F_ORIGINALTITEL";
        public const string SZ_FILME_FIELD17 = "F_JAHR";
        public const string SZ_FILME_FIELD18 = "F_SPRACHE";
        public const string SZ_FILME_FIELD19 = "F_BEWERTUNG";
        public const string SZ_FILME_FIELD20 = "F_KOMMENTAR";
        public const string SZ_FILME_FIELD21 = "F_LINK";
        public const string SZ_FILME_FIELD22 = "F_KOPIE";
        public const string SZ_FILME_FIELD23 = "F_FSK";
        public const string SZ_FILME_FIELD24 = "F_GESEHEN";
        public const string SZ_FILME_FIELD25 = "F_SYNCID";
        public const string SZ_FILME_FIELD26 = "F_2D3D";
        public const string SZ_FILME_FIELD27 = "F_TONFORMAT";

        // Land
        public const string SZ_LAND_TAB_NAME = "T_LAND";

        /// <summary>
        /// Each lookup table follows the same naming pattern: a table name, two index names and at
        /// least F_INDEX and F_TEXT. Country and rating also carry F_BILD.
        /// </summary>
        public const string SZ_LAND_INDEX1 = "I_LAND_1";
        public const string SZ_LAND_INDEX2 = "I_LAND_2";

        public const string SZ_LAND_FIELD1 = "F_INDEX";
        public const string SZ_LAND_FIELD2 = "F_TEXT";
        public const string SZ_LAND_FIELD3 = "F_BILD";
        public const string SZ_LAND_FIELD4 = "F_KENNUNG";

        // Bewertung
        public const string SZ_BEWERTUNG_TAB_NAME = "T_BEWERTUNG";

        public const string SZ_BEWERTUNG_INDEX1 = "I_BEWERTUNG_1";
        public const string SZ_BEWERTUNG_INDEX2 = "I_BEWERTUNG_2";

        public const string SZ_BEWERTUNG_FIELD1 = "F_INDEX";
        public const string SZ_BEWERTUNG_FIELD2 = "F_TEXT";
        public const string SZ_BEWERTUNG_FIELD3 = "F_BILD";

        /// <summary>
        /// The 2D/3D fields use the same column names as the other lookup tables, so generic code
        /// written for one lookup table can reuse them.
        /// </summary>
        public const string SZ_2D3D_FIELD1 = "F_INDEX";
        public const string SZ_2D3D_FIELD2 = "F_TEXT";
        public const string SZ_2F3D_FIELD3 = "F_BILD";

        // Genre
        public const string SZ_GENRE_TAB_NAME = "T_GENRE";

        public const string SZ_GENRE_INDEX1 = "I_GENRE_1";
        public const string SZ_GENRE_INDEX2 = "I_GENRE_2";

        public const string SZ_GENRE_FIELD1 = "F_INDEX";
        public const string SZ_GENRE_FIELD2 = "F_TEXT";

        // Sprache
        public const string SZ_SPRACHE_TAB_NAME = "T_SPRACHE";

        public const string SZ_SPRACHE_INDEX1 = "I_SPRACHE_1";
        public const string SZ_SPRACHE_INDEX2 = "I_SPRACHE_2";

        public const string SZ_SPRACHE_FIELD1 = "F_INDEX";
        public const string SZ_SPRACHE_FIELD2 = "F_TEXT";

        // Subtitle
        public const string SZ_SUBTITLE_TAB_NAME = "T_SUBTITLE";

        public const string SZ_SUBTITLE_INDEX1 = "I_SUBTITLE_1";
        public const string SZ_SUBTITLE_INDEX2 = "I_SUBTITLE_2";

        public const string SZ_SUBTITLE_FIELD1 = "F_INDEX";
        public const string SZ_SUBTITLE_FIELD2 = "F_TEXT";

        // Tonformat
        public const string SZ_TONFORMAT_TAB_NAME = "T_TONFORMAT";

        public const string SZ_TONFORMAT_INDEX1 = "I_TONFORMAT_1";
        public const string SZ_TONFORMAT_INDEX2 = "I_TONFORMAT_2";

        public const string SZ_TONFORMAT_FIELD1 = "F_INDEX";
        public const string SZ_TONFORMAT_FIELD2 = "F_TEXT";

        // FSK
        public const string SZ_FSK_TAB_NAME = "T_FSK";

        /// <summary>
        /// The age-rating table is the only lookup table with a third index and an F_ALTER column
        /// next to its text.
        /// </summary>
        public const string SZ_FSK_INDEX1 = "I_FSK_1";
        public const string SZ_FSK_INDEX2 = "I_FSK_2";
        public const string SZ_FSK_INDEX3 = "I_FSK_3";

        public const string SZ_FSK_FIELD1 = "F_INDEX";
        public const string SZ_FSK_FIELD2 = "F_TEXT";
        public const string SZ_FSK_FIELD3 = "F_ALTER";
        public const string SZ_FSK_FIELD4 = "F_BILD";

        // Qualitaet              
        public const string SZ_QUALITAET_TAB_NAME = "T_QUALITAET";

        public const string SZ_QUALITAET_INDEX1 = "I_QUALITAET_1";
        public const string SZ_QUALITAET_INDEX2 = "I_QUALITAET_2";

        public const string SZ_QUALITAET_FIELD1 = "F_INDEX";
        public const string SZ_QUALITAET_FIELD2 = "F_TEXT";

        // Medium               
        public const string SZ_MEDIUM_TAB_NAME = "T_MEDIUM";

        public const string SZ_MEDIUM_INDEX1 = "I_MEDIUM_1";
        public const string SZ_MEDIUM_INDEX2 = "I_MEDIUM_2";

        public const string SZ_MEDIUM_FIELD1 = "F_INDEX";
        public const string SZ_MEDIUM_FIELD2 = "F_TEXT";

        // Systemtabelle                            
        public const string SZ_SYSTEM_TAB_NAME = "T_SYSTEM";

        /// <summary>
        /// The system table has four index names, while the lookup tables have two or three.
        /// </summary>
        public const string SZ_SYSTEM_INDEX1 = "I_SYSTEM_1";
        public const string SZ_SYSTEM_INDEX2 = "I_SYSTEM_2";
        public const string SZ_SYSTEM_INDEX3 = "I_SYSTEM_3";
        public const string SZ_SYSTEM_INDEX4 = "I_SYSTEM_4";

        /// <summary>
        /// The system table is built from four columns: F_LFDNR, F_KAT, F_KEY and F_WERT.
        /// </summary>
        public const string SZ_SYSTEM_FIELD1 = "F_LFDNR";
        public const string SZ_SYSTEM_FIELD2 = "F_KAT";
        public const string SZ_SYSTEM_FIELD3 = "F_KEY";
        public const string SZ_SYSTEM_FIELD4 = "F_WERT";

        // Views
        public const string SZ_DETAIL_SQL = "SELECT * FROM V_DETAILS ";
        /// <summary>
        /// The cover query ends with "F_INDEX = ", so the caller appends the film's index directly.
        /// An index such as 42 gives SELECT * FROM V_COVER WHERE F_INDEX = 42.
        /// </summary>
        public const string SZ_COVER_SQL = "SELECT * FROM V_COVER WHERE F_INDEX = ";
        public const string SZ_OVERVIEW_SQL = "SELECT * FROM V_OVERVIEW ";
        /// <summary>
        /// This query returns at most nine films, highest F_GESEHEN first. Films with equal values
        /// come back in no defined order.
        /// </summary>
        public const string SZ_TOP10_SQL = "SELECT F_FILMTITEL, F_BILD, F_GESEHEN from T_FILME ORDER BY F_GESEHEN DESC LIMIT 10";
        public const string SZ_KATALOG_SQL = "SELECT * FROM V_KATALOG ";

        // Tabfelder zuordnen
        public const int FIELD_PRINT  = 0;
        /// <summary>
        /// Tab field positions run from 0 to 10 in their own order, which differs from the LB_ list
        /// box order. The two sets of indices must not be used for each other.
        /// </summary>
        public const int FIELD_BOX_NR = 1;
        public const int FIELD_KOPIE = 2;
        public const int FIELD_MEDIUM = 3;
        public const int FIELD_LAND = 4;
        public const int FIELD_SPRACHE = 5;
        public const int FIELD_GENRE = 6;
        public const int FIELD_FSK = 7;
        public const int FIELD_QUALITAET = 8;
        public const int FIELD_BEWERTUNG  = 9;
        public const int FIELD_2D3D = 10;

        /// <summary>
        /// The private constructor keeps the class from being instantiated from outside, so its
        /// constants are used only through the class name.
        /// </summary>
        private consts()
        {
        }
    }

    /// <summary>
    /// Einfache Ver- und Entschlüsselung von Texten.
    /// </summary>
    internal class crypt
    {
        #region Properties

        // Get a 64 bit key and Init-Vector
        private static readonly byte[] mabyIV = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// Key and vector must both stay exactly eight bytes, because DES works with 64-bit keys
        /// and blocks. Any other length makes creating the transform throw, which both methods turn
        /// into a null result. The same two arrays serve both directions.
        /// </summary>
        private static readonly byte[] mabyKey = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };

        #endregion


        #region Constructors
        /// <summary>
        /// Private constructor; both methods are static and keep no instance state.
        /// </summary>
        private crypt()
        {
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// The text is encoded as ASCII before encryption, so any character outside that range is
        /// turned into '?' and does not come back from DecryptText. With the default DES padding
        /// the output is the next multiple of eight bytes above the text length: 5 characters give
        /// 8 bytes and 8 characters give 16.
        /// </summary>
        public static byte[] EncryptText(string data)
        {
            // A null argument makes GetBytes throw inside the try block, so it ends in the catch
            // and returns null.
            try
            {
                // create memory stream to hold encryption result
                System.IO.MemoryStream msOut = new System.IO.MemoryStream();

                // get a DES handle
                System.Security.Cryptography.DES desCrypt = System.Security.Cryptography.DES.Create();


                // convert text to bytes
                byte[] byData = (new System.Text.ASCIIEncoding()).GetBytes(data);

                // create transformer
                System.Security.Cryptography.CryptoStream csEncrypted = new System.Security.Cryptography.CryptoStream(msOut, 
                    desCrypt.CreateEncryptor(mabyIV, mabyKey), System.Security.Cryptography.CryptoStreamMode.Write); 

                // write bytes to transformer
                csEncrypted.Write(byData, 0, byData.Length);
                // FlushFinalBlock writes the padded last block to the memory stream. Without it,
                // ToArray would miss that block and DecryptText could not restore the text.
                csEncrypted.FlushFinalBlock();

                // get bytes out of memory
                byte[] retVal = msOut.ToArray();

                // close crypto stream
                csEncrypted.Close();

                // close memory stream
                msOut.Close();

                // The bytes are copied out with ToArray before returning, so the result stays
                // valid after both streams are closed.
                return retVal;
            }
            catch
            {
                // Every failure, including a null argument and an invalid key length, returns null
                // instead of throwing, so callers must check for null.
                return null;
            }
        }


        /// <summary>
        /// Reverses EncryptText using the same key and vector and the same ASCII conversion, so
        /// only bytes produced by EncryptText decode back to the original text.
        /// </summary>
        public static string DecryptText(byte[] data)
        {
            // Null input, or input whose length is not a multiple of eight, makes the stream setup
            // or the read throw, and the catch turns this into null.
            try
            {
                // create memory stream for holding decryption result
                System.IO.MemoryStream msIn = new System.IO.MemoryStream(data);

                // get a DES handle
                System.Security.Cryptography.DES desCrypt = System.Security.Cryptography.DES.Create();

                // create crypto stream for decryption
                System.Security.Cryptography.CryptoStream csDecrypted = new System.Security.Cryptography.CryptoStream(msIn,
                    desCrypt.CreateDecryptor(mabyIV, mabyKey), System.Security.Cryptography.CryptoStreamMode.Read);

                // read result out of crypto stream
                byte[] retVal = new byte[data.Length];
                // The buffer is sized to the encrypted length, which is never smaller than the
                // decrypted text because padding adds one to eight bytes.
                int total = 0, n;
                while ((n = csDecrypted.Read(retVal, total, retVal.Length - total)) > 0) total += n;

                // ASCII decoding mirrors the encoding in EncryptText; any character that was
                // replaced by '?' during encryption stays '?'.
                return (new System.Text.ASCIIEncoding()).GetString(retVal, 0, total);
            }
            catch
            {
                // As in EncryptText, every failure returns null, so callers must check for null
                // before using the text.
                return null;
            }
        }
        #endregion
    }
}
