/*
 * Static lookup arrays shared across the program for filter operators, sort fields, sort order,
 * editable fields and report names.
 */
namespace Videola
{
  class defaults
  {
    /// <summary>
    /// The private constructor prevents instances; every member is static.
    /// </summary>
    private defaults()
    {
    }

    /// <summary>
    /// Text filters allow only equality and inequality, while numeric filters add the two range
    /// comparisons.
    /// </summary>
    public static string[] tabTextOperator = { "=", "<>" };
    public static string[] tabNumOperator = { "=", "<>", ">=", "<=" };
    public static string[] tflt = { "assert", "bool", "char", "data", "edit", "write", "bug", "error", "read", "insert" };
    
    /// <summary>
    /// Index 0 of each tabSortFields list is an empty entry, placed ahead of the field names.
    /// </summary>
    public static string[] tabSortFields1 = { "", "F_BOX_NR", "F_FILMTITEL", "GENRE", "F_KOPIE", "LAND", "MEDIUM", "BEWERTUNG" };
    public static string[] tabSortFields3 = { "", "F_BOX_NR", "F_FILMTITEL", "F_KOPIE", "MEDIUM" };
    public static string[] tabSortFields0 = { "", "F_BOX_NR", "F_FILMTITEL", "F_KOPIE" };
    public static string[] tabGridSortField = { "F_SYNCID", "F_BOX_NR", "F_KOPIE", "F_FILMTITEL", "F_GENRE", "F_LAND", "F_MEDIUM" };
    
    public static string[] tabSortOrder = { "ASC", "DESC" };
    /// <summary>
    /// tabReports and reports both hold five entries, so the same index pairs Report_0 with
    /// Übersichtsbericht, and so on.
    /// </summary>
    public static string[] tabReports = { "Report_0", "Report_1", "Report_2", "Report_3", "Report_4" };
    public static string[] changeFields = { "Drucken", "Lagerort", "Kopie", "Medium", "Herstellungsland", "Sprache", "Genre", "FSK", "Qualität", "Bewertung", "2D oder 3D" };
    public static string[] reports = { "Übersichtsbericht", "Detailbericht", "Top Filme Übersicht", "Übersichtskatalog", "Spezial-Detailbericht" };
  }
}
