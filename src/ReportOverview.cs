/*
 * Übersichtsbericht: one line per film (Box-Nr., title, year, genre, medium, country, length)
 * under column captions that repeat on every page.
 */
namespace Videola
{
	public class ReportOverview : ReportBasis
	{
		public ReportOverview()
		{
			float x = 0F;
			AddSpalte(ref x, 50F, "Box-Nr.", "[F_BOX_NR]");
			AddSpalte(ref x, 260F, "Filmtitel", "[F_FILMTITEL]");
			AddSpalte(ref x, 45F, "Jahr", "[F_JAHR]");
			AddSpalte(ref x, 110F, "Genre", "[GENRETEXT]");
			AddSpalte(ref x, 90F, "Medium", "[MEDIUMTEXT]");
			AddSpalte(ref x, 100F, "Land", "[LANDTEXT]");
			AddSpalte(ref x, BREITE - x, "Länge", "[F_FILMLAENGE] + ' Min.'");
			Detail.HeightF = 18F;
		} // ReportOverview
	} // ReportOverview
} // Videola
