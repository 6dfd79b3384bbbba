/*
 * Detailbericht: one block per film with the poster on the left and, beside it, the title, a
 * caption/value line per field, the actors and the content (both grow with their text).
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace Videola
{
	public class ReportDetail : ReportBasis
	{
		// Caption and expression of each line beside the poster.
		private static readonly string[] tabFelder = {
			"Originaltitel", "[F_ORIGINALTITEL]", "Jahr", "[F_JAHR]", "Genre", "[GENRETEXT]",
			"Land", "[LANDTEXT]", "Länge", "[F_FILMLAENGE] + ' Min.'", "Medium", "[MEDIUMTEXT]",
			"Regie", "[F_REGISSEUR]", "Box-Nr.", "[F_BOX_NR] + ' / Kopie ' + [F_KOPIE]" };

		public ReportDetail() : this(tabFelder)
		{
		} // ReportDetail

		protected ReportDetail(string[] tabZeilen)
		{
			AddBild(Detail, 0F, 10F, 150F, 220F, "[F_BILD]");
			AddLabel(Detail, 170F, 10F, BREITE - 170F, 24F, "[F_FILMTITEL]", 13F, FontStyle.Bold);

			float y = 40F;
			for (int i = 0; i + 1 < tabZeilen.Length; i += 2)
			{
				AddZeile(Detail, 170F, y, 100F, null, 9F, FontStyle.Bold).Text = tabZeilen[i] + ":";
				AddZeile(Detail, 270F, y, BREITE - 270F, tabZeilen[i + 1], 9F, FontStyle.Regular);
				y += 18F;
			}

			AddLabel(Detail, 170F, y + 4F, BREITE - 170F, 18F, "'Darsteller: ' + [F_SCHAUSPIELER]", 9F, FontStyle.Regular);
			AddLabel(Detail, 170F, y + 26F, BREITE - 170F, 18F, "[F_INHALT]", 9F, FontStyle.Italic);

			// A line under each film; it moves down with the growing labels above it.
			float fEnde = Math.Max(235F, y + 50F);
			AddLabel(Detail, 0F, fEnde, BREITE, 4F, null, 9F, FontStyle.Regular).Borders = BorderSide.Bottom;
			Detail.HeightF = fEnde + 12F;
		} // ReportDetail
	} // ReportDetail
} // Videola
