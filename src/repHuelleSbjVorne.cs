/*
 * An XtraReport whose caller can shift the printed layout, restyle its title, table header and
 * content styles, and load its data set from a Devart connection with a query string the caller
 * supplies.
 */
using System;
using System.Drawing;
using System.Windows;

namespace Videola
{

    public partial class repHuelleSbjVorne : DevExpress.XtraReports.UI.XtraReport
	{
		public repHuelleSbjVorne()
		{
			InitializeComponent();
        }


        public void SetJustierung(int x, int y)
        {
            // Left and top grow by what right and bottom lose, so the content moves without
            // changing size: x = 5 with left and right margins of 100 gives 105 and 95.
            Margins.Left = Margins.Left + x;
            Margins.Top = Margins.Top + y;

            Margins.Right = Margins.Right - x;
            Margins.Bottom = Margins.Bottom - y;
        }

        public void SetStyle(string font, Color colorTitelBack, Color colorTitelText, Color colorInhaltText)
        {
            StyleTableHeader.Font = new System.Drawing.Font(font, 8F, System.Drawing.FontStyle.Bold);

            StyleTitel.Font = new System.Drawing.Font(font, 20F, System.Drawing.FontStyle.Bold);
            StyleTitel.BackColor = colorTitelBack;
            StyleTitel.ForeColor = colorTitelText;

            StyleInhalt.Font = new System.Drawing.Font(font, 9.75F);
            StyleInhalt.ForeColor = colorInhaltText;
        }


        public void SetDb(Devart.Data.Universal.UniConnection db, string szCriteria)
        {
            try
            {
                dsCover.Clear();

                uniCommand1.CommandText = szCriteria;
                uniCommand1.Connection = db;

                uniDataAdapter1.SelectCommand = uniCommand1;
                uniDataAdapter1.Fill(dsCover);
            }
            catch (Exception ex)
            {
                // The error is written to the log and not rethrown, so the caller gets no sign
                // that loading failed.
                procs.WriteErrorLog(ex);
            }
        }

    }
}
