/*
 * The report list of FormReports (index of lbReport, in the order of Defaults.reports) and the
 * output kind (0 preview, 1 printer), plus ReportBasis, the common part of the five film reports:
 * SetDb fills the film rows, SetHeader and SetPrintHf set the heading, the date and the page line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Devart.Data.Universal;

namespace Videola
{
    public enum Reports
    {
        Uebersichtsliste = 0,
        Detailbericht = 1,
        Tabellenuebersicht = 2,
        Datenblaetter = 3,
        SpezialDetailbericht = 4
    }

    public enum Ausgabe
    {
        Vorschau = 0,
        Drucker = 1
    }

    /// <summary>
    /// A4 portrait in 1/100 inch; the body is 727 wide. The heading and the date stand in the top
    /// margin, the page line in the bottom margin; the subclasses fill the Detail band.
    /// </summary>
    public class ReportBasis : XtraReport
    {
        protected const float BREITE = 727F;
        protected const string SZ_FONT = "Arial";

        protected readonly DetailBand Detail = new DetailBand();
        protected readonly TopMarginBand TopMargin = new TopMarginBand();
        protected readonly BottomMarginBand BottomMargin = new BottomMarginBand();
        protected readonly DataSet dsFilme = new DataSet("dsFilme");

        private readonly UniCommand _cmd = new UniCommand();
        private readonly UniDataAdapter _adapter = new UniDataAdapter();
        private readonly XRLabel labHeader;
        private readonly XRLabel labDatum;
        private readonly XRLabel labSeite;
        private string _szHeader = "";
        private bool _bPrintHeader = true;
        private bool _bPrintDate = true;
        private bool _bPrintPage = true;
        private int _iSeite;

        public ReportBasis()
        {
            Margins = new Margins(50, 50, 100, 60);
            Font = new Font(SZ_FONT, 9F);
            TopMargin.HeightF = 100F;
            BottomMargin.HeightF = 60F;
            Bands.AddRange(new Band[] { TopMargin, Detail, BottomMargin });

            labHeader = AddLabel(TopMargin, 0F, 30F, 560F, 30F, null, 14F, FontStyle.Bold);
            labDatum = AddLabel(TopMargin, 560F, 38F, BREITE - 560F, 20F, null, 8F, FontStyle.Regular);
            labDatum.TextAlignment = TextAlignment.TopRight;
            labSeite = AddLabel(BottomMargin, 0F, 20F, BREITE, 20F, null, 8F, FontStyle.Regular);
            labSeite.TextAlignment = TextAlignment.TopCenter;

            TopMargin.BeforePrint += TopMargin_BeforePrint;
            BottomMargin.BeforePrint += BottomMargin_BeforePrint;

            DataAdapter = _adapter;
            DataSource = dsFilme;
            DataMember = "Table";
        } // ReportBasis

        /// <summary>
        /// Runs szSql as it is (an unnamed Fill lands in the table "Table"); errors are logged and
        /// leave the report empty.
        /// </summary>
        public virtual void SetDb(UniConnection db, string szSql)
        {
            _iSeite = 0;
            try
            {
                dsFilme.Clear();
                _cmd.CommandText = szSql;
                _cmd.Connection = db;
                _adapter.SelectCommand = _cmd;
                _adapter.Fill(dsFilme);
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
            }
        } // SetDb

        public void SetHeader(string szHeader)
        {
            _szHeader = szHeader ?? "";
        } // SetHeader

        /// <summary>
        /// bHeader: heading text (Report_n/PrintHeader), bDate and bPage: registry Report/PrintDate
        /// and Report/PrintPage.
        /// </summary>
        public void SetPrintHf(bool bHeader, bool bDate, bool bPage)
        {
            _bPrintHeader = bHeader;
            _bPrintDate = bDate;
            _bPrintPage = bPage;
        } // SetPrintHf

        private void TopMargin_BeforePrint(object sender, PrintEventArgs e)
        {
            labHeader.Text = _bPrintHeader ? _szHeader : "";
            labDatum.Text = _bPrintDate ? DateTime.Now.ToString("dd.MM.yyyy") : "";
        }

        private void BottomMargin_BeforePrint(object sender, PrintEventArgs e)
        {
            _iSeite++;
            labSeite.Text = _bPrintPage ? "Seite " + _iSeite : "";
        }

        /// <summary>
        /// A label at x/y of the band; szFeld is an expression like "[F_FILMTITEL]" or null.
        /// </summary>
        protected static XRLabel AddLabel(Band band, float x, float y, float w, float h, string szFeld, float fSize, FontStyle style)
        {
            var lab = new XRLabel
            {
                LocationFloat = new PointFloat(x, y),
                SizeF = new SizeF(w, h),
                Font = new Font(SZ_FONT, fSize, style),
                Padding = new PaddingInfo(2, 2, 0, 0, 100F)
            };
            if (szFeld != null)
            {
                lab.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", szFeld));
            }
            band.Controls.Add(lab);
            return lab;
        } // AddLabel

        /// <summary>
        /// A one-line label that does not grow (list columns).
        /// </summary>
        protected static XRLabel AddZeile(Band band, float x, float y, float w, string szFeld, float fSize, FontStyle style)
        {
            XRLabel lab = AddLabel(band, x, y, w, 18F, szFeld, fSize, style);
            lab.CanGrow = false;
            lab.WordWrap = false;
            return lab;
        } // AddZeile

        /// <summary>
        /// A list column: its caption in the top margin (above a line), its field in the detail
        /// line; x moves on by w.
        /// </summary>
        protected void AddSpalte(ref float x, float w, string szTitel, string szFeld)
        {
            XRLabel lab = AddZeile(TopMargin, x, 80F, w, null, 8F, FontStyle.Bold);
            lab.Text = szTitel;
            lab.Borders = BorderSide.Bottom;
            AddZeile(Detail, x, 0F, w, szFeld, 8F, FontStyle.Regular);
            x += w;
        } // AddSpalte

        protected static XRPictureBox AddBild(Band band, float x, float y, float w, float h, string szFeld)
        {
            var pic = new XRPictureBox
            {
                LocationFloat = new PointFloat(x, y),
                SizeF = new SizeF(w, h),
                Sizing = ImageSizeMode.ZoomImage
            };
            pic.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Image", szFeld));
            band.Controls.Add(pic);
            return pic;
        } // AddBild
    } // ReportBasis
} // Videola
