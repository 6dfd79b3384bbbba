/*
 * Spezial-Detailbericht: the block of the Detailbericht with more fields (age rating, rating,
 * language, subtitles, sound, quality, resolution, 2D/3D, seen, comment).
 */
namespace Videola
{
	public class ReportSpezialDetail : ReportDetail
	{
		private static readonly string[] tabFelder = {
			"Originaltitel", "[F_ORIGINALTITEL]", "Jahr", "[F_JAHR]", "Genre", "[GENRETEXT]",
			"Land", "[LANDTEXT]", "Länge", "[F_FILMLAENGE] + ' Min.'", "Medium", "[MEDIUMTEXT]",
			"Regie", "[F_REGISSEUR]", "Box-Nr.", "[F_BOX_NR] + ' / Kopie ' + [F_KOPIE]",
			"FSK", "[FSKTEXT]", "Bewertung", "[BEWERTUNGTEXT]", "Sprache", "[SPRACHETEXT]",
			"Untertitel", "[SUBTITLETEXT]", "Tonformat", "[TONFORMATTEXT]", "Qualität", "[QUALITAETTEXT]",
			"Auflösung", "[AUFLOESUNGTEXT]", "2D/3D", "[F2D3DTEXT]", "Gesehen", "[F_GESEHEN] + ' mal'",
			"Kommentar", "[F_KOMMENTAR]" };

		public ReportSpezialDetail() : base(tabFelder)
		{
		} // ReportSpezialDetail
	} // ReportSpezialDetail
} // Videola
