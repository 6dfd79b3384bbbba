/*
 * Prints one sleeve insert per row loaded into dsCover1, with every visible element laid out and
 * bound to a V_COVER column in InitializeComponent. The caller runs SetDb with a query first, and
 * may call SetStyle for fonts and colours and SetJustierung to shift the print, before the report
 * is generated. While printing, Detail_BeforePrint fills the subtitle cell and the director line
 * for the current row, since neither has a data binding. SetDb shares the cmd and uniDataAdapter1
 * objects across calls.
 */
namespace Videola {
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;
    using Devart.Data.Universal;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Drawing.Printing;
    using Videola.Properties;

    /// <summary>
    /// The Detail band is 1820 high, the 2100 page height less both 140 margins, so each row's
    /// cover takes a full landscape A4 page.
    /// </summary>
    public class ReportHuelleStandard : XtraReport {
        private IContainer components;
        private DetailBand Detail;
        private XRPictureBox PicPoster;
        private XRLabel labTitel;
        private XRLabel labMitteTitel;
        /// <summary>
        /// Shows the FSK column as an image, stretched to 130 × 128 at the lower left of the front.
        /// </summary>
        private XRPictureBox picFSK;
        private XRLabel labSchauspieler;
        private XRLabel labInhalt;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell HeaderSprache;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell HeaderTonformat;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell4;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell HeaderLaufzeit;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell6;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        private XRTableCell HeaderUntertitel;
        private XRTableRow xrTableRow8;
        /// <summary>
        /// This cell has no data binding. Detail_BeforePrint replaces its designer text "SubTitel"
        /// before each row prints.
        /// </summary>
        private XRTableCell SubTitel;
        private XRPanel CoverPanel;
        private XRPictureBox Medium;
        /// <summary>
        /// Shows F_BOX_NR on the spine, below the rotated title. It uses StyleTitelMitte, so
        /// SetStyle gives it the same colours and font as the spine title.
        /// </summary>
        private XRLabel xrLabel1;
        /// <summary>
        /// This label is not bound either. Detail_BeforePrint builds its text from F_REGISSEUR with
        /// a "Regie: " prefix.
        /// </summary>
        private XRLabel labRegisseur;
        private XRControlStyle StyleTitel;
        private XRControlStyle StyleTitelMitte;
        /// <summary>
        /// Controls find this style through the string "StyleRegisseuer" set in
        /// InitializeComponent, so renaming it means changing that string too.
        /// </summary>
        private XRControlStyle StyleRegisseuer;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        private XRTableCell HeaderProduktion;
        private XRTable xrTable6;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        /// <summary>
        /// Shows the LAND column as a stretched image inside the production table's left cell, next
        /// to the year from F_JAHR.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private XRControlStyle StyleTableHeader;
        private XRControlStyle StyleTableText;
        private XRControlStyle StyleInhalt;
        private XRControlStyle StyleSchauspieler;
        private XRPanel PanelVorne;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Serves as the report's DataSource, so SetDb refills this one instance in place and the
        /// bindings stay valid.
        /// </summary>
        private dsCover dsCover1;
        /// <summary>
        /// This adapter is also the report's DataAdapter. SetDb points its SelectCommand at cmd
        /// before each Fill.
        /// </summary>
        private UniDataAdapter uniDataAdapter1;
        /// <summary>
        /// Reused by every SetDb call, each of which replaces its text and connection.
        /// </summary>
        private readonly UniCommand cmd = new UniCommand();
        /// <summary>
        /// Only builds the layout and bindings. No rows exist until SetDb fills dsCover1.
        /// </summary>
        public ReportHuelleStandard() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Margins accumulate across calls: from the default (61, 180, 140, 140), x=10 and y=5 give
        /// Left 71 and Top 145, while Right becomes 61 and Bottom 140, the left and top values from
        /// before the call.
        /// </summary>
        public void SetJustierung(int x, int y) {
            this.Margins.Left += x;
            // Repeated calls keep moving the print. A second call with x=10 after the first gives
            // Left 81 and Right 71.
            this.Margins.Top += y;
            this.Margins.Right = this.Margins.Left - x;
            this.Margins.Bottom = this.Margins.Top - y;
        }

        /// <summary>
        /// Each font is a new instance of the given family at the designer's sizes, and controls
        /// take these fonts and colours through their StyleName.
        /// </summary>
        public void SetStyle(string font, Color colorTitelBack, Color colorTitelText, Color colorMitteBack, Color colorMitteText, Color colorTableBack, Color colorTableText, Color colorInhaltText, Color colorRegisseurText, Color colorSchauspielerText) {
            this.StyleRegisseuer.Font = new Font(font, 9f, FontStyle.Regular);
            this.StyleTableHeader.Font = new Font(font, 8f, FontStyle.Bold);
            this.StyleTableHeader.BackColor = colorTableBack;
            this.StyleTableHeader.ForeColor = colorTableText;
            this.StyleTableText.Font = new Font(font, 8f, FontStyle.Regular);
            this.StyleTableText.ForeColor = colorTableText;
            // The sizes repeat the designer's fonts for labTitel (20-point bold) and labMitteTitel
            // (14-point bold), so for those labels only the family changes.
            this.StyleTitel.Font = new Font(font, 20f, FontStyle.Bold);
            this.StyleTitel.BackColor = colorTitelBack;
            this.StyleTitel.ForeColor = colorTitelText;
            this.StyleTitelMitte.Font = new Font(font, 14f, FontStyle.Bold);
            this.StyleTitelMitte.BackColor = colorMitteBack;
            this.StyleTitelMitte.ForeColor = colorMitteText;
            this.StyleSchauspieler.Font = new Font(font, 8f, FontStyle.Regular);
            this.StyleSchauspieler.ForeColor = colorSchauspielerText;
            this.StyleInhalt.Font = new Font(font, 9.75f, FontStyle.Regular);
            this.StyleInhalt.ForeColor = colorInhaltText;
            this.StyleRegisseuer.Font = new Font(font, 9f, FontStyle.Regular);
            this.StyleRegisseuer.ForeColor = colorRegisseurText;
        }

        /// <summary>
        /// szCriteria runs as the complete SQL text. The dataset is cleared first so earlier rows
        /// never remain. Exceptions are logged and not rethrown, so the caller cannot tell a failed
        /// query from an empty result.
        /// </summary>
        public void SetDb(UniConnection db, string szCriteria) {
            try {
                this.dsCover1.Clear();
                // The text must be a full query whose columns include those the bindings and
                // Detail_BeforePrint read, such as F_FILMTITEL, SUBTITLE and F_REGISSEUR.
                this.cmd.CommandText = szCriteria;
                this.cmd.Connection = db;
                this.uniDataAdapter1.SelectCommand = this.cmd;
                this.uniDataAdapter1.Fill(this.dsCover1);
            } catch (Exception exception) {
                Procs.WriteErrorLog(exception);
            }
        }

        /// <summary>
        /// A DBNull SUBTITLE gives an empty string from ToString, so it falls back to INFO_KEINE
        /// just like empty text.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e) {
            // Runs for every row just before its band prints, so the cell never keeps the previous
            // row's subtitle. For example, SUBTITLE "Deutsch" prints as given, while "" prints
            // Resources.INFO_KEINE.
            this.SubTitel.Text = (this.GetCurrentColumnValue("SUBTITLE").ToString().Length > 0) ? this.GetCurrentColumnValue("SUBTITLE").ToString() : Resources.INFO_KEINE;
            // DBNull concatenates as an empty string, so a row with no director prints only
            // "Regie: ".
            this.labRegisseur.Text = "Regie: " + this.GetCurrentColumnValue("F_REGISSEUR");
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            // Called on both the dispose and finalizer paths, so XtraReport releases its own
            // resources either way.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Units are tenths of a millimetre: the page is 2970 × 2100, minus margins of 61 + 180 and
        /// 140 + 140, leaving 2729 × 1820 for the 2727 × 1820 cover. Horizontally, the front runs
        /// 0–1291, the rotated spine 1302–1426 and the poster 1427–2727.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.CoverPanel = new XRPanel();
            this.PanelVorne = new XRPanel();
            this.labSchauspieler = new XRLabel();
            this.labRegisseur = new XRLabel();
            this.labInhalt = new XRLabel();
            this.labTitel = new XRLabel();
            this.xrTable6 = new XRTable();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrTableCell3 = new XRTableCell();
            this.xrTable5 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.HeaderProduktion = new XRTableCell();
            this.PicPoster = new XRPictureBox();
            this.xrTable3 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.HeaderLaufzeit = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.HeaderTonformat = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.HeaderSprache = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.picFSK = new XRPictureBox();
            this.xrTable4 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.HeaderUntertitel = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.SubTitel = new XRTableCell();
            this.Medium = new XRPictureBox();
            this.xrLabel1 = new XRLabel();
            this.labMitteTitel = new XRLabel();
            this.StyleTitel = new XRControlStyle();
            this.StyleTitelMitte = new XRControlStyle();
            this.StyleRegisseuer = new XRControlStyle();
            this.StyleTableHeader = new XRControlStyle();
            this.StyleTableText = new XRControlStyle();
            this.StyleInhalt = new XRControlStyle();
            this.StyleSchauspieler = new XRControlStyle();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.dsCover1 = new dsCover();
            this.uniDataAdapter1 = new UniDataAdapter();
            ((ISupportInitialize)this.xrTable6).BeginInit();
            ((ISupportInitialize)this.xrTable5).BeginInit();
            ((ISupportInitialize)this.xrTable3).BeginInit();
            ((ISupportInitialize)this.xrTable2).BeginInit();
            ((ISupportInitialize)this.xrTable1).BeginInit();
            ((ISupportInitialize)this.xrTable4).BeginInit();
            ((ISupportInitialize)this.dsCover1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new XRControl[] { this.CoverPanel });
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 1820F;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new PrintEventHandler(this.Detail_BeforePrint);
            //
            // CoverPanel
            //
            this.CoverPanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CoverPanel.Controls.AddRange(new XRControl[] {
                this.PanelVorne,
                this.xrTable6,
                this.xrTable5,
                this.PicPoster,
                this.xrTable3,
                this.xrTable2,
                this.xrTable1,
                this.picFSK,
                this.xrTable4,
                this.Medium,
                this.xrLabel1,
                this.labMitteTitel });
            this.CoverPanel.Dpi = 254F;
            this.CoverPanel.LocationFloat = new PointFloat(0F, 0F);
            this.CoverPanel.Name = "CoverPanel";
            this.CoverPanel.SizeF = new SizeF(2727F, 1820F);
            this.CoverPanel.StylePriority.UseBorders = false;
            //
            // PanelVorne
            //
            this.PanelVorne.Controls.AddRange(new XRControl[] {
                this.labSchauspieler,
                this.labRegisseur,
                this.labInhalt,
                this.labTitel });
            this.PanelVorne.Dpi = 254F;
            this.PanelVorne.LocationFloat = new PointFloat(0F, 0F);
            this.PanelVorne.Name = "PanelVorne";
            this.PanelVorne.SizeF = new SizeF(1291F, 1503F);
            //
            // labSchauspieler
            //
            this.labSchauspieler.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labSchauspieler.CanGrow = false;
            this.labSchauspieler.CanShrink = true;
            this.labSchauspieler.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "V_COVER.F_SCHAUSPIELER") });
            this.labSchauspieler.Dpi = 254F;
            this.labSchauspieler.Font = new Font("Arial", 8F);
            this.labSchauspieler.LocationFloat = new PointFloat(21F, 1016F);
            this.labSchauspieler.Name = "labSchauspieler";
            this.labSchauspieler.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labSchauspieler.SizeF = new SizeF(1249F, 466F);
            this.labSchauspieler.StyleName = "StyleSchauspieler";
            this.labSchauspieler.StylePriority.UseBorders = false;
            this.labSchauspieler.StylePriority.UseTextAlignment = false;
            this.labSchauspieler.Text = "labSchauspieler";
            this.labSchauspieler.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            //
            // labRegisseur
            //
            this.labRegisseur.Dpi = 254F;
            this.labRegisseur.Font = new Font("Arial", 9F);
            this.labRegisseur.LocationFloat = new PointFloat(21F, 931F);
            this.labRegisseur.Name = "labRegisseur";
            this.labRegisseur.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labRegisseur.SizeF = new SizeF(1249F, 64F);
            this.labRegisseur.StyleName = "StyleRegisseuer";
            this.labRegisseur.StylePriority.UseBorderColor = false;
            this.labRegisseur.StylePriority.UseTextAlignment = false;
            this.labRegisseur.Text = "labRegisseur";
            this.labRegisseur.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // labInhalt
            //
            this.labInhalt.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labInhalt.CanGrow = false;
            this.labInhalt.CanShrink = true;
            this.labInhalt.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "V_COVER.F_INHALT") });
            this.labInhalt.Dpi = 254F;
            this.labInhalt.Font = new Font("Arial", 9.75F);
            this.labInhalt.LocationFloat = new PointFloat(20F, 148F);
            this.labInhalt.Name = "labInhalt";
            this.labInhalt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labInhalt.SizeF = new SizeF(1249F, 750F);
            this.labInhalt.StyleName = "StyleInhalt";
            this.labInhalt.StylePriority.UseBorderColor = false;
            this.labInhalt.StylePriority.UseBorders = false;
            this.labInhalt.StylePriority.UseTextAlignment = false;
            this.labInhalt.Text = "labInhalt";
            this.labInhalt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            //
            // labTitel
            //
            this.labTitel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labTitel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "V_COVER.F_FILMTITEL") });
            this.labTitel.Dpi = 254F;
            this.labTitel.Font = new Font("Arial", 20F, FontStyle.Bold);
            this.labTitel.LocationFloat = new PointFloat(0F, 0F);
            this.labTitel.Multiline = true;
            this.labTitel.Name = "labTitel";
            this.labTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labTitel.SizeF = new SizeF(1300F, 127F);
            this.labTitel.StyleName = "StyleTitel";
            this.labTitel.StylePriority.UseBorderColor = false;
            this.labTitel.StylePriority.UseBorders = false;
            this.labTitel.StylePriority.UseTextAlignment = false;
            this.labTitel.Text = "labTitel";
            this.labTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTable6
            //
            this.xrTable6.Dpi = 254F;
            this.xrTable6.LocationFloat = new PointFloat(656F, 1693F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new XRTableRow[] { this.xrTableRow10 });
            this.xrTable6.SizeF = new SizeF(614F, 85F);
            //
            // xrTableRow10
            //
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell3 });
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 6D;
            //
            // xrTableCell1
            //
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.Controls.AddRange(new XRControl[] { this.xrPictureBox1 });
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell1.Weight = 0.24920681815262485D;
            //
            // xrPictureBox1
            //
            this.xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBox1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Image", null, "V_COVER.LAND") });
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.LocationFloat = new PointFloat(42F, 10F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(90F, 60F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox1.StylePriority.UseBorders = false;
            //
            // xrTableCell3
            //
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "V_COVER.F_JAHR") });
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new Font("Arial", 8F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "StyleTableText";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.5565674600625982D;
            //
            // xrTable5
            //
            this.xrTable5.Dpi = 254F;
            this.xrTable5.LocationFloat = new PointFloat(656F, 1651F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] { this.xrTableRow9 });
            this.xrTable5.SizeF = new SizeF(614F, 42F);
            //
            // xrTableRow9
            //
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] { this.HeaderProduktion });
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 6D;
            //
            // HeaderProduktion
            //
            this.HeaderProduktion.BackColor = Color.Silver;
            this.HeaderProduktion.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HeaderProduktion.Dpi = 254F;
            this.HeaderProduktion.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.HeaderProduktion.Name = "HeaderProduktion";
            this.HeaderProduktion.StyleName = "StyleTableHeader";
            this.HeaderProduktion.StylePriority.UseBorders = false;
            this.HeaderProduktion.StylePriority.UseTextAlignment = false;
            this.HeaderProduktion.Text = "Produktion";
            this.HeaderProduktion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.HeaderProduktion.Weight = 1D;
            //
            // PicPoster
            //
            this.PicPoster.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PicPoster.DataBindings.AddRange(new XRBinding[] { new XRBinding("Image", null, "V_COVER.F_BILD") });
            this.PicPoster.Dpi = 254F;
            this.PicPoster.LocationFloat = new PointFloat(1427F, 0F);
            this.PicPoster.Name = "PicPoster";
            this.PicPoster.SizeF = new SizeF(1300F, 1820F);
            this.PicPoster.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.PicPoster.StylePriority.UseBorders = false;
            //
            // xrTable3
            //
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new PointFloat(656F, 1524F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow5, this.xrTableRow6 });
            this.xrTable3.SizeF = new SizeF(275F, 85F);
            //
            // xrTableRow5
            //
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.HeaderLaufzeit });
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 6D;
            //
            // HeaderLaufzeit
            //
            this.HeaderLaufzeit.BackColor = Color.Silver;
            this.HeaderLaufzeit.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HeaderLaufzeit.Dpi = 254F;
            this.HeaderLaufzeit.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.HeaderLaufzeit.Name = "HeaderLaufzeit";
            this.HeaderLaufzeit.StyleName = "StyleTableHeader";
            this.HeaderLaufzeit.StylePriority.UseBorders = false;
            this.HeaderLaufzeit.StylePriority.UseTextAlignment = false;
            this.HeaderLaufzeit.Text = "Laufzeit";
            this.HeaderLaufzeit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.HeaderLaufzeit.Weight = 1D;
            //
            // xrTableRow6
            //
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell6 });
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 6D;
            //
            // xrTableCell6
            //
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "V_COVER.F_FILMLAENGE", "ca {0} Min.") });
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Font = new Font("Arial", 8F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StyleName = "StyleTableText";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell6.Weight = 1D;
            //
            // xrTable2
            //
            this.xrTable2.Dpi = 254F;
            this.xrTable2.LocationFloat = new PointFloat(339F, 1524F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow3, this.xrTableRow4 });
            this.xrTable2.SizeF = new SizeF(300F, 85F);
            //
            // xrTableRow3
            //
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.HeaderTonformat });
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 6D;
            //
            // HeaderTonformat
            //
            this.HeaderTonformat.BackColor = Color.Silver;
            this.HeaderTonformat.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HeaderTonformat.Dpi = 254F;
            this.HeaderTonformat.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.HeaderTonformat.Name = "HeaderTonformat";
            this.HeaderTonformat.StyleName = "StyleTableHeader";
            this.HeaderTonformat.StylePriority.UseBorders = false;
            this.HeaderTonformat.StylePriority.UseTextAlignment = false;
            this.HeaderTonformat.Text = "Ton";
            this.HeaderTonformat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.HeaderTonformat.Weight = 1D;
            //
            // xrTableRow4
            //
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell4 });
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 6D;
            //
            // xrTableCell4
            //
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "V_COVER.TONFORMAT") });
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new Font("Arial", 8F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "StyleTableText";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell4.Weight = 1D;
            //
            // xrTable1
            //
            this.xrTable1.Dpi = 254F;
            this.xrTable1.LocationFloat = new PointFloat(21F, 1524F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow2 });
            this.xrTable1.SizeF = new SizeF(296F, 85F);
            //
            // xrTableRow1
            //
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.HeaderSprache });
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 6D;
            //
            // HeaderSprache
            //
            this.HeaderSprache.BackColor = Color.Silver;
            this.HeaderSprache.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HeaderSprache.Dpi = 254F;
            this.HeaderSprache.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.HeaderSprache.Name = "HeaderSprache";
            this.HeaderSprache.StyleName = "StyleTableHeader";
            this.HeaderSprache.StylePriority.UseBorders = false;
            this.HeaderSprache.StylePriority.UseTextAlignment = false;
            this.HeaderSprache.Text = "Sprache";
            this.HeaderSprache.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.HeaderSprache.Weight = 1D;
            //
            // xrTableRow2
            //
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell2 });
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 6D;
            //
            // xrTableCell2
            //
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "V_COVER.SPRACHE") });
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new Font("Arial", 8F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "StyleTableText";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell2.Weight = 1D;
            //
            // picFSK
            //
            this.picFSK.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.picFSK.DataBindings.AddRange(new XRBinding[] { new XRBinding("Image", null, "V_COVER.FSK") });
            this.picFSK.Dpi = 254F;
            this.picFSK.LocationFloat = new PointFloat(21F, 1630F);
            this.picFSK.Name = "picFSK";
            this.picFSK.SizeF = new SizeF(130F, 128F);
            this.picFSK.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.picFSK.StylePriority.UseBorders = false;
            //
            // xrTable4
            //
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new PointFloat(952F, 1524F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow7, this.xrTableRow8 });
            this.xrTable4.SizeF = new SizeF(318F, 85F);
            //
            // xrTableRow7
            //
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.HeaderUntertitel });
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 6D;
            //
            // HeaderUntertitel
            //
            this.HeaderUntertitel.BackColor = Color.Silver;
            this.HeaderUntertitel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HeaderUntertitel.Dpi = 254F;
            this.HeaderUntertitel.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.HeaderUntertitel.Name = "HeaderUntertitel";
            this.HeaderUntertitel.StyleName = "StyleTableHeader";
            this.HeaderUntertitel.StylePriority.UseBorders = false;
            this.HeaderUntertitel.StylePriority.UseTextAlignment = false;
            this.HeaderUntertitel.Text = "Untertitel";
            this.HeaderUntertitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.HeaderUntertitel.Weight = 1D;
            //
            // xrTableRow8
            //
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] { this.SubTitel });
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 6D;
            //
            // SubTitel
            //
            this.SubTitel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.SubTitel.Dpi = 254F;
            this.SubTitel.Font = new Font("Arial", 8F);
            this.SubTitel.Name = "SubTitel";
            this.SubTitel.StyleName = "StyleTableText";
            this.SubTitel.StylePriority.UseBorders = false;
            this.SubTitel.StylePriority.UseTextAlignment = false;
            this.SubTitel.Text = "SubTitel";
            this.SubTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.SubTitel.Weight = 1D;
            //
            // Medium
            //
            this.Medium.DataBindings.AddRange(new XRBinding[] { new XRBinding("Image", null, "V_COVER.MEDIUM") });
            this.Medium.Dpi = 254F;
            this.Medium.LocationFloat = new PointFloat(1312F, 1693F);
            this.Medium.Name = "Medium";
            this.Medium.SizeF = new SizeF(106F, 85F);
            this.Medium.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            //
            // xrLabel1
            //
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "V_COVER.F_BOX_NR") });
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new PointFloat(1312F, 1609F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new SizeF(100F, 63F);
            this.xrLabel1.StyleName = "StyleTitelMitte";
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // labMitteTitel
            //
            this.labMitteTitel.Angle = 90F;
            this.labMitteTitel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labMitteTitel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "V_COVER.F_FILMTITEL") });
            this.labMitteTitel.Dpi = 254F;
            this.labMitteTitel.Font = new Font("Arial", 14F, FontStyle.Bold);
            this.labMitteTitel.LocationFloat = new PointFloat(1302F, 0F);
            this.labMitteTitel.Name = "labMitteTitel";
            this.labMitteTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labMitteTitel.SizeF = new SizeF(124F, 1820F);
            this.labMitteTitel.StyleName = "StyleTitelMitte";
            this.labMitteTitel.StylePriority.UseBorders = false;
            this.labMitteTitel.StylePriority.UseTextAlignment = false;
            this.labMitteTitel.Text = "labMitteTitel";
            this.labMitteTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // StyleTitel
            //
            this.StyleTitel.Name = "StyleTitel";
            this.StyleTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            //
            // StyleTitelMitte
            //
            this.StyleTitelMitte.Name = "StyleTitelMitte";
            this.StyleTitelMitte.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            //
            // StyleRegisseuer
            //
            this.StyleRegisseuer.Name = "StyleRegisseuer";
            this.StyleRegisseuer.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            //
            // StyleTableHeader
            //
            this.StyleTableHeader.Name = "StyleTableHeader";
            this.StyleTableHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            //
            // StyleTableText
            //
            this.StyleTableText.Name = "StyleTableText";
            this.StyleTableText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            //
            // StyleInhalt
            //
            this.StyleInhalt.Name = "StyleInhalt";
            this.StyleInhalt.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            //
            // StyleSchauspieler
            //
            this.StyleSchauspieler.Name = "StyleSchauspieler";
            this.StyleSchauspieler.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            //
            // topMarginBand1
            //
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 140F;
            this.topMarginBand1.Name = "topMarginBand1";
            //
            // bottomMarginBand1
            //
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 140F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            //
            // dsCover1
            //
            this.dsCover1.DataSetName = "dsCover";
            this.dsCover1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //
            // repHuelleStandard
            //
            this.Bands.AddRange(new Band[] { this.Detail, this.topMarginBand1, this.bottomMarginBand1 });
            this.DataAdapter = this.uniDataAdapter1;
            this.DataMember = "T_FILME";
            this.DataSource = this.dsCover1;
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new Margins(61, 180, 140, 140);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.StyleSheet.AddRange(new XRControlStyle[] {
                this.StyleTitel,
                this.StyleTitelMitte,
                this.StyleRegisseuer,
                this.StyleTableHeader,
                this.StyleTableText,
                this.StyleInhalt,
                this.StyleSchauspieler });
            this.Version = "13.2";
            this.Watermark.ShowBehind = false;
            ((ISupportInitialize)this.xrTable6).EndInit();
            ((ISupportInitialize)this.xrTable5).EndInit();
            ((ISupportInitialize)this.xrTable3).EndInit();
            ((ISupportInitialize)this.xrTable2).EndInit();
            ((ISupportInitialize)this.xrTable1).EndInit();
            ((ISupportInitialize)this.xrTable4).EndInit();
            ((ISupportInitialize)this.dsCover1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
