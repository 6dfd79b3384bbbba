/*
 * Lays out and fills the back cover insert of a movie case as a DevExpress report on an A4 page.
 * SetDb loads query rows into the dsCover dataset, and each detail row prints one insert whose
 * labels, tables and images read their columns through data bindings. Detail_BeforePrint fills the
 * two fields that are set in code. SetStyle changes the shared named styles, and SetJustierung
 * changes the margins.
 */
namespace Videola
{
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Devart.Data.Universal;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Callers load rows with SetDb and may call SetStyle and SetJustierung before printing. Each
    /// row of dsCover1 then prints one Detail band, which is one back insert.
    /// </summary>
    public class ReportHuelleSbjHinten : XtraReport
    {
        private IContainer components;
        private TopMarginBand topMarginBand1;
        private DetailBand Detail;
        private BottomMarginBand bottomMarginBand1;
        private XRPanel CoverPanel;
        /// <summary>
        /// The report's DataSource. SetDb clears and refills it, so a new query replaces the rows
        /// of the previous one.
        /// </summary>
        private dsCover dsCover1;
        /// <summary>
        /// Also set as the report's DataAdapter. SetDb gives it the shared command as its
        /// SelectCommand before each Fill.
        /// </summary>
        private UniDataAdapter uniDataAdapter;
        private XRPanel xrPanel5;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        private XRTableCell HeaderProduktion;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell1;
        /// <summary>
        /// Shows the LAND column as an image, stretched to 60 by 40, in the left cell of the
        /// production table beside the year.
        /// </summary>
        private XRPictureBox picLand;
        private XRTableCell xrTableCell3;
        private XRTable xrTable4;
        private XRTableRow xrTableRow7;
        private XRTableCell HeaderUntertitel;
        private XRTableRow xrTableRow8;
        /// <summary>
        /// Has no binding. Detail_BeforePrint sets its text for each row.
        /// </summary>
        private XRTableCell SubTitel;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell HeaderLaufzeit;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell6;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell HeaderTonformat;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell HeaderSprache;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        /// <summary>
        /// Shows the FSK column as an image, stretched to 100 by 100, left of the row of info
        /// tables.
        /// </summary>
        private XRPictureBox picFSK;
        /// <summary>
        /// CanGrow is false, so the labels inside stay within its 1371 by 1463 area.
        /// </summary>
        private XRPanel PanelMitte;
        /// <summary>
        /// CanGrow false with CanShrink true: a long actor list is cut at the label height of 381,
        /// and a short one lets the label shrink.
        /// </summary>
        private XRLabel labSchauspieler;
        private XRLabel labTitel;
        /// <summary>
        /// Behaves like labSchauspieler, with a fixed height of 672 above the director line at y
        /// 886.
        /// </summary>
        private XRLabel labInhalt;
        private XRLabel labRegisseur;
        /// <summary>
        /// xrPanel3 and xrPanel4 hold the same three controls at the same offsets, so a layout
        /// change to one strip must be repeated in the other.
        /// </summary>
        private XRPanel xrPanel3;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        private XRPanel xrPanel2;
        private XRPanel xrPanel1;
        private XRPanel xrPanel4;
        /// <summary>
        /// Shows the MEDIUM column image in the right strip. xrPictureBox1 is its twin in the left
        /// strip.
        /// </summary>
        private XRPictureBox Medium;
        private XRLabel xrLabel3;
        private XRLabel labMitteTitel;
        /// <summary>
        /// Reused by every SetDb call, which only swaps its SQL text and connection.
        /// </summary>
        private readonly UniCommand command = new UniCommand();
        /// <summary>
        /// Controls find these styles through matching StyleName strings, so renaming a style's
        /// Name cuts that link.
        /// </summary>
        private XRControlStyle StyleTitel;
        private XRControlStyle StyleTitelMitte;
        private XRControlStyle StyleRegisseuer;
        private XRControlStyle StyleTableHeader;
        private XRControlStyle StyleTableText;
        private XRControlStyle StyleInhalt;
        private XRControlStyle StyleSchauspieler;

        /// <summary>
        /// The layout and bindings are ready after this, but no rows exist until SetDb fills the
        /// dataset.
        /// </summary>
        public ReportHuelleSbjHinten()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shifts the printout by x and y in tenths of a millimetre, the report unit. Left and Top
        /// grow by the offsets, Right takes the old Left value and Bottom shrinks by y. With the
        /// default margins 300, 300, 610, 351 and x = 20, y = 10, the result is Left 320, Top 620,
        /// Right 300, Bottom 341. Repeated calls add up.
        /// </summary>
        public void SetJustierung(int x, int y)
        {
            this.Margins.Left += x;
            // Bottom later shrinks by the same y, so top plus bottom stays 961 and the printable
            // height stays 2970 - 961 = 2009, enough for the 1990-high Detail band.
            this.Margins.Top += y;
            // Left has already been shifted on the line above, so subtracting x gives back its old
            // value. Reordering these lines would change Right.
            this.Margins.Right = this.Margins.Left - x;
            this.Margins.Bottom -= y;
        }

        /// <summary>
        /// Builds fonts in the given family at fixed sizes: 15 pt for the title, 8 pt for the plot
        /// and 7 pt for the rest. Every control whose StyleName names one of these styles picks up
        /// the change.
        /// </summary>
        public void SetStyle(string font, System.Drawing.Color colorTitelBack, System.Drawing.Color colorTitelText, System.Drawing.Color colorMitteBack, System.Drawing.Color colorMitteText, System.Drawing.Color colorTableBack, System.Drawing.Color colorTableText, System.Drawing.Color colorInhaltText, System.Drawing.Color colorRegisseurText, System.Drawing.Color colorSchauspielerText)
        {
            this.StyleTableHeader.Font = new Font(font, 7f, FontStyle.Bold);
            this.StyleTableHeader.BackColor = colorTableBack;
            this.StyleTableHeader.ForeColor = colorTableText;
            // StyleTableText gets only a font and a fore colour, so its background is not set by
            // this method.
            this.StyleTableText.Font = new Font(font, 7f, FontStyle.Regular);
            this.StyleTableText.ForeColor = colorTableText;
            this.StyleTitel.Font = new Font(font, 15f, FontStyle.Bold);
            this.StyleTitel.BackColor = colorTitelBack;
            this.StyleTitel.ForeColor = colorTitelText;
            this.StyleTitelMitte.Font = new Font(font, 7f, FontStyle.Bold);
            this.StyleTitelMitte.BackColor = colorMitteBack;
            this.StyleTitelMitte.ForeColor = colorMitteText;
            this.StyleSchauspieler.Font = new Font(font, 7f, FontStyle.Regular);
            this.StyleSchauspieler.ForeColor = colorSchauspielerText;
            this.StyleInhalt.Font = new Font(font, 8f, System.Drawing.FontStyle.Regular);
            this.StyleInhalt.ForeColor = colorInhaltText;
            this.StyleRegisseuer.Font = new Font(font, 7f, FontStyle.Regular);
            this.StyleRegisseuer.ForeColor = colorRegisseurText;
        }

        /// <summary>
        /// szCriteria is the whole SELECT text. Clearing first keeps rows from an earlier call out.
        /// If the query fails, the error is only logged and the report prints from the empty
        /// dataset.
        /// </summary>
        public void SetDb(UniConnection db, string szCriteria)
        {
            try
            {
                this.dsCover1.Clear();
                this.command.CommandText = szCriteria;
                this.command.Connection = db;
                this.uniDataAdapter.SelectCommand = this.command;
                // Fill runs the SELECT on the given connection and loads its rows into dsCover1,
                // the data source of the bindings.
                this.uniDataAdapter.Fill(this.dsCover1);
            }
            catch (Exception ex)
            {
                // Clear has already run, so a failed query leaves the dataset empty rather than
                // holding the earlier rows.
                Procs.WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Runs before each detail row is drawn. An empty SUBTITLE, including a database null whose
        /// text is empty, shows the INFO_KEINE resource instead. labRegisseur has no binding, so
        /// its text is built here as "Regie: " plus the column value.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // For example, a SUBTITLE of "Deutsch" prints as it is, and an empty value prints the
            // INFO_KEINE text.
            this.SubTitel.Text = this.GetCurrentColumnValue("SUBTITLE").ToString().Length > 0
                                ? this.GetCurrentColumnValue("SUBTITLE").ToString()
                                : Properties.Resources.INFO_KEINE;
            // A null value is formatted as an empty string, so the label then reads just "Regie:
            // ".
            this.labRegisseur.Text = string.Format("{0}{1}", "Regie: ", this.GetCurrentColumnValue("F_REGISSEUR"));
        }

        protected override void Dispose(bool disposing)
        {
            // Contained components are disposed only on an explicit Dispose, and not when called
            // from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in tenths of a millimetre at 254 dpi, so the 2100 by 2970 page is A4. Two
        /// 60-wide strips, at x 0 and x 1438, each repeat the title turned by -90 degrees, the box
        /// number and the medium image. BeginInit and EndInit bracket the setup of the tables and
        /// the dataset.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PanelMitte = new XRPanel();
            this.labRegisseur = new XRLabel();
            this.labInhalt = new XRLabel();
            this.labSchauspieler = new XRLabel();
            this.labTitel = new XRLabel();
            this.xrPanel3 = new XRPanel();
            this.xrLabel4 = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrLabel2 = new XRLabel();
            this.xrPanel2 = new XRPanel();
            this.xrPanel1 = new XRPanel();
            this.xrPanel5 = new XRPanel();
            this.xrTable5 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.HeaderProduktion = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.picLand = new XRPictureBox();
            this.xrTableCell3 = new XRTableCell();
            this.xrTable4 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.HeaderUntertitel = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.SubTitel = new XRTableCell();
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
            this.xrPanel4 = new XRPanel();
            this.Medium = new XRPictureBox();
            this.xrLabel3 = new XRLabel();
            this.labMitteTitel = new XRLabel();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.CoverPanel = new XRPanel();
            this.StyleTitel = new XRControlStyle();
            this.StyleTitelMitte = new XRControlStyle();
            this.StyleRegisseuer = new XRControlStyle();
            this.StyleTableHeader = new XRControlStyle();
            this.StyleTableText = new XRControlStyle();
            this.StyleInhalt = new XRControlStyle();
            this.StyleSchauspieler = new XRControlStyle();
            this.dsCover1 = new dsCover();
            this.uniDataAdapter = new UniDataAdapter();
            ((ISupportInitialize)(this.xrTable5)).BeginInit();
            ((ISupportInitialize)(this.xrTable4)).BeginInit();
            ((ISupportInitialize)(this.xrTable3)).BeginInit();
            ((ISupportInitialize)(this.xrTable2)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.dsCover1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            //                 
            // Detail
            //                 
            this.Detail.Controls.AddRange(new XRControl[] {
                                                           this.xrPanel4,
                                                           this.CoverPanel});
            this.Detail.Dpi = 254;
            this.Detail.HeightF = 1990;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.Detail.BeforePrint += this.Detail_BeforePrint;
            //                 
            // xrPanel4
            //                 
            this.xrPanel4.Controls.AddRange(new XRControl[] {
                                                           this.Medium,
                                                           this.xrLabel3,
                                                           this.labMitteTitel});
            this.xrPanel4.Dpi = 254;
            this.xrPanel4.LocationFloat = new PointFloat(1438F, 168F);
            this.xrPanel4.Name = "xrPanel4";
            this.xrPanel4.SizeF = new System.Drawing.SizeF(60F, 1620F);
            //                 
            // Medium
            //                 
            this.Medium.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Image", null, "V_COVER.MEDIUM")});
            this.Medium.Dpi = 254;
            this.Medium.LocationFloat = new PointFloat(2F, 1527F);
            this.Medium.Name = "Medium";
            this.Medium.SizeF = new System.Drawing.SizeF(50F, 40F);
            this.Medium.Sizing = ImageSizeMode.StretchImage;
            //                 
            // xrLabel3
            //                 
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.F_BOX_NR")});
            this.xrLabel3.Dpi = 254;
            this.xrLabel3.Font = new Font("Arial", 6F, FontStyle.Bold);
            this.xrLabel3.LocationFloat = new PointFloat(2F, 1442F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(58F, 60F);
            this.xrLabel3.StyleName = "StyleTitelMitte";
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel1";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            //                 
            // labMitteTitel
            //                 
            this.labMitteTitel.Angle = -90F;
            this.labMitteTitel.Borders = BorderSide.None;
            this.labMitteTitel.CanGrow = false;
            this.labMitteTitel.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.F_FILMTITEL")});
            this.labMitteTitel.Dpi = 254;
            this.labMitteTitel.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.labMitteTitel.LocationFloat = new PointFloat(2F, 9F);
            this.labMitteTitel.Name = "xrLabel1";
            this.labMitteTitel.Padding = new PaddingInfo(5, 5, 0, 0, 254);
            this.labMitteTitel.SizeF = new System.Drawing.SizeF(56F, 1370F);
            this.labMitteTitel.StyleName = "StyleTitelMitte";
            this.labMitteTitel.StylePriority.UseBorders = false;
            this.labMitteTitel.StylePriority.UseTextAlignment = false;
            this.labMitteTitel.Text = "labMitteTitel";
            this.labMitteTitel.TextAlignment = TextAlignment.MiddleCenter;
            this.labMitteTitel.WordWrap = false;
            //                 
            // CoverPanel
            //                 
            this.CoverPanel.Borders = BorderSide.None;
            this.CoverPanel.Controls.AddRange(new XRControl[] {
                                                           this.xrPanel5,
                                                           this.xrPanel3,
                                                           this.xrPanel2,
                                                           this.xrPanel1});
            this.CoverPanel.Dpi = 254;
            this.CoverPanel.LocationFloat = new PointFloat(0F, 0F);
            this.CoverPanel.Name = "CoverPanel";
            this.CoverPanel.SizeF = new System.Drawing.SizeF(1499F, 1989F);
            this.CoverPanel.StylePriority.UseBorders = false;
            //                 
            // xrPanel5
            //                 
            this.xrPanel5.Controls.AddRange(new XRControl[] {
                                                           this.xrTable5,
                                                           this.xrTable4,
                                                           this.xrTable3,
                                                           this.xrTable2,
                                                           this.xrTable1,
                                                           this.picFSK,
                                                           this.PanelMitte});
            this.xrPanel5.Dpi = 254;
            this.xrPanel5.LocationFloat = new PointFloat(61F, 61F);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.SizeF = new System.Drawing.SizeF(1370F, 1860F);
            //                 
            // xrTable5
            //                 
            this.xrTable5.Dpi = 254;
            this.xrTable5.LocationFloat = new PointFloat(574F, 1696F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] {
                                                        this.xrTableRow9,
                                                        this.xrTableRow10});
            this.xrTable5.SizeF = new System.Drawing.SizeF(260F, 104F);
            //                 
            // xrTableRow9
            //                 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
                                                          this.HeaderProduktion});
            this.xrTableRow9.Dpi = 254;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 6;
            //                 
            // HeaderProduktion
            //                 
            this.HeaderProduktion.BackColor = Color.Silver;
            this.HeaderProduktion.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.HeaderProduktion.Dpi = 254;
            this.HeaderProduktion.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.HeaderProduktion.Name = "HeaderProduktion";
            this.HeaderProduktion.StyleName = "StyleTableHeader";
            this.HeaderProduktion.StylePriority.UseBorders = false;
            this.HeaderProduktion.StylePriority.UseTextAlignment = false;
            this.HeaderProduktion.Text = "Produktion";
            this.HeaderProduktion.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderProduktion.Weight = 1;
            //                 
            // xrTableRow10
            //                 
            this.xrTableRow10.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
                                                          this.xrTableCell1,
                                                          this.xrTableCell3});
            this.xrTableRow10.Dpi = 254;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.StylePriority.UseBorders = false;
            this.xrTableRow10.Weight = 7.5077647058823531;
            //                 
            // xrTableCell1
            //                 
            this.xrTableCell1.Controls.AddRange(new XRControl[] {
                                                           this.picLand});
            this.xrTableCell1.Dpi = 254;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 0.3269230769230769;
            //                 
            // picLand
            //                 
            this.picLand.Borders = BorderSide.None;
            this.picLand.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Image", null, "V_COVER.LAND")});
            this.picLand.Dpi = 254;
            this.picLand.LocationFloat = new PointFloat(10F, 10F);
            this.picLand.Name = "picLand";
            this.picLand.SizeF = new System.Drawing.SizeF(60F, 40F);
            this.picLand.Sizing = ImageSizeMode.StretchImage;
            this.picLand.StylePriority.UseBorders = false;
            //                 
            // xrTableCell3
            //                 
            this.xrTableCell3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell3.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.F_JAHR")});
            this.xrTableCell3.Dpi = 254;
            this.xrTableCell3.Font = new Font("Arial", 7F);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "StyleTableText";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.67307692307692313;
            //                 
            // xrTable4
            //                 
            this.xrTable4.Dpi = 254;
            this.xrTable4.LocationFloat = new PointFloat(1019F, 1505F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
                                                        this.xrTableRow7,
                                                        this.xrTableRow8});
            this.xrTable4.SizeF = new System.Drawing.SizeF(200F, 104F);
            //                 
            // xrTableRow7
            //                 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
                                                          this.HeaderUntertitel});
            this.xrTableRow7.Dpi = 254;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 2.9200000000000004;
            //                 
            // HeaderUntertitel
            //                 
            this.HeaderUntertitel.BackColor = Color.Silver;
            this.HeaderUntertitel.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.HeaderUntertitel.Dpi = 254;
            this.HeaderUntertitel.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.HeaderUntertitel.Name = "HeaderUntertitel";
            this.HeaderUntertitel.StyleName = "StyleTableHeader";
            this.HeaderUntertitel.StylePriority.UseBorders = false;
            this.HeaderUntertitel.StylePriority.UseTextAlignment = false;
            this.HeaderUntertitel.Text = "Untertitel";
            this.HeaderUntertitel.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderUntertitel.Weight = 1;
            //                 
            // xrTableRow8
            //                 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
                                                          this.SubTitel});
            this.xrTableRow8.Dpi = 254;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 4.08;
            //                 
            // SubTitel
            //                 
            this.SubTitel.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.SubTitel.Dpi = 254;
            this.SubTitel.Font = new Font("Arial", 7F);
            this.SubTitel.Name = "SubTitel";
            this.SubTitel.StyleName = "StyleTableText";
            this.SubTitel.StylePriority.UseBorders = false;
            this.SubTitel.StylePriority.UseTextAlignment = false;
            this.SubTitel.Text = "SubTitel";
            this.SubTitel.TextAlignment = TextAlignment.MiddleCenter;
            this.SubTitel.Weight = 1;
            //                 
            // xrTable3
            //                 
            this.xrTable3.Dpi = 254;
            this.xrTable3.LocationFloat = new PointFloat(765F, 1505F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
                                                        this.xrTableRow5,
                                                        this.xrTableRow6});
            this.xrTable3.SizeF = new System.Drawing.SizeF(240F, 104F);
            //                 
            // xrTableRow5
            //                 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
                                                          this.HeaderLaufzeit});
            this.xrTableRow5.Dpi = 254;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 2.9200000000000004;
            //                 
            // HeaderLaufzeit
            //                 
            this.HeaderLaufzeit.BackColor = Color.Silver;
            this.HeaderLaufzeit.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.HeaderLaufzeit.Dpi = 254;
            this.HeaderLaufzeit.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.HeaderLaufzeit.Name = "HeaderLaufzeit";
            this.HeaderLaufzeit.StyleName = "StyleTableHeader";
            this.HeaderLaufzeit.StylePriority.UseBorders = false;
            this.HeaderLaufzeit.StylePriority.UseTextAlignment = false;
            this.HeaderLaufzeit.Text = "Laufzeit";
            this.HeaderLaufzeit.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderLaufzeit.Weight = 1;
            //                 
            // xrTableRow6
            //                 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
                                                          this.xrTableCell6});
            this.xrTableRow6.Dpi = 254;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 4.08;
            //                 
            // xrTableCell6
            //                 
            this.xrTableCell6.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.F_FILMLAENGE", "ca {0} Min.")});
            this.xrTableCell6.Dpi = 254;
            this.xrTableCell6.Font = new Font("Arial", 7F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StyleName = "StyleTableText";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 1;
            //                 
            // xrTable2
            //                 
            this.xrTable2.Dpi = 254;
            this.xrTable2.LocationFloat = new PointFloat(426F, 1505F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
                                                        this.xrTableRow3,
                                                        this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(325F, 103F);
            //                 
            // xrTableRow3
            //                 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
                                                          this.HeaderTonformat});
            this.xrTableRow3.Dpi = 254;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 2.9200000000000004;
            //                 
            // HeaderTonformat
            //                 
            this.HeaderTonformat.BackColor = Color.Silver;
            this.HeaderTonformat.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.HeaderTonformat.Dpi = 254;
            this.HeaderTonformat.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.HeaderTonformat.Name = "HeaderTonformat";
            this.HeaderTonformat.StyleName = "StyleTableHeader";
            this.HeaderTonformat.StylePriority.UseBorders = false;
            this.HeaderTonformat.StylePriority.UseTextAlignment = false;
            this.HeaderTonformat.Text = "Ton";
            this.HeaderTonformat.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderTonformat.Weight = 1;
            //                 
            // xrTableRow4
            //                 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
                                                          this.xrTableCell4});
            this.xrTableRow4.Dpi = 254;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 4.08;
            //                 
            // xrTableCell4
            //                 
            this.xrTableCell4.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell4.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.TONFORMAT")});
            this.xrTableCell4.Dpi = 254;
            this.xrTableCell4.Font = new Font("Arial", 7F);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "StyleTableText";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 1;
            //                 
            // xrTable1
            //                 
            this.xrTable1.Dpi = 254;
            this.xrTable1.LocationFloat = new PointFloat(214F, 1505F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
                                                        this.xrTableRow1,
                                                        this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(200F, 104F);
            //                 
            // xrTableRow1
            //                 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
                                                          this.HeaderSprache});
            this.xrTableRow1.Dpi = 254;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 2.9570588235294117;
            //                 
            // HeaderSprache
            //                 
            this.HeaderSprache.BackColor = Color.Silver;
            this.HeaderSprache.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.HeaderSprache.Dpi = 254;
            this.HeaderSprache.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.HeaderSprache.Name = "HeaderSprache";
            this.HeaderSprache.StyleName = "StyleTableHeader";
            this.HeaderSprache.StylePriority.UseBorders = false;
            this.HeaderSprache.StylePriority.UseTextAlignment = false;
            this.HeaderSprache.Text = "Sprache";
            this.HeaderSprache.TextAlignment = TextAlignment.MiddleCenter;
            this.HeaderSprache.Weight = 1;
            //                 
            // xrTableRow2
            //                 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
                                                          this.xrTableCell2});
            this.xrTableRow2.Dpi = 254;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 4.042941176470588;
            //                 
            // xrTableCell2
            //                 
            this.xrTableCell2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell2.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.SPRACHE")});
            this.xrTableCell2.Dpi = 254;
            this.xrTableCell2.Font = new Font("Arial", 7F);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "StyleTableText";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 1;
            //                 
            // picFSK
            //                 
            this.picFSK.Borders = BorderSide.None;
            this.picFSK.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Image", null, "V_COVER.FSK")});
            this.picFSK.Dpi = 254;
            this.picFSK.LocationFloat = new PointFloat(45F, 1505F);
            this.picFSK.Name = "picFSK";
            this.picFSK.SizeF = new System.Drawing.SizeF(100F, 100F);
            this.picFSK.Sizing = ImageSizeMode.StretchImage;
            this.picFSK.StylePriority.UseBorders = false;
            //                 
            // PanelMitte
            //                 
            this.PanelMitte.CanGrow = false;
            this.PanelMitte.Controls.AddRange(new XRControl[] {
                                                           this.labTitel,
                                                           this.labSchauspieler,
                                                           this.labInhalt,
                                                           this.labRegisseur});
            this.PanelMitte.Dpi = 254;
            this.PanelMitte.LocationFloat = new PointFloat(0F, 0F);
            this.PanelMitte.Name = "PanelMitte";
            this.PanelMitte.SizeF = new System.Drawing.SizeF(1371F, 1463F);
            //                 
            // labTitel
            //                 
            this.labTitel.Borders = BorderSide.None;
            this.labTitel.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.F_FILMTITEL")});
            this.labTitel.Dpi = 254;
            this.labTitel.Font = new Font("Arial", 15F, FontStyle.Bold);
            this.labTitel.LocationFloat = new PointFloat(0F, 3F);
            this.labTitel.Multiline = true;
            this.labTitel.Name = "labTitel";
            this.labTitel.Padding = new PaddingInfo(5, 5, 0, 0, 254);
            this.labTitel.SizeF = new System.Drawing.SizeF(1200F, 148F);
            this.labTitel.StyleName = "StyleTitel";
            this.labTitel.StylePriority.UseBorderColor = false;
            this.labTitel.StylePriority.UseBorders = false;
            this.labTitel.StylePriority.UseTextAlignment = false;
            this.labTitel.Text = "labTitel";
            this.labTitel.TextAlignment = TextAlignment.MiddleCenter;
            //                 
            // labSchauspieler
            //                 
            this.labSchauspieler.Borders = BorderSide.None;
            this.labSchauspieler.CanGrow = false;
            this.labSchauspieler.CanShrink = true;
            this.labSchauspieler.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.F_SCHAUSPIELER")});
            this.labSchauspieler.Dpi = 254;
            this.labSchauspieler.Font = new Font("Arial", 7F);
            this.labSchauspieler.LocationFloat = new PointFloat(40F, 992F);
            this.labSchauspieler.Multiline = true;
            this.labSchauspieler.Name = "labSchauspieler";
            this.labSchauspieler.Padding = new PaddingInfo(0, 0, 0, 0, 254);
            this.labSchauspieler.SizeF = new System.Drawing.SizeF(1300F, 381F);
            this.labSchauspieler.StyleName = "StyleSchauspieler";
            this.labSchauspieler.StylePriority.UseBorders = false;
            this.labSchauspieler.StylePriority.UsePadding = false;
            this.labSchauspieler.StylePriority.UseTextAlignment = false;
            this.labSchauspieler.Text = "labSchauspieler";
            this.labSchauspieler.TextAlignment = TextAlignment.TopJustify;
            //                 
            // labInhalt
            //                 
            this.labInhalt.Borders = BorderSide.None;
            this.labInhalt.CanGrow = false;
            this.labInhalt.CanShrink = true;
            this.labInhalt.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.F_INHALT")});
            this.labInhalt.Dpi = 254;
            this.labInhalt.Font = new Font("Arial", 8F);
            this.labInhalt.LocationFloat = new PointFloat(40F, 172F);
            this.labInhalt.Name = "labInhalt";
            this.labInhalt.Padding = new PaddingInfo(0, 0, 0, 0, 254);
            this.labInhalt.SizeF = new System.Drawing.SizeF(1299F, 672F);
            this.labInhalt.StyleName = "StyleInhalt";
            this.labInhalt.StylePriority.UseBorderColor = false;
            this.labInhalt.StylePriority.UseBorders = false;
            this.labInhalt.StylePriority.UsePadding = false;
            this.labInhalt.StylePriority.UseTextAlignment = false;
            this.labInhalt.Text = "labInhalt";
            this.labInhalt.TextAlignment = TextAlignment.TopJustify;
            //                 
            // labRegisseur
            //                 
            this.labRegisseur.CanGrow = false;
            this.labRegisseur.Dpi = 254;
            this.labRegisseur.Font = new Font("Arial", 7F);
            this.labRegisseur.LocationFloat = new PointFloat(40F, 886F);
            this.labRegisseur.Name = "labRegisseur";
            this.labRegisseur.Padding = new PaddingInfo(5, 5, 0, 0, 254);
            this.labRegisseur.SizeF = new System.Drawing.SizeF(1300F, 64F);
            this.labRegisseur.StyleName = "StyleRegisseuer";
            this.labRegisseur.StylePriority.UseBorderColor = false;
            this.labRegisseur.StylePriority.UseTextAlignment = false;
            this.labRegisseur.Text = "labRegisseur";
            this.labRegisseur.TextAlignment = TextAlignment.MiddleLeft;
            //                 
            // xrPanel3
            //                 
            this.xrPanel3.Controls.AddRange(new XRControl[] {
                                                           this.xrPictureBox1,
                                                           this.xrLabel4,
                                                           this.xrLabel2});
            this.xrPanel3.Dpi = 254;
            this.xrPanel3.LocationFloat = new PointFloat(0F, 168F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(60F, 1620F);
            //                 
            // xrPictureBox1
            //                 
            this.xrPictureBox1.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Image", null, "V_COVER.MEDIUM")});
            this.xrPictureBox1.Dpi = 254;
            this.xrPictureBox1.LocationFloat = new PointFloat(2F, 1527F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(50F, 40F);
            this.xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
            //                 
            // xrLabel4
            //                 
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.F_BOX_NR")});
            this.xrLabel4.Dpi = 254;
            this.xrLabel4.Font = new Font("Arial", 6F, FontStyle.Bold);
            this.xrLabel4.LocationFloat = new PointFloat(2F, 1442F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(58F, 60F);
            this.xrLabel4.StyleName = "StyleTitelMitte";
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel1";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleCenter;
            //                 
            // xrLabel2
            //                 
            this.xrLabel2.Angle = -90F;
            this.xrLabel2.Borders = BorderSide.None;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.DataBindings.AddRange(new XRBinding[] {
                                                               new XRBinding("Text", null, "V_COVER.F_FILMTITEL")});
            this.xrLabel2.Dpi = 254;
            this.xrLabel2.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.xrLabel2.LocationFloat = new PointFloat(5F, 10F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(55F, 1370F);
            this.xrLabel2.StyleName = "StyleTitelMitte";
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "labMitteTitel";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabel2.WordWrap = false;
            //                 
            // xrPanel2
            //                 
            this.xrPanel2.Dpi = 254;
            this.xrPanel2.LocationFloat = new PointFloat(130F, 1920F);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.SizeF = new System.Drawing.SizeF(1140F, 60F);
            //                 
            // xrPanel1
            //                 
            this.xrPanel1.Dpi = 254;
            this.xrPanel1.LocationFloat = new PointFloat(130F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1140F, 60F);
            //                 
            // StyleTitel
            //                 
            this.StyleTitel.Name = "StyleTitel";
            this.StyleTitel.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            //                 
            // StyleTitelMitte
            //                 
            this.StyleTitelMitte.Name = "StyleTitelMitte";
            this.StyleTitelMitte.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            //                 
            // StyleRegisseuer
            //                 
            this.StyleRegisseuer.Name = "StyleRegisseuer";
            this.StyleRegisseuer.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            //                 
            // StyleTableHeader
            //                 
            this.StyleTableHeader.Name = "StyleTableHeader";
            this.StyleTableHeader.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            //                 
            // StyleTableText
            //                 
            this.StyleTableText.Name = "StyleTableText";
            this.StyleTableText.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            //                 
            // StyleInhalt
            //                 
            this.StyleInhalt.Name = "StyleInhalt";
            this.StyleInhalt.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            //                 
            // StyleSchauspieler
            //                 
            this.StyleSchauspieler.Name = "StyleSchauspieler";
            this.StyleSchauspieler.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            //                 
            // topMarginBand1
            //                 
            this.topMarginBand1.Dpi = 254;
            this.topMarginBand1.HeightF = 610F;
            this.topMarginBand1.Name = "topMarginBand1";
            //                 
            // bottomMarginBand1
            //                 
            this.bottomMarginBand1.Dpi = 254;
            this.bottomMarginBand1.HeightF = 351F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            //                 
            // dsCover
            //                 
            this.dsCover1.DataSetName = "dsCover";
            this.dsCover1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //                 
            // repHuelleSbjHinten
            //                 
            this.Bands.AddRange(new Band[] {
                                               this.Detail,
                                               this.topMarginBand1,
                                               this.bottomMarginBand1});
            this.DataAdapter = this.uniDataAdapter;
            this.DataMember = "T_FILME";
            this.DataSource = this.dsCover1;
            this.Dpi = 254;
            this.Margins = new Margins(300, 300, 610, 351);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.StyleSheet.AddRange(new XRControlStyle[] {
                                                              this.StyleTitel,
                                                              this.StyleTitelMitte,
                                                              this.StyleRegisseuer,
                                                              this.StyleTableHeader,
                                                              this.StyleTableText,
                                                              this.StyleInhalt,
                                                              this.StyleSchauspieler});
            this.Version = "13.2";
            this.Watermark.ShowBehind = false;
            ((ISupportInitialize)(this.xrTable5)).EndInit();
            ((ISupportInitialize)(this.xrTable4)).EndInit();
            ((ISupportInitialize)(this.xrTable3)).EndInit();
            ((ISupportInitialize)(this.xrTable2)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.dsCover1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
