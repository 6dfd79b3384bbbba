/*
 * Holds shared string tables as public static arrays, so callers read them by type name and index
 * them by position.
 */
using System;

namespace Videola
{
    class Defaults
    {
        /// <summary>
        /// The private constructor blocks creating instances, so the tables are reached only
        /// through the type name.
        /// </summary>
        private Defaults() { }

        public static String[] tabTextOperator = new String[] { "=", "<>" };
        /// <summary>
        /// Adds the two range comparisons, &gt;= and &lt;=, to the two operators that text fields
        /// get.
        /// </summary>
        public static String[] tabNumOperator = new String[] { "=", "<>", ">=", "<=" };
        public static String[] tflt = new String[] { "assert", "bool", "char", "data", "edit", "write", "bug", "error", "read", "insert" };
        public static String[] tabSortFields1 = new String[] { "", "F_BOX_NR", "F_FILMTITEL", "GENRETEXT", "F_KOPIE", "LANDTEXT", "MEDIUMTEXT", "BEWERTUNGTEXT" };
        public static String[] tabSortFields3 = new String[] { "", "F_BOX_NR", "F_FILMTITEL", "F_KOPIE", "MEDIUMTEXT" };
        public static String[] tabSortFields0 = new String[] { "", "F_BOX_NR", "F_FILMTITEL", "F_KOPIE" };
        public static String[] tabGridSortField = new String[] { "F_SYNCID", "F_BOX_NR", "F_KOPIE", "F_FILMTITEL", "F_GENRE", "F_LAND", "F_MEDIUM" };
        /// <summary>
        /// The arrays are public and mutable, so changing an element changes it for every caller.
        /// </summary>
        public static String[] tabSortOrder = new String[] { "ASC", "DESC" };
        /// <summary>
        /// Holds five entries, the same count as reports below.
        /// </summary>
        public static String[] tabReports = new String[] { "Report_0", "Report_1", "Report_2", "Report_3", "Report_4" };
        public static String[] changeFields = new String[] { "Drucken", "Lagerort", "Kopie", "Medium", "Herstellungsland", "Sprache", "Genre", "FSK", "Qualität", "Bewertung", "2D oder 3D" };
        public static String[] reports = new String[] { "Übersichtsbericht", "Detailbericht", "Top Filme Übersicht", "Übersichtskatalog", "Spezial-Detailbericht" };



    }
}
