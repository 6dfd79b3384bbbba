/*
 * Top Filme Übersicht: the most-seen films (F_FILMTITEL, F_BILD, F_GESEHEN) with their place,
 * a small poster and how often each was seen. SetDb numbers the rows in a column RANG.
 */
using System.Data;
using System.Drawing;
using Devart.Data.Universal;

namespace Videola
{
	public class ReportTop10 : ReportBasis
	{
		public ReportTop10()
		{
			AddZeile(Detail, 0F, 30F, 60F, "[RANG] + '.'", 16F, FontStyle.Bold).HeightF = 30F;
			AddBild(Detail, 70F, 5F, 60F, 85F, "[F_BILD]");
			AddLabel(Detail, 150F, 20F, BREITE - 150F, 24F, "[F_FILMTITEL]", 13F, FontStyle.Bold);
			AddZeile(Detail, 150F, 50F, BREITE - 150F, "[F_GESEHEN] + ' mal gesehen'", 9F, FontStyle.Regular);
			Detail.HeightF = 95F;
		} // ReportTop10

		public override void SetDb(UniConnection db, string szSql)
		{
			base.SetDb(db, szSql);
			if (dsFilme.Tables.Count == 0) return;

			DataTable tab = dsFilme.Tables[0];
			if (!tab.Columns.Contains("RANG")) tab.Columns.Add("RANG", typeof(int));
			for (int i = 0; i < tab.Rows.Count; i++)
			{
				tab.Rows[i]["RANG"] = i + 1;
			}
		} // SetDb
	} // ReportTop10
} // Videola
