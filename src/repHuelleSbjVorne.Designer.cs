namespace Videola {
    partial class repHuelleSbjVorne {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.CoverPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.PicPoster = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PanelVorne = new DevExpress.XtraReports.UI.XRPanel();
            this.labInhalt = new DevExpress.XtraReports.UI.XRLabel();
            this.labTitel = new DevExpress.XtraReports.UI.XRLabel();
            this.StyleTitel = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StyleTitelMitte = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StyleRegisseuer = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StyleTableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StyleTableText = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StyleInhalt = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StyleSchauspieler = new DevExpress.XtraReports.UI.XRControlStyle();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.uniCommand1 = new Devart.Data.Universal.UniCommand();
            this.uniDataAdapter1 = new Devart.Data.Universal.UniDataAdapter();
            this.dsCover = new Videola.dsCover();
            ((System.ComponentModel.ISupportInitialize)(this.dsCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CoverPanel});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 1820F;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CoverPanel
            // 
            this.CoverPanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.CoverPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PicPoster,
            this.PanelVorne});
            this.CoverPanel.Dpi = 254F;
            this.CoverPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.CoverPanel.Name = "CoverPanel";
            this.CoverPanel.SizeF = new System.Drawing.SizeF(2410F, 1770F);
            this.CoverPanel.StylePriority.UseBorders = false;
            // 
            // PicPoster
            // 
            this.PicPoster.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PicPoster.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "V_COVER.F_BILD")});
            this.PicPoster.Dpi = 254F;
            this.PicPoster.LocationFloat = new DevExpress.Utils.PointFloat(1201F, 0F);
            this.PicPoster.Name = "PicPoster";
            this.PicPoster.SizeF = new System.Drawing.SizeF(1210F, 1780F);
            this.PicPoster.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.PicPoster.StylePriority.UseBorders = false;
            // 
            // PanelVorne
            // 
            this.PanelVorne.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labInhalt,
            this.labTitel});
            this.PanelVorne.Dpi = 254F;
            this.PanelVorne.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PanelVorne.Name = "PanelVorne";
            this.PanelVorne.SizeF = new System.Drawing.SizeF(1200F, 1780F);
            // 
            // labInhalt
            // 
            this.labInhalt.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labInhalt.CanGrow = false;
            this.labInhalt.CanShrink = true;
            this.labInhalt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "V_COVER.F_INHALT")});
            this.labInhalt.Dpi = 254F;
            this.labInhalt.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labInhalt.LocationFloat = new DevExpress.Utils.PointFloat(50F, 169F);
            this.labInhalt.Name = "labInhalt";
            this.labInhalt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labInhalt.SizeF = new System.Drawing.SizeF(1101F, 1524F);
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
            this.labTitel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "V_COVER.F_FILMTITEL")});
            this.labTitel.Dpi = 254F;
            this.labTitel.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labTitel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labTitel.Multiline = true;
            this.labTitel.Name = "labTitel";
            this.labTitel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labTitel.SizeF = new System.Drawing.SizeF(1200F, 127F);
            this.labTitel.StyleName = "StyleTitel";
            this.labTitel.StylePriority.UseBorderColor = false;
            this.labTitel.StylePriority.UseBorders = false;
            this.labTitel.StylePriority.UseTextAlignment = false;
            this.labTitel.Text = "labTitel";
            this.labTitel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.topMarginBand1.HeightF = 160F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 160F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // uniCommand1
            // 
            this.uniCommand1.CommandText = "select * from v_cover";
            this.uniCommand1.Name = "UniCommand";
            this.uniCommand1.Owner = this;
            // 
            // uniDataAdapter1
            // 
            this.uniDataAdapter1.SelectCommand = this.uniCommand1;
            // 
            // repHuelleSbjVorne
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.DataAdapter = this.uniDataAdapter1;
            this.DataMember = "V_COVER";
            this.DataSource = this.dsCover;
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(279, 279, 160, 160);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.StyleTitel,
            this.StyleTitelMitte,
            this.StyleRegisseuer,
            this.StyleTableHeader,
            this.StyleTableText,
            this.StyleInhalt,
            this.StyleSchauspieler});
            this.Version = "11.1";
            this.Watermark.ShowBehind = false;
            ((System.ComponentModel.ISupportInitialize)(this.dsCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPanel CoverPanel;
        private DevExpress.XtraReports.UI.XRControlStyle StyleTitel;
        private DevExpress.XtraReports.UI.XRControlStyle StyleTitelMitte;
        private DevExpress.XtraReports.UI.XRControlStyle StyleRegisseuer;
        private DevExpress.XtraReports.UI.XRControlStyle StyleTableHeader;
        private DevExpress.XtraReports.UI.XRControlStyle StyleTableText;
        private DevExpress.XtraReports.UI.XRControlStyle StyleInhalt;
        private DevExpress.XtraReports.UI.XRControlStyle StyleSchauspieler;
        private DevExpress.XtraReports.UI.XRPanel PanelVorne;
        private DevExpress.XtraReports.UI.XRPictureBox PicPoster;
        private DevExpress.XtraReports.UI.XRLabel labInhalt;
        private DevExpress.XtraReports.UI.XRLabel labTitel;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private Devart.Data.Universal.UniCommand uniCommand1;
        private Devart.Data.Universal.UniDataAdapter uniDataAdapter1;
        private dsCover dsCover;
    }
}
