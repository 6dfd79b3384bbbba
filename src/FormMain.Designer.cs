namespace Videola
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem54 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip55 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem55 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem56 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem58 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem59 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem61 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip62 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem62 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem62 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem63 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem63 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip64 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem64 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip65 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem65 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip66 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem66 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem66 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip67 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem67 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem67 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonItemLoadDB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInternet = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemDateiDrucken = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemDateiDruckenVorschau = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDateiDruckenDrucker = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExit = new DevExpress.XtraBars.BarButtonItem();
            this.labDatum = new DevExpress.XtraBars.BarStaticItem();
            this.labFilter = new DevExpress.XtraBars.BarStaticItem();
            this.labDBSaetze = new DevExpress.XtraBars.BarStaticItem();
            this.labDBOpen = new DevExpress.XtraBars.BarStaticItem();
            this.labStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemTabellePagePrev = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabellePageNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleAddRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleFirstPage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleLastPage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleGotoPage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTabelleSortOrder = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAufsteigend = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbsteigend = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTabelleSortBegriffe = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemTabelleSort1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleSort2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleSort3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleSort4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleSort5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleSort6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleSort7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleFilterAn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsTop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsPrev = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsForward = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsBottom = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsGoto = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemDetailsSortBegriffe = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemDetailsSort1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsSort2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsSort3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsSort4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsSort5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsSort6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsSort7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsAufsteigend = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsAbsteigend = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsInstertPic = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsLoadPic = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsCopyPic = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsDeletePic = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsNeu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleFilterAus = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemDrucken = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemDruckenVorschau = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDruckenDrucker = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleAnzeigeFitinWindow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleAnzeigeZeilenUmbruch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDateiDBLaden = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDateiEnde = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditOverview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtrasOptionen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtrasVorgaben = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtrasWartungBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtrasUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHilfeAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleSortieren = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemTabellePage = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barButtonItemHilfeHilfe = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailsGesehen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleGesehen = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCoverDrucken = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCoverPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCoverDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleAnzeigeSpaltenReset = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemDateiStatistik = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemDateiStatistikVorschau = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDateiStatistikDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTabelleDuplicate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGlobalChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFilmVorschlag = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowSelected = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnselect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPosterView = new DevExpress.XtraBars.BarButtonItem();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.ribbonStart = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDatei = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExtras = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupHilfe = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonTabelle = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTabelleSortFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsicht = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupTabelleAktionen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonDetails = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDetailsPaging = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDetailsPoster = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGrougSorting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDetailsAktionen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dlgOpenDatabase = new System.Windows.Forms.OpenFileDialog();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMdiChildButtons = false;
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbon.ApplicationButtonImageOptions.Image = global::Videola.Properties.Resources.appicon;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonExit,
            this.labDatum,
            this.labFilter,
            this.labDBSaetze,
            this.labDBOpen,
            this.labStatus,
            this.barButtonItemTabellePagePrev,
            this.barButtonItemTabellePageNext,
            this.barButtonItemTabelleAddRow,
            this.barButtonItemTabelleFirstPage,
            this.barButtonItemTabelleLastPage,
            this.barButtonItemTabelleGotoPage,
            this.barButtonItemTabelleSave,
            this.barButtonItemTabelleLoeschen,
            this.barButtonItemTabelleUndo,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barSubItemTabelleSortOrder,
            this.barButtonItemAufsteigend,
            this.barButtonItemAbsteigend,
            this.barSubItemTabelleSortBegriffe,
            this.barButtonItemTabelleSort1,
            this.barButtonItemTabelleSort2,
            this.barButtonItemTabelleSort3,
            this.barButtonItemTabelleSort4,
            this.barButtonItemTabelleSort5,
            this.barButtonItemTabelleSort6,
            this.barButtonItemTabelleSort7,
            this.barButtonItemTabelleFilterAn,
            this.barButtonItemDetailsTop,
            this.barButtonItemDetailsPrev,
            this.barButtonItemDetailsForward,
            this.barButtonItemDetailsBottom,
            this.barButtonItemDetailsGoto,
            this.barSubItemDetailsSortBegriffe,
            this.barButtonItemDetailsAufsteigend,
            this.barButtonItemDetailsAbsteigend,
            this.barButtonItemDetailsSort1,
            this.barButtonItemDetailsSort2,
            this.barButtonItemDetailsSort3,
            this.barButtonItemDetailsSort4,
            this.barButtonItemDetailsSort5,
            this.barButtonItemDetailsSort6,
            this.barButtonItemDetailsSort7,
            this.barButtonItemDetailsInstertPic,
            this.barButtonItemDetailsLoadPic,
            this.barButtonItemDetailsCopyPic,
            this.barButtonItemDetailsDeletePic,
            this.barButtonItemDetailsNeu,
            this.barButtonItemDetailsLoeschen,
            this.barButtonItemDetailsSave,
            this.barButtonItemTabelleFilterAus,
            this.barSubItemDrucken,
            this.barButtonItemDruckenDrucker,
            this.barButtonItemDruckenVorschau,
            this.barButtonItemLoadDB,
            this.barButtonItemTabelleAnzeigeFitinWindow,
            this.barButtonItemTabelleAnzeigeZeilenUmbruch,
            this.barButtonItemDateiDBLaden,
            this.barButtonItemInternet,
            this.barButtonItemDateiEnde,
            this.barButtonItemEditOverview,
            this.barButtonItemEditDetails,
            this.barButtonItemExtrasOptionen,
            this.barButtonItemExtrasVorgaben,
            this.barButtonItemExtrasWartungBackup,
            this.barButtonItemExtrasUpdate,
            this.barButtonItemHilfeAbout,
            this.barSubItemDateiDrucken,
            this.barButtonItemDateiDruckenVorschau,
            this.barButtonItemDateiDruckenDrucker,
            this.barButtonItemTabelleSortieren,
            this.barEditItemTabellePage,
            this.barButtonItemHilfeHilfe,
            this.barButtonItemDetailsGesehen,
            this.barButtonItemTabelleGesehen,
            this.barSubItemCoverDrucken,
            this.barButtonItemCoverDrucken,
            this.barButtonItemCoverPreview,
            this.barButtonItemTabelleAnzeigeSpaltenReset,
            this.barSubItemDateiStatistik,
            this.barButtonItemDateiStatistikVorschau,
            this.barButtonItemDateiStatistikDrucken,
            this.barButtonItemTabelleDuplicate,
            this.barButtonItemGlobalChange,
            this.barButtonItemFilmVorschlag,
            this.barButtonItemShowSelected,
            this.barButtonItemUnselect,
            this.barButtonItemPosterView,
            this.skinDropDownButtonItem1,
            this.ribbon.SearchEditItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.barButtonItemHilfeAbout);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonStart,
            this.ribbonTabelle,
            this.ribbonDetails});
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonExit);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemDateiDBLaden);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemInternet);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemExtrasOptionen);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemHilfeHilfe);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1520, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.barButtonItemLoadDB);
            this.applicationMenu.ItemLinks.Add(this.barButtonItemInternet);
            this.applicationMenu.ItemLinks.Add(this.barSubItemDateiDrucken, true);
            this.applicationMenu.ItemLinks.Add(this.barButtonExit, true);
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbon;
            // 
            // barButtonItemLoadDB
            // 
            this.barButtonItemLoadDB.Caption = "Datenbank Laden";
            this.barButtonItemLoadDB.Id = 59;
            this.barButtonItemLoadDB.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLoadDB.ImageOptions.Image")));
            this.barButtonItemLoadDB.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Alt));
            this.barButtonItemLoadDB.Name = "barButtonItemLoadDB";
            this.barButtonItemLoadDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadDB_ItemClick);
            // 
            // barButtonItemInternet
            // 
            this.barButtonItemInternet.Caption = "Übername aus Internet";
            this.barButtonItemInternet.Id = 64;
            this.barButtonItemInternet.ImageOptions.Image = global::Videola.Properties.Resources.btn_internet;
            this.barButtonItemInternet.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_internet;
            this.barButtonItemInternet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control));
            this.barButtonItemInternet.Name = "barButtonItemInternet";
            toolTipTitleItem1.Text = "Internetsuche bei Movie Database";
            toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemInternet.SuperTip = superToolTip1;
            this.barButtonItemInternet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInternet_ItemClick);
            // 
            // barSubItemDateiDrucken
            // 
            this.barSubItemDateiDrucken.Caption = "Berichte";
            this.barSubItemDateiDrucken.Id = 83;
            this.barSubItemDateiDrucken.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_reports_lrg;
            this.barSubItemDateiDrucken.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDateiDruckenVorschau),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDateiDruckenDrucker)});
            this.barSubItemDateiDrucken.Name = "barSubItemDateiDrucken";
            this.barSubItemDateiDrucken.ShortcutKeyDisplayString = "Strg+V";
            toolTipTitleItem2.Text = "Berichte";
            toolTipItem2.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Anzeigen und Ausdrucken der Videolaberichte.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barSubItemDateiDrucken.SuperTip = superToolTip2;
            // 
            // barButtonItemDateiDruckenVorschau
            // 
            this.barButtonItemDateiDruckenVorschau.Caption = "Vorschau";
            this.barButtonItemDateiDruckenVorschau.Id = 84;
            this.barButtonItemDateiDruckenVorschau.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDateiDruckenVorschau.ImageOptions.Image")));
            this.barButtonItemDateiDruckenVorschau.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control));
            this.barButtonItemDateiDruckenVorschau.Name = "barButtonItemDateiDruckenVorschau";
            toolTipTitleItem3.Text = "Vorschau";
            toolTipItem3.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Vorschau der Videolaberichte.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemDateiDruckenVorschau.SuperTip = superToolTip3;
            this.barButtonItemDateiDruckenVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDateiDruckenVorschau_ItemClick);
            // 
            // barButtonItemDateiDruckenDrucker
            // 
            this.barButtonItemDateiDruckenDrucker.Caption = "Drucken";
            this.barButtonItemDateiDruckenDrucker.Id = 85;
            this.barButtonItemDateiDruckenDrucker.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDateiDruckenDrucker.ImageOptions.Image")));
            this.barButtonItemDateiDruckenDrucker.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.barButtonItemDateiDruckenDrucker.Name = "barButtonItemDateiDruckenDrucker";
            toolTipTitleItem4.Text = "Ausrucken";
            toolTipItem4.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Ausdrucken der Videolaberichte.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemDateiDruckenDrucker.SuperTip = superToolTip4;
            this.barButtonItemDateiDruckenDrucker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDateiDruckenDrucker_ItemClick);
            // 
            // barButtonExit
            // 
            this.barButtonExit.Caption = "Ende";
            this.barButtonExit.Id = 0;
            this.barButtonExit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonExit.ImageOptions.Image")));
            this.barButtonExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt));
            this.barButtonExit.Name = "barButtonExit";
            this.barButtonExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExit_ItemClick);
            // 
            // labDatum
            // 
            this.labDatum.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.labDatum.Caption = "29.10.2007";
            this.labDatum.Id = 1;
            this.labDatum.Name = "labDatum";
            this.labDatum.Tag = new System.DateTime(2007, 10, 29, 23, 42, 11, 354);
            // 
            // labFilter
            // 
            this.labFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.labFilter.Caption = "Kein Filter gesetzt";
            this.labFilter.Id = 2;
            this.labFilter.Name = "labFilter";
            // 
            // labDBSaetze
            // 
            this.labDBSaetze.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.labDBSaetze.Caption = "labDBSaetze";
            this.labDBSaetze.Id = 3;
            this.labDBSaetze.Name = "labDBSaetze";
            // 
            // labDBOpen
            // 
            this.labDBOpen.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.labDBOpen.Caption = "labDBOpen";
            this.labDBOpen.Id = 5;
            this.labDBOpen.Name = "labDBOpen";
            // 
            // labStatus
            // 
            this.labStatus.Id = 6;
            this.labStatus.Name = "labStatus";
            // 
            // barButtonItemTabellePagePrev
            // 
            this.barButtonItemTabellePagePrev.Caption = "Seite Zurück";
            this.barButtonItemTabellePagePrev.Enabled = false;
            this.barButtonItemTabellePagePrev.Id = 8;
            this.barButtonItemTabellePagePrev.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabellePagePrev.ImageOptions.Image")));
            this.barButtonItemTabellePagePrev.Name = "barButtonItemTabellePagePrev";
            this.barButtonItemTabellePagePrev.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItemTabellePageNext
            // 
            this.barButtonItemTabellePageNext.Caption = "Seite Vor";
            this.barButtonItemTabellePageNext.Id = 9;
            this.barButtonItemTabellePageNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabellePageNext.ImageOptions.Image")));
            this.barButtonItemTabellePageNext.Name = "barButtonItemTabellePageNext";
            this.barButtonItemTabellePageNext.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItemTabelleAddRow
            // 
            this.barButtonItemTabelleAddRow.Caption = "Neuer Film";
            this.barButtonItemTabelleAddRow.Id = 10;
            this.barButtonItemTabelleAddRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleAddRow.ImageOptions.LargeImage")));
            this.barButtonItemTabelleAddRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt));
            this.barButtonItemTabelleAddRow.Name = "barButtonItemTabelleAddRow";
            toolTipTitleItem5.Text = "Neuer Film";
            toolTipItem5.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Zeile für neuen Film einfügen.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.barButtonItemTabelleAddRow.SuperTip = superToolTip5;
            this.barButtonItemTabelleAddRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleAddRow_ItemClick);
            // 
            // barButtonItemTabelleFirstPage
            // 
            this.barButtonItemTabelleFirstPage.Caption = "Erste Seite";
            this.barButtonItemTabelleFirstPage.Enabled = false;
            this.barButtonItemTabelleFirstPage.Id = 11;
            this.barButtonItemTabelleFirstPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleFirstPage.ImageOptions.Image")));
            this.barButtonItemTabelleFirstPage.Name = "barButtonItemTabelleFirstPage";
            // 
            // barButtonItemTabelleLastPage
            // 
            this.barButtonItemTabelleLastPage.Caption = "Letzte Seite";
            this.barButtonItemTabelleLastPage.Id = 12;
            this.barButtonItemTabelleLastPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleLastPage.ImageOptions.Image")));
            this.barButtonItemTabelleLastPage.Name = "barButtonItemTabelleLastPage";
            // 
            // barButtonItemTabelleGotoPage
            // 
            this.barButtonItemTabelleGotoPage.Caption = "Gehe zu Seite";
            this.barButtonItemTabelleGotoPage.Id = 13;
            this.barButtonItemTabelleGotoPage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleGotoPage.ImageOptions.LargeImage")));
            this.barButtonItemTabelleGotoPage.Name = "barButtonItemTabelleGotoPage";
            // 
            // barButtonItemTabelleSave
            // 
            this.barButtonItemTabelleSave.Caption = "Speichern";
            this.barButtonItemTabelleSave.Id = 14;
            this.barButtonItemTabelleSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleSave.ImageOptions.Image")));
            this.barButtonItemTabelleSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleSave.ImageOptions.LargeImage")));
            this.barButtonItemTabelleSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt));
            this.barButtonItemTabelleSave.Name = "barButtonItemTabelleSave";
            toolTipTitleItem6.Text = "Speichern";
            toolTipItem6.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Speichern der durchgeführten Änderungen.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.barButtonItemTabelleSave.SuperTip = superToolTip6;
            this.barButtonItemTabelleSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleSave_ItemClick);
            // 
            // barButtonItemTabelleLoeschen
            // 
            this.barButtonItemTabelleLoeschen.Caption = "Löschen";
            this.barButtonItemTabelleLoeschen.Id = 15;
            this.barButtonItemTabelleLoeschen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleLoeschen.ImageOptions.Image")));
            this.barButtonItemTabelleLoeschen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleLoeschen.ImageOptions.LargeImage")));
            this.barButtonItemTabelleLoeschen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt));
            this.barButtonItemTabelleLoeschen.Name = "barButtonItemTabelleLoeschen";
            toolTipTitleItem7.Text = "Film Löschen";
            toolTipItem7.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Löschen des markierten Films.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.barButtonItemTabelleLoeschen.SuperTip = superToolTip7;
            this.barButtonItemTabelleLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleLoeschen_ItemClick);
            // 
            // barButtonItemTabelleUndo
            // 
            this.barButtonItemTabelleUndo.Caption = "Rückgänging";
            this.barButtonItemTabelleUndo.Id = 16;
            this.barButtonItemTabelleUndo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleUndo.ImageOptions.Image")));
            this.barButtonItemTabelleUndo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleUndo.ImageOptions.LargeImage")));
            this.barButtonItemTabelleUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt));
            this.barButtonItemTabelleUndo.Name = "barButtonItemTabelleUndo";
            toolTipTitleItem8.Text = "Rückgänging";
            toolTipItem8.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Alle nicht gepsiecherten Änderungen werden zurückgenommen.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.barButtonItemTabelleUndo.SuperTip = superToolTip8;
            this.barButtonItemTabelleUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleUndo_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Aufsteigend";
            this.barButtonItem1.Id = 18;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Absteigend";
            this.barButtonItem2.Id = 19;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barSubItemTabelleSortOrder
            // 
            this.barSubItemTabelleSortOrder.Caption = "Reihenfolge";
            this.barSubItemTabelleSortOrder.Id = 20;
            this.barSubItemTabelleSortOrder.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemTabelleSortOrder.ImageOptions.LargeImage")));
            this.barSubItemTabelleSortOrder.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAufsteigend),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbsteigend)});
            this.barSubItemTabelleSortOrder.Name = "barSubItemTabelleSortOrder";
            toolTipTitleItem9.Text = "Reihenfolge";
            toolTipItem9.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Festlegen der Sortierreihennfolge.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.barSubItemTabelleSortOrder.SuperTip = superToolTip9;
            // 
            // barButtonItemAufsteigend
            // 
            this.barButtonItemAufsteigend.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemAufsteigend.Caption = "Aufsteigend";
            this.barButtonItemAufsteigend.Down = true;
            this.barButtonItemAufsteigend.GroupIndex = 1;
            this.barButtonItemAufsteigend.Id = 21;
            this.barButtonItemAufsteigend.Name = "barButtonItemAufsteigend";
            // 
            // barButtonItemAbsteigend
            // 
            this.barButtonItemAbsteigend.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemAbsteigend.Caption = "Absteigend";
            this.barButtonItemAbsteigend.GroupIndex = 1;
            this.barButtonItemAbsteigend.Id = 22;
            this.barButtonItemAbsteigend.Name = "barButtonItemAbsteigend";
            // 
            // barSubItemTabelleSortBegriffe
            // 
            this.barSubItemTabelleSortBegriffe.Caption = "Sortierfelder";
            this.barSubItemTabelleSortBegriffe.Id = 23;
            this.barSubItemTabelleSortBegriffe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemTabelleSortBegriffe.ImageOptions.LargeImage")));
            this.barSubItemTabelleSortBegriffe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTabelleSort1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTabelleSort2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTabelleSort3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTabelleSort4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTabelleSort5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTabelleSort6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTabelleSort7)});
            this.barSubItemTabelleSortBegriffe.Name = "barSubItemTabelleSortBegriffe";
            toolTipTitleItem10.Text = "Sotierfelder";
            toolTipItem10.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Festlegen des Sortierfeldes.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.barSubItemTabelleSortBegriffe.SuperTip = superToolTip10;
            // 
            // barButtonItemTabelleSort1
            // 
            this.barButtonItemTabelleSort1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemTabelleSort1.Caption = "Eingabereihenfolge";
            this.barButtonItemTabelleSort1.GroupIndex = 2;
            this.barButtonItemTabelleSort1.Id = 24;
            this.barButtonItemTabelleSort1.Name = "barButtonItemTabelleSort1";
            // 
            // barButtonItemTabelleSort2
            // 
            this.barButtonItemTabelleSort2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemTabelleSort2.Caption = "Box Nummer (Standard)";
            this.barButtonItemTabelleSort2.Down = true;
            this.barButtonItemTabelleSort2.GroupIndex = 2;
            this.barButtonItemTabelleSort2.Id = 25;
            this.barButtonItemTabelleSort2.Name = "barButtonItemTabelleSort2";
            // 
            // barButtonItemTabelleSort3
            // 
            this.barButtonItemTabelleSort3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemTabelleSort3.Caption = "Kopie Box";
            this.barButtonItemTabelleSort3.GroupIndex = 2;
            this.barButtonItemTabelleSort3.Id = 26;
            this.barButtonItemTabelleSort3.Name = "barButtonItemTabelleSort3";
            // 
            // barButtonItemTabelleSort4
            // 
            this.barButtonItemTabelleSort4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemTabelleSort4.Caption = "Filmtitel";
            this.barButtonItemTabelleSort4.GroupIndex = 2;
            this.barButtonItemTabelleSort4.Id = 27;
            this.barButtonItemTabelleSort4.Name = "barButtonItemTabelleSort4";
            // 
            // barButtonItemTabelleSort5
            // 
            this.barButtonItemTabelleSort5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemTabelleSort5.Caption = "Genre";
            this.barButtonItemTabelleSort5.GroupIndex = 2;
            this.barButtonItemTabelleSort5.Id = 28;
            this.barButtonItemTabelleSort5.Name = "barButtonItemTabelleSort5";
            // 
            // barButtonItemTabelleSort6
            // 
            this.barButtonItemTabelleSort6.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemTabelleSort6.Caption = "Land";
            this.barButtonItemTabelleSort6.GroupIndex = 2;
            this.barButtonItemTabelleSort6.Id = 29;
            this.barButtonItemTabelleSort6.Name = "barButtonItemTabelleSort6";
            // 
            // barButtonItemTabelleSort7
            // 
            this.barButtonItemTabelleSort7.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemTabelleSort7.Caption = "Medium";
            this.barButtonItemTabelleSort7.GroupIndex = 2;
            this.barButtonItemTabelleSort7.Id = 30;
            this.barButtonItemTabelleSort7.Name = "barButtonItemTabelleSort7";
            // 
            // barButtonItemTabelleFilterAn
            // 
            this.barButtonItemTabelleFilterAn.Caption = "Filter An";
            this.barButtonItemTabelleFilterAn.Id = 31;
            this.barButtonItemTabelleFilterAn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleFilterAn.ImageOptions.LargeImage")));
            this.barButtonItemTabelleFilterAn.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.barButtonItemTabelleFilterAn.Name = "barButtonItemTabelleFilterAn";
            toolTipTitleItem11.Text = "Filzer An";
            toolTipItem11.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Aktivieren des Filmefilters.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.barButtonItemTabelleFilterAn.SuperTip = superToolTip11;
            this.barButtonItemTabelleFilterAn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleFilterAn_ItemClick);
            // 
            // barButtonItemDetailsTop
            // 
            this.barButtonItemDetailsTop.Caption = "Anfang";
            this.barButtonItemDetailsTop.Enabled = false;
            this.barButtonItemDetailsTop.Id = 32;
            this.barButtonItemDetailsTop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsTop.ImageOptions.Image")));
            this.barButtonItemDetailsTop.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.barButtonItemDetailsTop.Name = "barButtonItemDetailsTop";
            toolTipTitleItem12.Text = "Anfang";
            toolTipItem12.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Den ersten Film in der Sortierreihenfolge anzeigen.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.barButtonItemDetailsTop.SuperTip = superToolTip12;
            this.barButtonItemDetailsTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsTop_ItemClick);
            // 
            // barButtonItemDetailsPrev
            // 
            this.barButtonItemDetailsPrev.Caption = "Zurück";
            this.barButtonItemDetailsPrev.Enabled = false;
            this.barButtonItemDetailsPrev.Id = 33;
            this.barButtonItemDetailsPrev.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsPrev.ImageOptions.Image")));
            this.barButtonItemDetailsPrev.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Prior));
            this.barButtonItemDetailsPrev.Name = "barButtonItemDetailsPrev";
            toolTipTitleItem13.Text = "Zurück";
            toolTipItem13.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem13.Appearance.Options.UseImage = true;
            toolTipItem13.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Einen Film zurück blättern.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.barButtonItemDetailsPrev.SuperTip = superToolTip13;
            this.barButtonItemDetailsPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsPrev_ItemClick);
            // 
            // barButtonItemDetailsForward
            // 
            this.barButtonItemDetailsForward.Caption = "Vor";
            this.barButtonItemDetailsForward.Enabled = false;
            this.barButtonItemDetailsForward.Id = 34;
            this.barButtonItemDetailsForward.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsForward.ImageOptions.Image")));
            this.barButtonItemDetailsForward.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Next));
            this.barButtonItemDetailsForward.Name = "barButtonItemDetailsForward";
            toolTipTitleItem14.Text = "Vor";
            toolTipItem14.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem14.Appearance.Options.UseImage = true;
            toolTipItem14.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Einen Film nach vorne blättern.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.barButtonItemDetailsForward.SuperTip = superToolTip14;
            this.barButtonItemDetailsForward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsForward_ItemClick);
            // 
            // barButtonItemDetailsBottom
            // 
            this.barButtonItemDetailsBottom.Caption = "Ende";
            this.barButtonItemDetailsBottom.Enabled = false;
            this.barButtonItemDetailsBottom.Id = 35;
            this.barButtonItemDetailsBottom.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsBottom.ImageOptions.Image")));
            this.barButtonItemDetailsBottom.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.barButtonItemDetailsBottom.Name = "barButtonItemDetailsBottom";
            toolTipTitleItem15.Text = "Ende";
            toolTipItem15.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem15.Appearance.Options.UseImage = true;
            toolTipItem15.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Den letzten Film in der Sotierreihenfolge anzeigen.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.barButtonItemDetailsBottom.SuperTip = superToolTip15;
            this.barButtonItemDetailsBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsBottom_ItemClick);
            // 
            // barButtonItemDetailsGoto
            // 
            this.barButtonItemDetailsGoto.Caption = "Direktsprung";
            this.barButtonItemDetailsGoto.Id = 36;
            this.barButtonItemDetailsGoto.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsGoto.ImageOptions.LargeImage")));
            this.barButtonItemDetailsGoto.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.barButtonItemDetailsGoto.Name = "barButtonItemDetailsGoto";
            toolTipTitleItem16.Text = "Direktsprung";
            toolTipItem16.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem16.Appearance.Options.UseImage = true;
            toolTipItem16.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Nach einem bestimmten Film suchen.";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.barButtonItemDetailsGoto.SuperTip = superToolTip16;
            this.barButtonItemDetailsGoto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsGoto_ItemClick);
            // 
            // barSubItemDetailsSortBegriffe
            // 
            this.barSubItemDetailsSortBegriffe.Caption = "Sortierbegriff";
            this.barSubItemDetailsSortBegriffe.Id = 37;
            this.barSubItemDetailsSortBegriffe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemDetailsSortBegriffe.ImageOptions.LargeImage")));
            this.barSubItemDetailsSortBegriffe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetailsSort1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetailsSort2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetailsSort3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetailsSort4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetailsSort5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetailsSort6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDetailsSort7)});
            this.barSubItemDetailsSortBegriffe.Name = "barSubItemDetailsSortBegriffe";
            toolTipTitleItem17.Text = "Sortiernbegriff";
            toolTipItem17.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem17.Appearance.Options.UseImage = true;
            toolTipItem17.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Auswählen der Sortierreihenfolge.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.barSubItemDetailsSortBegriffe.SuperTip = superToolTip17;
            this.barSubItemDetailsSortBegriffe.CloseUp += new System.EventHandler(this.barSubItemDetailsSortBegriffe_CloseUp);
            // 
            // barButtonItemDetailsSort1
            // 
            this.barButtonItemDetailsSort1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDetailsSort1.Caption = "Eingabenreihenfolge";
            this.barButtonItemDetailsSort1.GroupIndex = 3;
            this.barButtonItemDetailsSort1.Id = 41;
            this.barButtonItemDetailsSort1.Name = "barButtonItemDetailsSort1";
            // 
            // barButtonItemDetailsSort2
            // 
            this.barButtonItemDetailsSort2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDetailsSort2.Caption = "Box Nummer (Standard)";
            this.barButtonItemDetailsSort2.Down = true;
            this.barButtonItemDetailsSort2.GroupIndex = 3;
            this.barButtonItemDetailsSort2.Id = 42;
            this.barButtonItemDetailsSort2.Name = "barButtonItemDetailsSort2";
            // 
            // barButtonItemDetailsSort3
            // 
            this.barButtonItemDetailsSort3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDetailsSort3.Caption = "Kopie Box";
            this.barButtonItemDetailsSort3.GroupIndex = 3;
            this.barButtonItemDetailsSort3.Id = 43;
            this.barButtonItemDetailsSort3.Name = "barButtonItemDetailsSort3";
            // 
            // barButtonItemDetailsSort4
            // 
            this.barButtonItemDetailsSort4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDetailsSort4.Caption = "Filmtitel";
            this.barButtonItemDetailsSort4.GroupIndex = 3;
            this.barButtonItemDetailsSort4.Id = 44;
            this.barButtonItemDetailsSort4.Name = "barButtonItemDetailsSort4";
            // 
            // barButtonItemDetailsSort5
            // 
            this.barButtonItemDetailsSort5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDetailsSort5.Caption = "Genre";
            this.barButtonItemDetailsSort5.GroupIndex = 3;
            this.barButtonItemDetailsSort5.Id = 45;
            this.barButtonItemDetailsSort5.Name = "barButtonItemDetailsSort5";
            // 
            // barButtonItemDetailsSort6
            // 
            this.barButtonItemDetailsSort6.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDetailsSort6.Caption = "Land";
            this.barButtonItemDetailsSort6.GroupIndex = 3;
            this.barButtonItemDetailsSort6.Id = 46;
            this.barButtonItemDetailsSort6.Name = "barButtonItemDetailsSort6";
            // 
            // barButtonItemDetailsSort7
            // 
            this.barButtonItemDetailsSort7.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDetailsSort7.Caption = "Medium";
            this.barButtonItemDetailsSort7.GroupIndex = 3;
            this.barButtonItemDetailsSort7.Id = 47;
            this.barButtonItemDetailsSort7.Name = "barButtonItemDetailsSort7";
            // 
            // barButtonItemDetailsAufsteigend
            // 
            this.barButtonItemDetailsAufsteigend.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDetailsAufsteigend.Caption = "Aufsteigend";
            this.barButtonItemDetailsAufsteigend.Down = true;
            this.barButtonItemDetailsAufsteigend.GroupIndex = 4;
            this.barButtonItemDetailsAufsteigend.Id = 39;
            this.barButtonItemDetailsAufsteigend.Name = "barButtonItemDetailsAufsteigend";
            // 
            // barButtonItemDetailsAbsteigend
            // 
            this.barButtonItemDetailsAbsteigend.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemDetailsAbsteigend.Caption = "Absteigend";
            this.barButtonItemDetailsAbsteigend.GroupIndex = 4;
            this.barButtonItemDetailsAbsteigend.Id = 40;
            this.barButtonItemDetailsAbsteigend.Name = "barButtonItemDetailsAbsteigend";
            // 
            // barButtonItemDetailsInstertPic
            // 
            this.barButtonItemDetailsInstertPic.Caption = "Bild einfügen";
            this.barButtonItemDetailsInstertPic.Id = 48;
            this.barButtonItemDetailsInstertPic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsInstertPic.ImageOptions.Image")));
            this.barButtonItemDetailsInstertPic.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Alt));
            this.barButtonItemDetailsInstertPic.Name = "barButtonItemDetailsInstertPic";
            toolTipTitleItem18.Text = "Bild einfügen";
            toolTipItem18.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem18.Appearance.Options.UseImage = true;
            toolTipItem18.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Einfügen eines Bildes aus der Zwischenablage.";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.barButtonItemDetailsInstertPic.SuperTip = superToolTip18;
            this.barButtonItemDetailsInstertPic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsInstertPic_ItemClick);
            // 
            // barButtonItemDetailsLoadPic
            // 
            this.barButtonItemDetailsLoadPic.Caption = "Bild laden";
            this.barButtonItemDetailsLoadPic.Id = 49;
            this.barButtonItemDetailsLoadPic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsLoadPic.ImageOptions.Image")));
            this.barButtonItemDetailsLoadPic.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt));
            this.barButtonItemDetailsLoadPic.Name = "barButtonItemDetailsLoadPic";
            toolTipTitleItem19.Text = "Bild laden";
            toolTipItem19.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem19.Appearance.Options.UseImage = true;
            toolTipItem19.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Laden eines Bildes von einem Datenträger.";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.barButtonItemDetailsLoadPic.SuperTip = superToolTip19;
            this.barButtonItemDetailsLoadPic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsLoadPic_ItemClick);
            // 
            // barButtonItemDetailsCopyPic
            // 
            this.barButtonItemDetailsCopyPic.Caption = "Bild kopierem";
            this.barButtonItemDetailsCopyPic.Id = 50;
            this.barButtonItemDetailsCopyPic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsCopyPic.ImageOptions.Image")));
            this.barButtonItemDetailsCopyPic.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Alt));
            this.barButtonItemDetailsCopyPic.Name = "barButtonItemDetailsCopyPic";
            toolTipTitleItem20.Text = "Bild kopieren";
            toolTipItem20.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem20.Appearance.Options.UseImage = true;
            toolTipItem20.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Bild in die Zwischenablage kopieren.";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.barButtonItemDetailsCopyPic.SuperTip = superToolTip20;
            this.barButtonItemDetailsCopyPic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsCopyPic_ItemClick);
            // 
            // barButtonItemDetailsDeletePic
            // 
            this.barButtonItemDetailsDeletePic.Caption = "Bild löschen";
            this.barButtonItemDetailsDeletePic.Id = 51;
            this.barButtonItemDetailsDeletePic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsDeletePic.ImageOptions.Image")));
            this.barButtonItemDetailsDeletePic.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Alt));
            this.barButtonItemDetailsDeletePic.Name = "barButtonItemDetailsDeletePic";
            toolTipTitleItem21.Text = "Bild löschen";
            toolTipItem21.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem21.Appearance.Options.UseImage = true;
            toolTipItem21.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Löschen des anzeigten Bildes.";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.barButtonItemDetailsDeletePic.SuperTip = superToolTip21;
            this.barButtonItemDetailsDeletePic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsDeletePic_ItemClick);
            // 
            // barButtonItemDetailsNeu
            // 
            this.barButtonItemDetailsNeu.Caption = "Neuer Film";
            this.barButtonItemDetailsNeu.Id = 52;
            this.barButtonItemDetailsNeu.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsNeu.ImageOptions.LargeImage")));
            this.barButtonItemDetailsNeu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt));
            this.barButtonItemDetailsNeu.Name = "barButtonItemDetailsNeu";
            toolTipTitleItem22.Text = "Neuer Film";
            toolTipItem22.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem22.Appearance.Options.UseImage = true;
            toolTipItem22.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Eintrag für einen neuen Film erstellen.";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipItem22);
            this.barButtonItemDetailsNeu.SuperTip = superToolTip22;
            this.barButtonItemDetailsNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsNeu_ItemClick);
            // 
            // barButtonItemDetailsLoeschen
            // 
            this.barButtonItemDetailsLoeschen.Caption = "Film Löschen";
            this.barButtonItemDetailsLoeschen.Id = 53;
            this.barButtonItemDetailsLoeschen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsLoeschen.ImageOptions.LargeImage")));
            this.barButtonItemDetailsLoeschen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt));
            this.barButtonItemDetailsLoeschen.Name = "barButtonItemDetailsLoeschen";
            toolTipTitleItem23.Text = "Film löschen";
            toolTipItem23.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem23.Appearance.Options.UseImage = true;
            toolTipItem23.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Löschen des anzeigten Filmes.";
            superToolTip23.Items.Add(toolTipTitleItem23);
            superToolTip23.Items.Add(toolTipItem23);
            this.barButtonItemDetailsLoeschen.SuperTip = superToolTip23;
            this.barButtonItemDetailsLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsLoeschen_ItemClick);
            // 
            // barButtonItemDetailsSave
            // 
            this.barButtonItemDetailsSave.Caption = "Speichern";
            this.barButtonItemDetailsSave.Id = 54;
            this.barButtonItemDetailsSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsSave.ImageOptions.LargeImage")));
            this.barButtonItemDetailsSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Alt));
            this.barButtonItemDetailsSave.Name = "barButtonItemDetailsSave";
            toolTipTitleItem24.Text = "Speichern";
            toolTipItem24.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem24.Appearance.Options.UseImage = true;
            toolTipItem24.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Speichern der Änderungen am Film.";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipItem24);
            this.barButtonItemDetailsSave.SuperTip = superToolTip24;
            this.barButtonItemDetailsSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsSave_ItemClick);
            // 
            // barButtonItemTabelleFilterAus
            // 
            this.barButtonItemTabelleFilterAus.Caption = "Filter Aus";
            this.barButtonItemTabelleFilterAus.Id = 55;
            this.barButtonItemTabelleFilterAus.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleFilterAus.ImageOptions.LargeImage")));
            this.barButtonItemTabelleFilterAus.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt));
            this.barButtonItemTabelleFilterAus.Name = "barButtonItemTabelleFilterAus";
            toolTipTitleItem25.Text = "Filter aus";
            toolTipItem25.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem25.Appearance.Options.UseImage = true;
            toolTipItem25.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Deaktivieren des gesetzten Filmefilters.";
            superToolTip25.Items.Add(toolTipTitleItem25);
            superToolTip25.Items.Add(toolTipItem25);
            this.barButtonItemTabelleFilterAus.SuperTip = superToolTip25;
            this.barButtonItemTabelleFilterAus.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barButtonItemTabelleFilterAus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleFilterAus_ItemClick);
            // 
            // barSubItemDrucken
            // 
            this.barSubItemDrucken.Caption = "Drucken";
            this.barSubItemDrucken.Id = 56;
            this.barSubItemDrucken.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemDrucken.ImageOptions.Image")));
            this.barSubItemDrucken.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDruckenVorschau),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDruckenDrucker)});
            this.barSubItemDrucken.Name = "barSubItemDrucken";
            // 
            // barButtonItemDruckenVorschau
            // 
            this.barButtonItemDruckenVorschau.Caption = "Vorschau";
            this.barButtonItemDruckenVorschau.Id = 58;
            this.barButtonItemDruckenVorschau.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDruckenVorschau.ImageOptions.Image")));
            this.barButtonItemDruckenVorschau.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control));
            this.barButtonItemDruckenVorschau.Name = "barButtonItemDruckenVorschau";
            // 
            // barButtonItemDruckenDrucker
            // 
            this.barButtonItemDruckenDrucker.Caption = "Drucken";
            this.barButtonItemDruckenDrucker.Id = 57;
            this.barButtonItemDruckenDrucker.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDruckenDrucker.ImageOptions.Image")));
            this.barButtonItemDruckenDrucker.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.barButtonItemDruckenDrucker.Name = "barButtonItemDruckenDrucker";
            // 
            // barButtonItemTabelleAnzeigeFitinWindow
            // 
            this.barButtonItemTabelleAnzeigeFitinWindow.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemTabelleAnzeigeFitinWindow.Caption = "Anpassen an Fenstergröße";
            this.barButtonItemTabelleAnzeigeFitinWindow.Id = 61;
            this.barButtonItemTabelleAnzeigeFitinWindow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleAnzeigeFitinWindow.ImageOptions.Image")));
            this.barButtonItemTabelleAnzeigeFitinWindow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control));
            this.barButtonItemTabelleAnzeigeFitinWindow.Name = "barButtonItemTabelleAnzeigeFitinWindow";
            toolTipTitleItem26.Text = "Anpassen an Fenstergröße";
            toolTipItem26.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem26.Appearance.Options.UseImage = true;
            toolTipItem26.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Anpassen der Spatenbreiten an die Fenstergröße.";
            superToolTip26.Items.Add(toolTipTitleItem26);
            superToolTip26.Items.Add(toolTipItem26);
            this.barButtonItemTabelleAnzeigeFitinWindow.SuperTip = superToolTip26;
            this.barButtonItemTabelleAnzeigeFitinWindow.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleAnzeigeFitinWindow_DownChanged);
            // 
            // barButtonItemTabelleAnzeigeZeilenUmbruch
            // 
            this.barButtonItemTabelleAnzeigeZeilenUmbruch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemTabelleAnzeigeZeilenUmbruch.Caption = "Zeilenumbruch";
            this.barButtonItemTabelleAnzeigeZeilenUmbruch.Id = 62;
            this.barButtonItemTabelleAnzeigeZeilenUmbruch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleAnzeigeZeilenUmbruch.ImageOptions.Image")));
            this.barButtonItemTabelleAnzeigeZeilenUmbruch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control));
            this.barButtonItemTabelleAnzeigeZeilenUmbruch.Name = "barButtonItemTabelleAnzeigeZeilenUmbruch";
            toolTipTitleItem27.Text = "Zeilenumbruch";
            toolTipItem27.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem27.Appearance.Options.UseImage = true;
            toolTipItem27.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Text in Spalten umbrechen.";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipItem27);
            this.barButtonItemTabelleAnzeigeZeilenUmbruch.SuperTip = superToolTip27;
            this.barButtonItemTabelleAnzeigeZeilenUmbruch.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleAnzeigeZeilenUmbruch_DownChanged);
            // 
            // barButtonItemDateiDBLaden
            // 
            this.barButtonItemDateiDBLaden.Caption = "Datenbank laden";
            this.barButtonItemDateiDBLaden.Id = 63;
            this.barButtonItemDateiDBLaden.ImageOptions.Image = global::Videola.Properties.Resources.btn_loaddb;
            this.barButtonItemDateiDBLaden.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDateiDBLaden.ImageOptions.LargeImage")));
            this.barButtonItemDateiDBLaden.Name = "barButtonItemDateiDBLaden";
            toolTipTitleItem28.Text = "Datenbank Laden";
            toolTipItem28.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem28.Appearance.Options.UseImage = true;
            toolTipItem28.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Laden einer Videola Datenbank.";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipItem28);
            this.barButtonItemDateiDBLaden.SuperTip = superToolTip28;
            this.barButtonItemDateiDBLaden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDateiDBLaden_ItemClick);
            // 
            // barButtonItemDateiEnde
            // 
            this.barButtonItemDateiEnde.Caption = "Ende";
            this.barButtonItemDateiEnde.Id = 65;
            this.barButtonItemDateiEnde.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDateiEnde.ImageOptions.LargeImage")));
            this.barButtonItemDateiEnde.Name = "barButtonItemDateiEnde";
            toolTipTitleItem29.Text = "Beenden";
            toolTipItem29.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem29.Appearance.Options.UseImage = true;
            toolTipItem29.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Videola beenden!";
            superToolTip29.Items.Add(toolTipTitleItem29);
            superToolTip29.Items.Add(toolTipItem29);
            this.barButtonItemDateiEnde.SuperTip = superToolTip29;
            this.barButtonItemDateiEnde.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDateiEnde_ItemClick);
            // 
            // barButtonItemEditOverview
            // 
            this.barButtonItemEditOverview.Caption = "Übersicht";
            this.barButtonItemEditOverview.Id = 66;
            this.barButtonItemEditOverview.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditOverview.ImageOptions.LargeImage")));
            this.barButtonItemEditOverview.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
            this.barButtonItemEditOverview.Name = "barButtonItemEditOverview";
            toolTipTitleItem30.Text = "Übersicht";
            toolTipItem30.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem30.Appearance.Options.UseImage = true;
            toolTipItem30.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem30.LeftIndent = 6;
            toolTipItem30.Text = "Anzeige der Filme in der tabellarischen Übersicht.";
            superToolTip30.Items.Add(toolTipTitleItem30);
            superToolTip30.Items.Add(toolTipItem30);
            this.barButtonItemEditOverview.SuperTip = superToolTip30;
            this.barButtonItemEditOverview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditOverview_ItemClick);
            // 
            // barButtonItemEditDetails
            // 
            this.barButtonItemEditDetails.Caption = "Details";
            this.barButtonItemEditDetails.Id = 67;
            this.barButtonItemEditDetails.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditDetails.ImageOptions.LargeImage")));
            this.barButtonItemEditDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.barButtonItemEditDetails.Name = "barButtonItemEditDetails";
            toolTipTitleItem31.Text = "Details";
            toolTipItem31.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem31.Appearance.Options.UseImage = true;
            toolTipItem31.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Anzeigen der Details dem markierten Film.";
            superToolTip31.Items.Add(toolTipTitleItem31);
            superToolTip31.Items.Add(toolTipItem31);
            this.barButtonItemEditDetails.SuperTip = superToolTip31;
            this.barButtonItemEditDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditDetails_ItemClick);
            // 
            // barButtonItemExtrasOptionen
            // 
            this.barButtonItemExtrasOptionen.Caption = "Optionen";
            this.barButtonItemExtrasOptionen.Id = 68;
            this.barButtonItemExtrasOptionen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemExtrasOptionen.ImageOptions.Image")));
            this.barButtonItemExtrasOptionen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemExtrasOptionen.ImageOptions.LargeImage")));
            this.barButtonItemExtrasOptionen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control));
            this.barButtonItemExtrasOptionen.Name = "barButtonItemExtrasOptionen";
            toolTipTitleItem32.Text = "Optionen";
            toolTipItem32.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem32.Appearance.Options.UseImage = true;
            toolTipItem32.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Einstellen der Programmoptionen.";
            superToolTip32.Items.Add(toolTipTitleItem32);
            superToolTip32.Items.Add(toolTipItem32);
            this.barButtonItemExtrasOptionen.SuperTip = superToolTip32;
            this.barButtonItemExtrasOptionen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtrasOptionen_ItemClick);
            // 
            // barButtonItemExtrasVorgaben
            // 
            this.barButtonItemExtrasVorgaben.Caption = "Vorgaben";
            this.barButtonItemExtrasVorgaben.Id = 69;
            this.barButtonItemExtrasVorgaben.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemExtrasVorgaben.ImageOptions.LargeImage")));
            this.barButtonItemExtrasVorgaben.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control));
            this.barButtonItemExtrasVorgaben.Name = "barButtonItemExtrasVorgaben";
            toolTipTitleItem33.Text = "Vorgaben";
            toolTipItem33.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem33.Appearance.Options.UseImage = true;
            toolTipItem33.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Bearbeiten der Programmvorgaben.";
            superToolTip33.Items.Add(toolTipTitleItem33);
            superToolTip33.Items.Add(toolTipItem33);
            this.barButtonItemExtrasVorgaben.SuperTip = superToolTip33;
            this.barButtonItemExtrasVorgaben.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtrasVorgaben_ItemClick);
            // 
            // barButtonItemExtrasWartungBackup
            // 
            this.barButtonItemExtrasWartungBackup.Caption = "Datenbank sichern";
            this.barButtonItemExtrasWartungBackup.Id = 71;
            this.barButtonItemExtrasWartungBackup.ImageOptions.Image = global::Videola.Properties.Resources.btn_dbbackup;
            this.barButtonItemExtrasWartungBackup.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_db_backup_lrg;
            this.barButtonItemExtrasWartungBackup.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
            this.barButtonItemExtrasWartungBackup.Name = "barButtonItemExtrasWartungBackup";
            toolTipTitleItem34.Text = "Datenbank sichen";
            toolTipItem34.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem34.Appearance.Options.UseImage = true;
            toolTipItem34.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Erstellen einer Sicherung der Videola Datenbank.";
            superToolTip34.Items.Add(toolTipTitleItem34);
            superToolTip34.Items.Add(toolTipItem34);
            this.barButtonItemExtrasWartungBackup.SuperTip = superToolTip34;
            this.barButtonItemExtrasWartungBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtrasWartungBackup_ItemClick);
            // 
            // barButtonItemExtrasUpdate
            // 
            this.barButtonItemExtrasUpdate.Caption = "Update";
            this.barButtonItemExtrasUpdate.Id = 73;
            this.barButtonItemExtrasUpdate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemExtrasUpdate.ImageOptions.LargeImage")));
            this.barButtonItemExtrasUpdate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
            this.barButtonItemExtrasUpdate.Name = "barButtonItemExtrasUpdate";
            toolTipTitleItem35.Text = "Update";
            toolTipItem35.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem35.Appearance.Options.UseImage = true;
            toolTipItem35.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Nach einer Programmaktualisierung suchen. (Internetverbindung wird benötigt)";
            superToolTip35.Items.Add(toolTipTitleItem35);
            superToolTip35.Items.Add(toolTipItem35);
            this.barButtonItemExtrasUpdate.SuperTip = superToolTip35;
            this.barButtonItemExtrasUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtrasUpdate_ItemClick);
            // 
            // barButtonItemHilfeAbout
            // 
            this.barButtonItemHilfeAbout.Caption = "Über Videola";
            this.barButtonItemHilfeAbout.Id = 82;
            this.barButtonItemHilfeAbout.ImageOptions.Image = global::Videola.Properties.Resources.btn_info;
            this.barButtonItemHilfeAbout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHilfeAbout.ImageOptions.LargeImage")));
            this.barButtonItemHilfeAbout.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Alt));
            this.barButtonItemHilfeAbout.Name = "barButtonItemHilfeAbout";
            toolTipTitleItem36.Text = "Über Videola";
            toolTipItem36.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem36.Appearance.Options.UseImage = true;
            toolTipItem36.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Informationen über Videola anzeigen.";
            superToolTip36.Items.Add(toolTipTitleItem36);
            superToolTip36.Items.Add(toolTipItem36);
            this.barButtonItemHilfeAbout.SuperTip = superToolTip36;
            this.barButtonItemHilfeAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHilfeAbout_ItemClick);
            // 
            // barButtonItemTabelleSortieren
            // 
            this.barButtonItemTabelleSortieren.Caption = "Sortieren";
            this.barButtonItemTabelleSortieren.Id = 89;
            this.barButtonItemTabelleSortieren.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleSortieren.ImageOptions.LargeImage")));
            this.barButtonItemTabelleSortieren.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItemTabelleSortieren.Name = "barButtonItemTabelleSortieren";
            toolTipTitleItem37.Text = "Sortieren";
            toolTipItem37.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem37.Appearance.Options.UseImage = true;
            toolTipItem37.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "Sortieren der Filme.";
            superToolTip37.Items.Add(toolTipTitleItem37);
            superToolTip37.Items.Add(toolTipItem37);
            this.barButtonItemTabelleSortieren.SuperTip = superToolTip37;
            this.barButtonItemTabelleSortieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleSortieren_ItemClick);
            // 
            // barEditItemTabellePage
            // 
            this.barEditItemTabellePage.Edit = this.repositoryItemSpinEdit;
            this.barEditItemTabellePage.EditValue = 1;
            this.barEditItemTabellePage.Id = 90;
            this.barEditItemTabellePage.Name = "barEditItemTabellePage";
            // 
            // repositoryItemSpinEdit
            // 
            this.repositoryItemSpinEdit.AutoHeight = false;
            this.repositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit.DisplayFormat.FormatString = "N0";
            this.repositoryItemSpinEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit.EditFormat.FormatString = "N0";
            this.repositoryItemSpinEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit.Mask.EditMask = "N0";
            this.repositoryItemSpinEdit.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.repositoryItemSpinEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
            // 
            // barButtonItemHilfeHilfe
            // 
            this.barButtonItemHilfeHilfe.Caption = "Hilfe";
            this.barButtonItemHilfeHilfe.Id = 92;
            this.barButtonItemHilfeHilfe.ImageOptions.Image = global::Videola.Properties.Resources.btn_help;
            this.barButtonItemHilfeHilfe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHilfeHilfe.ImageOptions.LargeImage")));
            this.barButtonItemHilfeHilfe.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1));
            this.barButtonItemHilfeHilfe.Name = "barButtonItemHilfeHilfe";
            toolTipTitleItem38.Text = "Hilfe";
            toolTipItem38.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem38.Appearance.Options.UseImage = true;
            toolTipItem38.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Anzeigen der Videola Hilfe.";
            superToolTip38.Items.Add(toolTipTitleItem38);
            superToolTip38.Items.Add(toolTipItem38);
            this.barButtonItemHilfeHilfe.SuperTip = superToolTip38;
            this.barButtonItemHilfeHilfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHilfeHilfe_ItemClick);
            // 
            // barButtonItemDetailsGesehen
            // 
            this.barButtonItemDetailsGesehen.Caption = "Film Gesehen";
            this.barButtonItemDetailsGesehen.Id = 96;
            this.barButtonItemDetailsGesehen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDetailsGesehen.ImageOptions.LargeImage")));
            this.barButtonItemDetailsGesehen.Name = "barButtonItemDetailsGesehen";
            toolTipTitleItem39.Text = "Film Gesehen";
            toolTipItem39.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem39.Appearance.Options.UseImage = true;
            toolTipItem39.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "Gesehen-Zähler des anzeigten Films um eins erhöhen.";
            superToolTip39.Items.Add(toolTipTitleItem39);
            superToolTip39.Items.Add(toolTipItem39);
            this.barButtonItemDetailsGesehen.SuperTip = superToolTip39;
            this.barButtonItemDetailsGesehen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDetailsGesehen_ItemClick);
            // 
            // barButtonItemTabelleGesehen
            // 
            this.barButtonItemTabelleGesehen.Caption = "Film gesehen";
            this.barButtonItemTabelleGesehen.Id = 97;
            this.barButtonItemTabelleGesehen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTabelleGesehen.ImageOptions.LargeImage")));
            this.barButtonItemTabelleGesehen.Name = "barButtonItemTabelleGesehen";
            toolTipTitleItem40.Text = "Film gesehen";
            toolTipItem40.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem40.Appearance.Options.UseImage = true;
            toolTipItem40.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "Gesehen-Zähler des markierten Films um eins erhöhen.";
            superToolTip40.Items.Add(toolTipTitleItem40);
            superToolTip40.Items.Add(toolTipItem40);
            this.barButtonItemTabelleGesehen.SuperTip = superToolTip40;
            this.barButtonItemTabelleGesehen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleGesehen_ItemClick);
            // 
            // barSubItemCoverDrucken
            // 
            this.barSubItemCoverDrucken.Caption = "Cover";
            this.barSubItemCoverDrucken.Id = 100;
            this.barSubItemCoverDrucken.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_cover_lrg;
            this.barSubItemCoverDrucken.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCoverPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCoverDrucken)});
            this.barSubItemCoverDrucken.Name = "barSubItemCoverDrucken";
            toolTipTitleItem41.Text = "Cover";
            toolTipItem41.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem41.Appearance.Options.UseImage = true;
            toolTipItem41.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem41.LeftIndent = 6;
            toolTipItem41.Text = "Anzeigen und Ausdrucken der Cover.";
            superToolTip41.Items.Add(toolTipTitleItem41);
            superToolTip41.Items.Add(toolTipItem41);
            this.barSubItemCoverDrucken.SuperTip = superToolTip41;
            // 
            // barButtonItemCoverPreview
            // 
            this.barButtonItemCoverPreview.Caption = "Cover Vorschau";
            this.barButtonItemCoverPreview.Id = 103;
            this.barButtonItemCoverPreview.ImageOptions.Image = global::Videola.Properties.Resources.btn_vorschau_lrg;
            this.barButtonItemCoverPreview.Name = "barButtonItemCoverPreview";
            toolTipTitleItem42.Text = "Vorschau";
            toolTipItem42.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem42.Appearance.Options.UseImage = true;
            toolTipItem42.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem42.LeftIndent = 6;
            toolTipItem42.Text = "Vorschau der Cover.";
            superToolTip42.Items.Add(toolTipTitleItem42);
            superToolTip42.Items.Add(toolTipItem42);
            this.barButtonItemCoverPreview.SuperTip = superToolTip42;
            this.barButtonItemCoverPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCoverPreview_ItemClick);
            // 
            // barButtonItemCoverDrucken
            // 
            this.barButtonItemCoverDrucken.Caption = "Cover Drucken";
            this.barButtonItemCoverDrucken.Id = 102;
            this.barButtonItemCoverDrucken.ImageOptions.Image = global::Videola.Properties.Resources.btm_drucker_lrg;
            this.barButtonItemCoverDrucken.Name = "barButtonItemCoverDrucken";
            toolTipTitleItem43.Text = "Ausdrucken";
            toolTipItem43.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem43.Appearance.Options.UseImage = true;
            toolTipItem43.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem43.LeftIndent = 6;
            toolTipItem43.Text = "Ausdrucken der Cover.";
            superToolTip43.Items.Add(toolTipTitleItem43);
            superToolTip43.Items.Add(toolTipItem43);
            this.barButtonItemCoverDrucken.SuperTip = superToolTip43;
            this.barButtonItemCoverDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCoverDrucken_ItemClick);
            // 
            // barButtonItemTabelleAnzeigeSpaltenReset
            // 
            this.barButtonItemTabelleAnzeigeSpaltenReset.Caption = "Standard Spaltengröße";
            this.barButtonItemTabelleAnzeigeSpaltenReset.Id = 104;
            this.barButtonItemTabelleAnzeigeSpaltenReset.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_resetcolsize;
            this.barButtonItemTabelleAnzeigeSpaltenReset.Name = "barButtonItemTabelleAnzeigeSpaltenReset";
            toolTipTitleItem44.Text = "Standardsoaltengröße";
            toolTipItem44.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem44.Appearance.Options.UseImage = true;
            toolTipItem44.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Zurücksetzen der Spaltengröße auf die Standardwerte.";
            superToolTip44.Items.Add(toolTipTitleItem44);
            superToolTip44.Items.Add(toolTipItem44);
            this.barButtonItemTabelleAnzeigeSpaltenReset.SuperTip = superToolTip44;
            this.barButtonItemTabelleAnzeigeSpaltenReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleAnzeigeSpaltenReset_ItemClick);
            // 
            // barSubItemDateiStatistik
            // 
            this.barSubItemDateiStatistik.Caption = "Statistik";
            this.barSubItemDateiStatistik.Id = 111;
            this.barSubItemDateiStatistik.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_statistik_lrg;
            this.barSubItemDateiStatistik.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDateiStatistikVorschau),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDateiStatistikDrucken)});
            this.barSubItemDateiStatistik.Name = "barSubItemDateiStatistik";
            toolTipTitleItem45.Text = "Statistiken";
            toolTipItem45.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem45.Appearance.Options.UseImage = true;
            toolTipItem45.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "Anzeigen und Ausdrucke von Statistiken.";
            superToolTip45.Items.Add(toolTipTitleItem45);
            superToolTip45.Items.Add(toolTipItem45);
            this.barSubItemDateiStatistik.SuperTip = superToolTip45;
            // 
            // barButtonItemDateiStatistikVorschau
            // 
            this.barButtonItemDateiStatistikVorschau.Caption = "Vorschau";
            this.barButtonItemDateiStatistikVorschau.Id = 112;
            this.barButtonItemDateiStatistikVorschau.ImageOptions.Image = global::Videola.Properties.Resources.btn_vorschau_lrg;
            this.barButtonItemDateiStatistikVorschau.Name = "barButtonItemDateiStatistikVorschau";
            toolTipTitleItem46.Text = "Vorschau";
            toolTipItem46.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem46.Appearance.Options.UseImage = true;
            toolTipItem46.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "Vorschau der Statistiken.";
            superToolTip46.Items.Add(toolTipTitleItem46);
            superToolTip46.Items.Add(toolTipItem46);
            this.barButtonItemDateiStatistikVorschau.SuperTip = superToolTip46;
            this.barButtonItemDateiStatistikVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDateiStatistikVorschau_ItemClick);
            // 
            // barButtonItemDateiStatistikDrucken
            // 
            this.barButtonItemDateiStatistikDrucken.Caption = "Drucken";
            this.barButtonItemDateiStatistikDrucken.Id = 113;
            this.barButtonItemDateiStatistikDrucken.ImageOptions.Image = global::Videola.Properties.Resources.btm_drucker_lrg;
            this.barButtonItemDateiStatistikDrucken.Name = "barButtonItemDateiStatistikDrucken";
            toolTipTitleItem47.Text = "Azsdrucken";
            toolTipItem47.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem47.Appearance.Options.UseImage = true;
            toolTipItem47.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem47.LeftIndent = 6;
            toolTipItem47.Text = "Ausdrucken der Statistiken.";
            superToolTip47.Items.Add(toolTipTitleItem47);
            superToolTip47.Items.Add(toolTipItem47);
            this.barButtonItemDateiStatistikDrucken.SuperTip = superToolTip47;
            this.barButtonItemDateiStatistikDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDateiStatistikDrucken_ItemClick);
            // 
            // barButtonItemTabelleDuplicate
            // 
            this.barButtonItemTabelleDuplicate.Caption = "Film duplizieren";
            this.barButtonItemTabelleDuplicate.Id = 121;
            this.barButtonItemTabelleDuplicate.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_duplicate_lrg;
            this.barButtonItemTabelleDuplicate.Name = "barButtonItemTabelleDuplicate";
            toolTipTitleItem48.Text = "Film duplizieren";
            toolTipItem48.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem48.Appearance.Options.UseImage = true;
            toolTipItem48.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem48.LeftIndent = 6;
            toolTipItem48.Text = "Anlegen eines neuen Filmeintrags mit den Daten des ausgewählten.";
            superToolTip48.Items.Add(toolTipTitleItem48);
            superToolTip48.Items.Add(toolTipItem48);
            this.barButtonItemTabelleDuplicate.SuperTip = superToolTip48;
            this.barButtonItemTabelleDuplicate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleDuplicate_ItemClick);
            // 
            // barButtonItemGlobalChange
            // 
            this.barButtonItemGlobalChange.Caption = "Globale Änderungen";
            this.barButtonItemGlobalChange.Id = 122;
            this.barButtonItemGlobalChange.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_globalchange_lrg;
            this.barButtonItemGlobalChange.Name = "barButtonItemGlobalChange";
            toolTipTitleItem49.Text = "Globale Änderungen";
            toolTipItem49.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem49.Appearance.Options.UseImage = true;
            toolTipItem49.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem49.LeftIndent = 6;
            toolTipItem49.Text = "Ausführen von globalen Datenänderungen.";
            superToolTip49.Items.Add(toolTipTitleItem49);
            superToolTip49.Items.Add(toolTipItem49);
            this.barButtonItemGlobalChange.SuperTip = superToolTip49;
            this.barButtonItemGlobalChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGlobalChange_ItemClick);
            // 
            // barButtonItemFilmVorschlag
            // 
            this.barButtonItemFilmVorschlag.Caption = "Film Vorschlag";
            this.barButtonItemFilmVorschlag.Id = 1;
            this.barButtonItemFilmVorschlag.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_film_vorschlag_lrg;
            this.barButtonItemFilmVorschlag.Name = "barButtonItemFilmVorschlag";
            toolTipTitleItem50.Text = "Filmvorschlag";
            toolTipItem50.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem50.Appearance.Options.UseImage = true;
            toolTipItem50.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem50.LeftIndent = 6;
            toolTipItem50.Text = "Erstellen von Vorschlägen, welche Filme\r\ngeschaut werden könnten.";
            superToolTip50.Items.Add(toolTipTitleItem50);
            superToolTip50.Items.Add(toolTipItem50);
            this.barButtonItemFilmVorschlag.SuperTip = superToolTip50;
            this.barButtonItemFilmVorschlag.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barButtonItemFilmVorschlag.VisibleInSearchMenu = false;
            this.barButtonItemFilmVorschlag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFilmVorschlag_ItemClick);
            // 
            // barButtonItemShowSelected
            // 
            this.barButtonItemShowSelected.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemShowSelected.Caption = "Nur ausgewählte Filme Zeigen";
            this.barButtonItemShowSelected.Id = 2;
            this.barButtonItemShowSelected.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_showsel_lrg;
            this.barButtonItemShowSelected.Name = "barButtonItemShowSelected";
            toolTipTitleItem51.Text = "Nur ausgewählte Filme zeigen";
            toolTipItem51.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem51.Appearance.Options.UseImage = true;
            toolTipItem51.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem51.LeftIndent = 6;
            toolTipItem51.Text = "Wenn diese Option ausgewählt wird, \r\nwerden nur die ausgewählten Filme gezeigt.\r" +
    "\nWird diese Option abgewählt, wird die\r\nAuswahl zuurückgesetzt.";
            superToolTip51.Items.Add(toolTipTitleItem51);
            superToolTip51.Items.Add(toolTipItem51);
            this.barButtonItemShowSelected.SuperTip = superToolTip51;
            this.barButtonItemShowSelected.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowSelected_DownChanged);
            // 
            // barButtonItemUnselect
            // 
            this.barButtonItemUnselect.Caption = "Auswahl aufheben";
            this.barButtonItemUnselect.Id = 4;
            this.barButtonItemUnselect.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_unselect_lrg;
            this.barButtonItemUnselect.Name = "barButtonItemUnselect";
            toolTipTitleItem52.Text = "Auswhal aufheben";
            toolTipItem52.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem52.Appearance.Options.UseImage = true;
            toolTipItem52.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem52.LeftIndent = 6;
            toolTipItem52.Text = "Rücknahme der Auswahl\r\nvon Filmen.";
            superToolTip52.Items.Add(toolTipTitleItem52);
            superToolTip52.Items.Add(toolTipItem52);
            this.barButtonItemUnselect.SuperTip = superToolTip52;
            this.barButtonItemUnselect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnselect_ItemClick);
            // 
            // barButtonItemPosterView
            // 
            this.barButtonItemPosterView.Caption = "Posteransicht";
            this.barButtonItemPosterView.Id = 5;
            this.barButtonItemPosterView.ImageOptions.LargeImage = global::Videola.Properties.Resources.btn_posterview_32;
            this.barButtonItemPosterView.Name = "barButtonItemPosterView";
            toolTipTitleItem53.Text = "Posteransicht";
            toolTipItem53.Appearance.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem53.Appearance.Options.UseImage = true;
            toolTipItem53.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem53.LeftIndent = 6;
            toolTipItem53.Text = "Anzeigen der Posteransicht.\r\n(Nur Ansicht keine Änderungen)";
            superToolTip53.Items.Add(toolTipTitleItem53);
            superToolTip53.Items.Add(toolTipItem53);
            this.barButtonItemPosterView.SuperTip = superToolTip53;
            this.barButtonItemPosterView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPosterView_ItemClick);
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 6;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // ribbonStart
            // 
            this.ribbonStart.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDatei,
            this.ribbonPageGroupEdit,
            this.ribbonPageGroupExtras,
            this.ribbonPageGroupHilfe});
            this.ribbonStart.Name = "ribbonStart";
            this.ribbonStart.Text = "Start";
            // 
            // ribbonPageGroupDatei
            // 
            this.ribbonPageGroupDatei.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupDatei.ItemLinks.Add(this.barButtonItemDateiEnde);
            this.ribbonPageGroupDatei.ItemLinks.Add(this.barButtonItemDateiDBLaden, true);
            this.ribbonPageGroupDatei.ItemLinks.Add(this.barSubItemDateiDrucken, true);
            this.ribbonPageGroupDatei.ItemLinks.Add(this.barSubItemCoverDrucken);
            this.ribbonPageGroupDatei.ItemLinks.Add(this.barSubItemDateiStatistik);
            this.ribbonPageGroupDatei.Name = "ribbonPageGroupDatei";
            this.ribbonPageGroupDatei.Text = "Datei";
            // 
            // ribbonPageGroupEdit
            // 
            this.ribbonPageGroupEdit.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemEditOverview);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemEditDetails);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemPosterView, true);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemInternet, true);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemGlobalChange, true);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemFilmVorschlag, true);
            this.ribbonPageGroupEdit.Name = "ribbonPageGroupEdit";
            this.ribbonPageGroupEdit.Text = "Bearbeiten";
            // 
            // ribbonPageGroupExtras
            // 
            this.ribbonPageGroupExtras.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupExtras.ItemLinks.Add(this.skinDropDownButtonItem1);
            this.ribbonPageGroupExtras.ItemLinks.Add(this.barButtonItemExtrasOptionen, true);
            this.ribbonPageGroupExtras.ItemLinks.Add(this.barButtonItemExtrasVorgaben);
            this.ribbonPageGroupExtras.ItemLinks.Add(this.barButtonItemExtrasWartungBackup, true);
            this.ribbonPageGroupExtras.ItemLinks.Add(this.barButtonItemExtrasUpdate, true);
            this.ribbonPageGroupExtras.Name = "ribbonPageGroupExtras";
            this.ribbonPageGroupExtras.Text = "Extras";
            // 
            // ribbonPageGroupHilfe
            // 
            this.ribbonPageGroupHilfe.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupHilfe.ItemLinks.Add(this.barButtonItemHilfeHilfe, true);
            this.ribbonPageGroupHilfe.ItemLinks.Add(this.barButtonItemHilfeAbout, true);
            this.ribbonPageGroupHilfe.Name = "ribbonPageGroupHilfe";
            this.ribbonPageGroupHilfe.Text = "Hilfe";
            // 
            // ribbonTabelle
            // 
            this.ribbonTabelle.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTabelleSortFilter,
            this.ribbonPageGroupAnsicht,
            this.ribbonPageGroupTabelleAktionen});
            this.ribbonTabelle.Name = "ribbonTabelle";
            this.ribbonTabelle.Text = "Tabelle";
            // 
            // ribbonPageGroupTabelleSortFilter
            // 
            this.ribbonPageGroupTabelleSortFilter.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupTabelleSortFilter.ItemLinks.Add(this.barSubItemTabelleSortBegriffe);
            this.ribbonPageGroupTabelleSortFilter.ItemLinks.Add(this.barSubItemTabelleSortOrder);
            this.ribbonPageGroupTabelleSortFilter.ItemLinks.Add(this.barButtonItemTabelleSortieren, true);
            this.ribbonPageGroupTabelleSortFilter.ItemLinks.Add(this.barButtonItemTabelleFilterAn, true);
            this.ribbonPageGroupTabelleSortFilter.ItemLinks.Add(this.barButtonItemTabelleFilterAus, true);
            this.ribbonPageGroupTabelleSortFilter.ItemLinks.Add(this.barButtonItemShowSelected, true);
            this.ribbonPageGroupTabelleSortFilter.ItemLinks.Add(this.barButtonItemUnselect);
            this.ribbonPageGroupTabelleSortFilter.Name = "ribbonPageGroupTabelleSortFilter";
            this.ribbonPageGroupTabelleSortFilter.Text = "Sortieren und Filtern";
            // 
            // ribbonPageGroupAnsicht
            // 
            this.ribbonPageGroupAnsicht.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupAnsicht.ItemLinks.Add(this.barButtonItemTabelleAnzeigeFitinWindow);
            this.ribbonPageGroupAnsicht.ItemLinks.Add(this.barButtonItemTabelleAnzeigeZeilenUmbruch);
            this.ribbonPageGroupAnsicht.ItemLinks.Add(this.barButtonItemTabelleAnzeigeSpaltenReset, true);
            this.ribbonPageGroupAnsicht.Name = "ribbonPageGroupAnsicht";
            this.ribbonPageGroupAnsicht.Text = "Ansicht";
            // 
            // ribbonPageGroupTabelleAktionen
            // 
            this.ribbonPageGroupTabelleAktionen.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupTabelleAktionen.ItemLinks.Add(this.barButtonItemTabelleAddRow);
            this.ribbonPageGroupTabelleAktionen.ItemLinks.Add(this.barButtonItemTabelleSave);
            this.ribbonPageGroupTabelleAktionen.ItemLinks.Add(this.barButtonItemTabelleLoeschen);
            this.ribbonPageGroupTabelleAktionen.ItemLinks.Add(this.barButtonItemTabelleUndo);
            this.ribbonPageGroupTabelleAktionen.ItemLinks.Add(this.barButtonItemTabelleGesehen, true);
            this.ribbonPageGroupTabelleAktionen.ItemLinks.Add(this.barButtonItemTabelleDuplicate, true);
            this.ribbonPageGroupTabelleAktionen.ItemLinks.Add(this.barButtonItemEditDetails, true);
            this.ribbonPageGroupTabelleAktionen.ItemLinks.Add(this.barButtonItemPosterView);
            this.ribbonPageGroupTabelleAktionen.ItemLinks.Add(this.barButtonItemEditOverview);
            this.ribbonPageGroupTabelleAktionen.Name = "ribbonPageGroupTabelleAktionen";
            this.ribbonPageGroupTabelleAktionen.Text = "Aktionen";
            // 
            // ribbonDetails
            // 
            this.ribbonDetails.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDetailsPaging,
            this.ribbonPageGroupDetailsPoster,
            this.ribbonPageGrougSorting,
            this.ribbonPageGroupDetailsAktionen});
            this.ribbonDetails.Name = "ribbonDetails";
            this.ribbonDetails.Text = "Details";
            // 
            // ribbonPageGroupDetailsPaging
            // 
            this.ribbonPageGroupDetailsPaging.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupDetailsPaging.ItemLinks.Add(this.barButtonItemDetailsPrev);
            this.ribbonPageGroupDetailsPaging.ItemLinks.Add(this.barButtonItemDetailsForward);
            this.ribbonPageGroupDetailsPaging.ItemLinks.Add(this.barButtonItemDetailsTop, true);
            this.ribbonPageGroupDetailsPaging.ItemLinks.Add(this.barButtonItemDetailsBottom);
            this.ribbonPageGroupDetailsPaging.ItemLinks.Add(this.barButtonItemDetailsGoto, true);
            this.ribbonPageGroupDetailsPaging.Name = "ribbonPageGroupDetailsPaging";
            this.ribbonPageGroupDetailsPaging.Text = "Blättern";
            // 
            // ribbonPageGroupDetailsPoster
            // 
            this.ribbonPageGroupDetailsPoster.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupDetailsPoster.ItemLinks.Add(this.barButtonItemDetailsInstertPic);
            this.ribbonPageGroupDetailsPoster.ItemLinks.Add(this.barButtonItemDetailsLoadPic);
            this.ribbonPageGroupDetailsPoster.ItemLinks.Add(this.barButtonItemDetailsCopyPic, true);
            this.ribbonPageGroupDetailsPoster.ItemLinks.Add(this.barButtonItemDetailsDeletePic);
            this.ribbonPageGroupDetailsPoster.Name = "ribbonPageGroupDetailsPoster";
            this.ribbonPageGroupDetailsPoster.Text = "Poster";
            // 
            // ribbonPageGrougSorting
            // 
            this.ribbonPageGrougSorting.AllowTextClipping = false;
            this.ribbonPageGrougSorting.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGrougSorting.ItemLinks.Add(this.barSubItemDetailsSortBegriffe);
            this.ribbonPageGrougSorting.Name = "ribbonPageGrougSorting";
            this.ribbonPageGrougSorting.Text = "Sortieren";
            // 
            // ribbonPageGroupDetailsAktionen
            // 
            this.ribbonPageGroupDetailsAktionen.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupDetailsAktionen.ItemLinks.Add(this.barButtonItemDetailsNeu);
            this.ribbonPageGroupDetailsAktionen.ItemLinks.Add(this.barButtonItemDetailsLoeschen);
            this.ribbonPageGroupDetailsAktionen.ItemLinks.Add(this.barButtonItemDetailsSave);
            this.ribbonPageGroupDetailsAktionen.ItemLinks.Add(this.barButtonItemDetailsGesehen, true);
            this.ribbonPageGroupDetailsAktionen.ItemLinks.Add(this.barButtonItemEditOverview, true);
            this.ribbonPageGroupDetailsAktionen.ItemLinks.Add(this.barButtonItemPosterView);
            this.ribbonPageGroupDetailsAktionen.ItemLinks.Add(this.barButtonItemEditDetails);
            this.ribbonPageGroupDetailsAktionen.Name = "ribbonPageGroupDetailsAktionen";
            this.ribbonPageGroupDetailsAktionen.Text = "Aktionen";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.labDBOpen);
            this.ribbonStatusBar.ItemLinks.Add(this.labDBSaetze, true);
            this.ribbonStatusBar.ItemLinks.Add(this.labFilter, true);
            this.ribbonStatusBar.ItemLinks.Add(this.labDatum, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 774);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1520, 24);
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.AutoPopDelay = 10000;
            this.defaultToolTipController.DefaultController.KeepWhileHovered = true;
            this.defaultToolTipController.DefaultController.Rounded = true;
            this.defaultToolTipController.DefaultController.ShowBeak = true;
            this.defaultToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            // 
            // FormMain
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1520, 798);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormMain.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FormMain";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Videola";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
