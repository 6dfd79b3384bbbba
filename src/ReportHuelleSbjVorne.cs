/*
 * Readies a landscape cover report: page margins are shifted, the style fonts and colours are set,
 * and the caller's query is filled into the bound dataset, all before printing.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Devart.Data.Universal;

namespace Videola
{
	public partial class ReportHuelleSbjVorne : XtraReport
	{
		public ReportHuelleSbjVorne()
		{
			InitializeComponent();
		} // ReportHuelleSbjVorne

		/// <summary>
		/// The right and bottom margins take the old left and top values, e.g. left 279 with x=10
		/// gives left 289 and right 279.
		/// </summary>
		public void SetJustierung(int x, int y) {
			this.Margins.Left += x;
			this.Margins.Top += y;
			this.Margins.Right = this.Margins.Left - x;
			this.Margins.Bottom = this.Margins.Top - y;
		} // SetJustierung

		public void SetStyle(string font, Color colorTitelBack, Color colorTitelText, Color colorInhaltText)
		{
			StyleTableHeader.Font =
				new Font(font, 8, FontStyle.Bold);
			StyleTitel.Font =
				new Font(font, 20, FontStyle.Bold);
			StyleInhalt.Font =
				new Font(font, 9.75f, FontStyle.Regular);
			StyleTitel.BackColor =
				colorTitelBack;
			StyleTitel.ForeColor =
				colorTitelText;
			StyleInhalt.ForeColor =
				colorInhaltText;
		} // SetStyle

		public void SetDb(UniConnection db, string szCriteria) {
			try {
				// Datenbasis setzen
				this.dsCover.Clear();
				this.UniCommand.CommandText = szCriteria;
				this.UniCommand.Connection = db;
				this.sqLiteDataAdapter.SelectCommand = this.UniCommand;
				this.sqLiteDataAdapter.Fill(this.dsCover);
			} // try
			catch (Exception e) {
				// Errors are only logged, so a failed query leaves the cleared dataset empty.
				Procs.WriteErrorLog(e);
			}
		} // SetDb
	}  // ReportHuelleSbjVorne

} // Videola
