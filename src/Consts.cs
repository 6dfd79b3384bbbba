/*
 * Holds the program's fixed values in one class: integer codes for views, navigation directions,
 * dialog actions, database creation modes, reports, covers, languages and charts, plus file and
 * path names, the table, index and column names of the film database, and SQL text. The SQL text
 * lists films, counts films per lookup value for the statistics, fetches report data from views
 * and rewrites one column value across all films. Every member is a compile-time constant, so
 * nothing here holds state or needs an order of calls.
 */
using System;
using System.Linq;

namespace Videola
{
    /// <summary>
    /// Members are all const, so callers read them as Consts.NAME without an instance.
    /// </summary>
    class Consts
    {
        public const Int32 NOT_A_DATABASE = 14;

        /// <summary>
        /// Boolean values written as integers, 1 for true and 0 for false.
        /// </summary>
        public const Int32 TRUE = 1;        
        public const Int32 FALSE = 0;

        /// <summary>
        /// View modes are numbered from 1, so 0 is not a valid view.
        /// </summary>
        public const Int32 VIEW_OVERVIEW = 1;
        public const Int32 VIEW_DETAILS = 2;
        public const Int32 VIEW_POSTER = 3;

        /// <summary>
        /// Bare file name with no directory, so it resolves against whatever base path the caller
        /// combines it with.
        /// </summary>
        public const String VIDEOLA_CONF = "videola.cnf";

        public const String DEFAULT_VALUE = "00001-001";

        /// <summary>
        /// Four distinct direction codes, 0 to 3, used as a selector value rather than as flags.
        /// </summary>
        public const Int32 DIR_FIRST = 0;
        public const Int32 DIR_LAST = 1;
        public const Int32 DIR_NEXT = 2;
        public const Int32 DIR_PREV = 3;

        /// <summary>
        /// Action codes start at 1.
        /// </summary>
        public const Int32 AKTION_OK = 1;
        public const Int32 AKTION_JA = 2;

        public const Int32 DB_CREATE_NEW = 1;
        public const Int32 DB_CREATE_SYNC = 2;

        /// <summary>
        /// 0 means "do nothing", so a zero-initialised integer already selects no action.
        /// </summary>
        public const Int32 KSK_NOAKTION = 0;
        public const Int32 KSK_AKTIVIEREN = 1;
        public const Int32 KSK_DEAKTIVIEREN = 2;

        /// <summary>
        /// Eleven navigation names listed in the same order as the LB_ indices below, so
        /// NAV_BEWERTUNG pairs with LB_BEWERTUNG (0) and NAV_AUFLOESUNG with LB_AUFLOESUNG (10).
        /// </summary>
        public const String NAV_BEWERTUNG = "navBewertung";
        public const String NAV_FSK = "navFSK";
        public const String NAV_GENRE = "navGenre";
        public const String NAV_LAND = "navLand";
        public const String NAV_MEDIUM = "navMedium";
        public const String NAV_QUALITAET = "navQualitaet";
        public const String NAV_SPRACHE = "navSprache";
        public const String NAV_SUBTITLE = "navSubtitle";
        public const String NAV_TONFORMAT = "navTonformat";
        public const String NAV_2D_3D = "nav2D3D";
        public const String NAV_AUFLOESUNG = "navAufloesung";

        /// <summary>
        /// Zero-based indices 0 to 10, one per navigation name above and in the same order.
        /// </summary>
        public const Int32 LB_BEWERTUNG = 0;
        public const Int32 LB_FSK = 1;
        public const Int32 LB_GENRE = 2;
        public const Int32 LB_LAND = 3;
        public const Int32 LB_MEDIUM = 4;
        public const Int32 LB_QUALITAET = 5;
        public const Int32 LB_SPRACHE = 6;
        public const Int32 LB_SUBTITLE = 7;
        public const Int32 LB_TONFORMAT = 8;
        public const Int32 LB_2D_3D = 9;
        public const Int32 LB_AUFLOESUNG = 10;

        /// <summary>
        /// Output target, 0 or 1.
        /// </summary>
        public const int AUSGABE_PREVIEW = 0;
        public const int AUSGABE_PRINT = 1;

        /// <summary>
        /// Report codes run 0 to 4; MAX_REPORTS (5) is the highest code plus one, so adding a
        /// report means raising MAX_REPORTS as well.
        /// </summary>
        public const int REP_OVERVIEW = 0;
        public const int REP_DETAILS = 1;
        public const int REP_TOPTEN = 2;
        public const int REP_KATALOG = 3;
        public const int REP_SPEZIALDETAILS = 4;

        /// <summary>
        /// Cover codes run 0 to 2, and MAX_COVERS (3) is the count of them, the same pattern as the
        /// report codes.
        /// </summary>
        public const int COVER_AMARAY = 0;
        public const int COVER_SBJ_KING = 1;
        public const int COVER_CDBOX = 2;

        public const int MAX_REPORTS = 5;
        public const int MAX_COVERS = 3;

        /// <summary>
        /// Zero-based language selector.
        /// </summary>
        public const int LANG_DEUTSCH = 0;
        public const int LANG_ENGLISH = 1;

        public const int MAX_SORT_FIELDS = 7;
        public const int MAX_STATISTICS = 9;

        /// <summary>
        /// Three two-character prefixes, each a letter followed by a colon.
        /// </summary>
        public const String AD = "T:";
        public const String NA = "N:";
        public const String MA = "M:";

        public const String NO_JFG = "Keine Jugendfreigabe";

        public const String INFO_URL = "http://videola.example/whatsnew/whatsnew.rtf";
        
        /// <summary>
        /// Selects 29 columns from T_FILME with no WHERE or ORDER BY clause. The string ends in a
        /// space, so a WHERE clause or SZ_ORDER_BY can be appended directly. Any reader that takes
        /// columns by position depends on the order written here.
        /// </summary>
        public const String SZ_TAB_SQL = "select " +
                " F_INDEX, " +
                "F_SYNCID, " +
                "F_SELECT, " +
                "F_PRINT, " +
                "F_BOX_NR, " +
                "F_BILD, " +
                "F_KOPIE, " +
                "F_FILMTITEL, " +
                "F_ORIGINALTITEL, " +
                "F_MEDIUM, " +
                "F_SCHAUSPIELER, " +
                "F_REGISSEUR, " +
                "F_FILMLAENGE, " +
                "F_JAHR, " +
                "F_LAND, " +
                "F_SPRACHE, " +
                "F_INHALT, " +
                "F_GENRE, " +
                "F_FSK, " +
                "F_AUFLOESUNG, " +
                "F_QUALITAET, " +
                "F_BEWERTUNG, " +
                "F_TONFORMAT, " +
                "F_2D3D, " +
                "F_KOMMENTAR, " +
                "F_GESEHEN , " +
                "F_SERVER, " +
                "F_SHARE, " +
                "F_FILEPFAD FROM T_FILME ";
        /// <summary>
        /// The leading space lets this be concatenated straight onto SZ_TAB_SQL or a WHERE clause;
        /// rows sort by box number, then by title within a box.
        /// </summary>
        public const String SZ_ORDER_BY = " ORDER BY F_BOX_NR, F_FILMTITEL";

        /// <summary>
        /// Each SQL_STAT_ query follows one pattern: join T_FILME to one lookup table where the
        /// film column equals the lookup's f_syncid, group by the film column, and return the
        /// lookup text as f_text and the film count as f_count, largest count first. Because the
        /// join is an inner join, films whose value has no matching lookup row are not counted at
        /// all. Example: three films with f_bewertung 2, and a t_bewertung row with f_syncid 2,
        /// give one result row with that row's f_text and f_count 3.
        /// </summary>
        public const String SQL_STAT_BEWERTUNG = "select " +
                "t_bewertung.f_text as f_text, " +
                "count(t_filme.f_index) as f_count " +
                "from t_filme, t_bewertung " +
                "where " +
                "t_filme.f_bewertung = t_bewertung.f_syncid " +
                "group by t_filme.f_bewertung " +
                "order by f_count desc";

        /// <summary>
        /// Same pattern as SQL_STAT_BEWERTUNG; writing the alias without AS, as in "count(...)
        /// f_count", names the column the same way.
        /// </summary>
        public const String SQL_STAT_FSK = "select " +
                "t_fsk.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_fsk " +
                "where " +
                "t_filme.f_fsk = t_fsk.f_syncid " +
                "group by t_filme.f_fsk " +
                " order by f_count desc";

        public const String SQL_STAT_GENRE = "select " +
                "t_genre.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_genre " +
                "where " +
                "t_filme.f_genre = t_genre.f_syncid " +
                "group by t_filme.f_genre " +
                " order by f_count desc ";

        public const String SQL_STAT_LAND = "select " +
                "t_land.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_land " +
                "where " +
                "t_filme.f_land = t_land.f_syncid " +
                "group by t_filme.f_land " +
                " order by f_count desc";

        public const String SQL_STAT_MEDIUM = "select " +
                "t_medium.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_medium " +
                "where " +
                "t_filme.f_medium = t_medium.f_syncid " +
                "group by t_filme.f_medium " +
                "order by f_count desc";

        public const String SQL_STAT_QUALITAET = "select " +
                "t_qualitaet.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_qualitaet " +
                "where " +
                "t_filme.f_qualitaet = t_qualitaet.f_syncid " +
                "group by t_filme.f_qualitaet " +
                "order by f_count desc";

        public const String SQL_STAT_SPRACHE = "select " +
                "t_sprache.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_sprache " +
                "where " +
                "t_filme.f_sprache = t_sprache.f_syncid " +
                "group by t_filme.f_sprache " +
                "order by f_count desc";

        public const String SQL_STAT_AUFLOESUNG = "select " +
                "t_aufloesung.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_aufloesung " +
                "where " +
                "t_filme.f_aufloesung = t_aufloesung.f_syncid " +
                "group by t_filme.f_aufloesung " +
                "order by f_count desc";

        /// <summary>
        /// Same pattern, keyed on the subtitle column of T_FILME.
        /// </summary>
        public const String SQL_STAT_SUBTITLE = "select " +
                "t_subtitle.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_subtitle " +
                "where " +
                "t_filme.f_subtitle = t_subtitle.f_syncid " +
                "group by t_filme.f_subtitle " +
                "order by f_count desc";

        public const String SQL_STAT_TONFORMAT = "select " +
                "t_tonformat.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_tonformat " +
                "where " +
                "t_filme.f_tonformat = t_tonformat.f_syncid " +
                "group by t_filme.f_tonformat " +
                "order by f_count desc";

        /// <summary>
        /// Same pattern; the lookup table here is t_2d3d, named only inside this query.
        /// </summary>
        public const String SQL_STAT_2D_3D = "select " +
                "t_2d3d.f_text as f_text, " +
                "count(t_filme.f_index) f_count " +
                "from t_filme, t_2d3d " +
                "where " +
                "t_filme.f_2d3d = t_2d3d.f_syncid " +
                "group by t_filme.f_2d3d " +
                "order by f_count desc";

        /// <summary>
        /// A format string for String.Format: {0} is the column name and appears twice, {1} the new
        /// value, {2} the old value. Format(SQL_GLOBAL_UPDATE, "F_GENRE", "7", "3") gives UPDATE
        /// T_FILME SET F_GENRE = '7' WHERE F_GENRE = '3', which moves every film from value 3 to
        /// value 7 in one statement. Both values are placed inside single quotes as text literals.
        /// </summary>
        public const String SQL_GLOBAL_UPDATE = "UPDATE T_FILME SET {0} = '{1}' WHERE {0} = '{2}'";

        /// <summary>
        /// Chart types are numbered 1 to 4.
        /// </summary>
        public const int CHART_PIE = 1;
        public const int CHART_BAR = 2;
        public const int CHART_BUBBLE = 3;
        public const int CHART_RING = 4;

        public const String _mp = "http://image.tmdb.org/t/p/w500";



        public const String WFTV = "VIDEOLA TRIAL VERSION";

        public const String SZ_APP_NAME = "Videola";

        public const String SZ_REG_SYSTEM = "System";
        /// <summary>
        /// Verbatim strings, so each backslash is a literal path separator. The default database
        /// file sits in the data subfolder of SZ_PGM_PATH, and SZ_PGM_PATH ends in a backslash so a
        /// file name can be appended directly.
        /// </summary>
        public const String SZ_DEFAULT_DATA_BASE = @"c:\programme\videola\data\DBFILME.DB3";
        public const String SZ_PGM_PATH = @"c:\programme\videola\";
        /// <summary>
        /// Relative file name with no directory, like VIDEOLA_CONF.
        /// </summary>
        public const String SZ_LOG_DATEI = "videola.log";

        /// <summary>
        /// Eleven index names and 31 column names for T_FILME. The FIELDn numbers follow this list,
        /// not the column order of SZ_TAB_SQL. The list also names F_EINTRAG, F_UPDATE and F_LINK,
        /// which SZ_TAB_SQL does not select.
        /// </summary>
        public const String SZ_FILME_TAB_NAME = "T_FILME";
        public const String SZ_FILME_INDEX1 = "I_FILME_1";
        public const String SZ_FILME_INDEX2 = "I_FILME_2";
        public const String SZ_FILME_INDEX3 = "I_FILME_3";
        public const String SZ_FILME_INDEX4 = "I_FILME_4";
        public const String SZ_FILME_INDEX5 = "I_FILME_5";
        public const String SZ_FILME_INDEX6 = "I_FILME_6";
        public const String SZ_FILME_INDEX7 = "I_FILME_7";
        public const String SZ_FILME_INDEX8 = "I_FILME_8";
        public const String SZ_FILME_INDEX9 = "I_FILME_9";
        public const String SZ_FILME_INDEX10 = "I_FILME_10";
        public const String SZ_FILME_INDEX11 = "I_FILME_11";
        public const String SZ_FILME_FIELD1 = "F_INDEX";
        public const String SZ_FILME_FIELD2 = "F_FILMTITEL";
        public const String SZ_FILME_FIELD3 = "F_BOX_NR";
        public const String SZ_FILME_FIELD4 = "F_MEDIUM";
        public const String SZ_FILME_FIELD5 = "F_SCHAUSPIELER";
        public const String SZ_FILME_FIELD6 = "F_REGISSEUR";
        public const String SZ_FILME_FIELD7 = "F_LAND";
        public const String SZ_FILME_FIELD8 = "F_INHALT";
        public const String SZ_FILME_FIELD9 = "F_BILD";
        public const String SZ_FILME_FIELD10 = "F_FILMLAENGE";
        public const String SZ_FILME_FIELD11 = "F_GENRE";
        public const String SZ_FILME_FIELD12 = "F_QUALITAET";
        public const String SZ_FILME_FIELD13 = "F_EINTRAG";
        public const String SZ_FILME_FIELD14 = "F_UPDATE";
        public const String SZ_FILME_FIELD15 = "F_PRINT";
        public const String SZ_FILME_FIELD16 = "F_ORIGINALTITEL";
        public const String SZ_FILME_FIELD17 = "F_JAHR";
        public const String SZ_FILME_FIELD18 = "F_SPRACHE";
        public const String SZ_FILME_FIELD19 = "F_BEWERTUNG";
        public const String SZ_FILME_FIELD20 = "F_KOMMENTAR";
        public const String SZ_FILME_FIELD21 = "F_LINK";
        public const String SZ_FILME_FIELD22 = "F_KOPIE";
        public const String SZ_FILME_FIELD23 = "F_FSK";
        public const String SZ_FILME_FIELD24 = "F_GESEHEN";
        public const String SZ_FILME_FIELD25 = "F_SYNCID";
        public const String SZ_FILME_FIELD26 = "F_2D3D";
        public const String SZ_FILME_FIELD27 = "F_TONFORMAT";
        public const String SZ_FILME_FIELD28 = "F_AUFLOESUNG";
        public const String SZ_FILME_FIELD29 = "F_SERVER";
        public const String SZ_FILME_FIELD30 = "F_SHARE";
        public const String SZ_FILME_FIELD31 = "F_FILEPFAD";

        /// <summary>
        /// Lookup tables share the F_INDEX and F_TEXT column pair; F_TEXT is the column the
        /// statistics queries return as f_text.
        /// </summary>
        public const String SZ_LAND_TAB_NAME = "T_LAND";
        public const String SZ_LAND_INDEX1 = "I_LAND_1";
        public const String SZ_LAND_INDEX2 = "I_LAND_2";
        public const String SZ_LAND_FIELD1 = "F_INDEX";
        public const String SZ_LAND_FIELD2 = "F_TEXT";       
        public const String SZ_LAND_FIELD3 = "F_BILD";
        public const String SZ_LAND_FIELD4 = "F_KENNUNG"; 

        public const String SZ_BEWERTUNG_TAB_NAME = "T_BEWERTUNG";
        public const String SZ_BEWERTUNG_INDEX1 = "I_BEWERTUNG_1";
        public const String SZ_BEWERTUNG_INDEX2 = "I_BEWERTUNG_2";
        public const String SZ_BEWERTUNG_FIELD1 = "F_INDEX";
        public const String SZ_BEWERTUNG_FIELD2 = "F_TEXT";
        public const String SZ_BEWERTUNG_FIELD3 = "F_BILD";

        /// <summary>
        /// Only column names are given for the 2D/3D table and, further down, for the resolution
        /// table; their table names appear literally inside SQL_STAT_2D_3D and SQL_STAT_AUFLOESUNG.
        /// </summary>
        public const String SZ_2D3D_FIELD1 = "F_INDEX";
        public const String SZ_2D3D_FIELD2 = "F_TEXT";
        public const String SZ_2F3D_FIELD3 = "F_BILD";

        public const String SZ_GENRE_TAB_NAME = "T_GENRE";
        public const String SZ_GENRE_INDEX1 = "I_GENRE_1";
        public const String SZ_GENRE_INDEX2 = "I_GENRE_2";
        public const String SZ_GENRE_FIELD1 = "F_INDEX";
        public const String SZ_GENRE_FIELD2 = "F_TEXT";

        public const String SZ_SPRACHE_TAB_NAME = "T_SPRACHE";
        public const String SZ_SPRACHE_INDEX1 = "I_SPRACHE_1";
        public const String SZ_SPRACHE_INDEX2 = "I_SPRACHE_2";
        public const String SZ_SPRACHE_FIELD1 = "F_INDEX";
        public const String SZ_SPRACHE_FIELD2 = "F_TEXT";

        public const String SZ_SUBTITLE_TAB_NAME = "T_SUBTITLE";
        public const String SZ_SUBTITLE_INDEX1 = "I_SUBTITLE_1";
        public const String SZ_SUBTITLE_INDEX2 = "I_SUBTITLE_2";
        public const String SZ_SUBTITLE_FIELD1 = "F_INDEX";
        public const String SZ_SUBTITLE_FIELD2 = "F_TEXT";

        public const String SZ_TONFORMAT_TAB_NAME = "T_TONFORMAT";
        public const String SZ_TONFORMAT_INDEX1 = "I_TONFORMAT_1";
        public const String SZ_TONFORMAT_INDEX2 = "I_TONFORMAT_2";
        public const String SZ_TONFORMAT_FIELD1 = "F_INDEX";
        public const String SZ_TONFORMAT_FIELD2 = "F_TEXT";
                
        /// <summary>
        /// Unlike the other lookup tables, T_FSK has a third index and the extra columns F_ALTER
        /// and F_BILD.
        /// </summary>
        public const String SZ_FSK_TAB_NAME = "T_FSK";
        public const String SZ_FSK_INDEX1 = "I_FSK_1";
        public const String SZ_FSK_INDEX2 = "I_FSK_2";
        public const String SZ_FSK_INDEX3 = "I_FSK_3";
        public const String SZ_FSK_FIELD1 = "F_INDEX";
        public const String SZ_FSK_FIELD2 = "F_TEXT";
        public const String SZ_FSK_FIELD3 = "F_ALTER";
        public const String SZ_FSK_FIELD4 = "F_BILD";

        public const String SZ_QUALITAET_TAB_NAME = "T_QUALITAET";
        public const String SZ_QUALITAET_INDEX1 = "I_QUALITAET_1";
        public const String SZ_QUALITAET_INDEX2 = "I_QUALITAET_2";
        public const String SZ_QUALITAET_FIELD1 = "F_INDEX";
        public const String SZ_QUALITAET_FIELD2 = "F_TEXT";

        public const String SZ_AUFLOESUNG_FIELD1 = "F_INDEX";
        public const String SZ_AUFLOESUNG_FIELD2 = "F_TEXT";

        public const String SZ_MEDIUM_TAB_NAME = "T_MEDIUM";
        public const String SZ_MEDIUM_INDEX1 = "I_MEDIUM_1";
        public const String SZ_MEDIUM_INDEX2 = "I_MEDIUM_2";
        public const String SZ_MEDIUM_FIELD1 = "F_INDEX";
        public const String SZ_MEDIUM_FIELD2 = "F_TEXT";

        /// <summary>
        /// Four columns and four index names for T_SYSTEM.
        /// </summary>
        public const String SZ_SYSTEM_TAB_NAME = "T_SYSTEM";
        public const String SZ_SYSTEM_INDEX1 = "I_SYSTEM_1";
        public const String SZ_SYSTEM_INDEX2 = "I_SYSTEM_2";
        public const String SZ_SYSTEM_INDEX3 = "I_SYSTEM_3";
        public const String SZ_SYSTEM_INDEX4 = "I_SYSTEM_4";
        public const String SZ_SYSTEM_FIELD1 = "F_LFDNR";
        public const String SZ_SYSTEM_FIELD2 = "F_KAT";
        public const String SZ_SYSTEM_FIELD3 = "F_KEY";
        public const String SZ_SYSTEM_FIELD4 = "F_WERT";

        /// <summary>
        /// The view queries end in a space so that a WHERE or ORDER BY clause can be appended.
        /// </summary>
        public const String SZ_DETAIL_SQL = "SELECT * FROM V_DETAILS ";
        /// <summary>
        /// Ends in "= ", so the caller appends the film's index value directly, e.g. "... WHERE
        /// F_INDEX = 42"; without a value appended the statement is incomplete.
        /// </summary>
        public const String SZ_COVER_SQL = "SELECT * FROM V_COVER WHERE F_INDEX = ";
        public const String SZ_OVERVIEW_SQL = "SELECT * FROM V_OVERVIEW ";
        /// <summary>
        /// Returns at most 10 rows ordered by F_GESEHEN, highest first, and fewer if T_FILME holds
        /// fewer films; rows with equal F_GESEHEN come back in no defined order.
        /// </summary>
        public const String SZ_TOP10_SQL = "SELECT " +
            "F_FILMTITEL, " +
            "F_BILD, " +
            "F_GESEHEN " +
            "from T_FILME ORDER BY F_GESEHEN DESC LIMIT 10";
        public const String SZ_KATALOG_SQL = "SELECT * FROM V_KATALOG ";

        /// <summary>
        /// Field indices 0 to 11 follow their own numbering, separate from the LB_ indices. For
        /// example, FIELD_MEDIUM is 3 while LB_MEDIUM is 4, so the two sets cannot be used
        /// interchangeably.
        /// </summary>
        public const int FIELD_PRINT = 0;
        public const int FIELD_BOX_NR = 1;
        public const int FIELD_KOPIE = 2;
        public const int FIELD_MEDIUM = 3;
        public const int FIELD_LAND = 4;
        public const int FIELD_SPRACHE = 5;
        public const int FIELD_GENRE = 6;
        public const int FIELD_FSK = 7;
        public const int FIELD_QUALITAET = 8;
        public const int FIELD_BEWERTUNG = 9;
        public const int FIELD_2D3D = 10;
        public const int FIELD_AUFLOESUNG = 11; 

        /// <summary>
        /// The private constructor keeps the class from being instantiated.
        /// </summary>
        private Consts()
        {
        }
    }
}
