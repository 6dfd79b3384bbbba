/*
 * Übersichtskatalog: a compact catalogue line per film (Box-Nr., copy, title, year, medium, age
 * rating, genre) under column captions that repeat on every page.
 */
namespace Videola
{
	public class ReportKatalog : ReportBasis
	{
		public ReportKatalog()
		{
			float x = 0F;
			AddSpalte(ref x, 45F, "Box-Nr.", "[F_BOX_NR]");
			AddSpalte(ref x, 40F, "Kopie", "[F_KOPIE]");
			AddSpalte(ref x, 320F, "Filmtitel", "[F_FILMTITEL]");
			AddSpalte(ref x, 45F, "Jahr", "[F_JAHR]");
			AddSpalte(ref x, 95F, "Medium", "[MEDIUMTEXT]");
			AddSpalte(ref x, 70F, "FSK", "[FSKTEXT]");
			AddSpalte(ref x, BREITE - x, "Genre", "[GENRETEXT]");
			Detail.HeightF = 16F;
		} // ReportKatalog
	} // ReportKatalog
} // Videola
