#pragma warning disable 1591

namespace Videola
{
    partial class frmDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbWertung = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListRating = new System.Windows.Forms.ImageList(this.components);
            this.cmbTonformat = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListTonformat = new System.Windows.Forms.ImageList(this.components);
            this.cmbFSK = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListFSK = new System.Windows.Forms.ImageList(this.components);
            this.cmb2D3D = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageList2D3D = new System.Windows.Forms.ImageList(this.components);
            this.cmbQualitaet = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListQualitaet = new System.Windows.Forms.ImageList(this.components);
            this.cmbMedium = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListMedium = new System.Windows.Forms.ImageList(this.components);
            this.cmbGenre = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListGenre = new System.Windows.Forms.ImageList(this.components);
            this.cmbSubtitle = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListSubtitle = new System.Windows.Forms.ImageList(this.components);
            this.cmbSprache = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListSprache = new System.Windows.Forms.ImageList(this.components);
            this.inpRegisseur = new DevExpress.XtraEditors.TextEdit();
            this.inpJahr = new DevExpress.XtraEditors.TextEdit();
            this.btnGetFilmLink = new DevExpress.XtraEditors.SimpleButton();
            this.picFilmLinkLoaded = new DevExpress.XtraEditors.PictureEdit();
            this.inpGesehen = new DevExpress.XtraEditors.SpinEdit();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.cmbLand = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListLand = new System.Windows.Forms.ImageList(this.components);
            this.inpKommentar = new DevExpress.XtraEditors.TextEdit();
            this.inpInhalt = new DevExpress.XtraEditors.MemoEdit();
            this.inpSchauspieler = new DevExpress.XtraEditors.MemoEdit();
            this.inpBild = new System.Windows.Forms.PictureBox();
            this.inpFilmLaenge = new DevExpress.XtraEditors.SpinEdit();
            this.inpKopie = new DevExpress.XtraEditors.SpinEdit();
            this.inpBoxNr = new DevExpress.XtraEditors.SpinEdit();
            this.inpOriginalTitel = new DevExpress.XtraEditors.TextEdit();
            this.inpFilmtitel = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBoxNr = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKopie = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSchauspieler = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInhalt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKommentar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGesehen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemJahr = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRegisseur = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFilmLinkLoaded = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSprache = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSubtitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGenre = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFSK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTonformat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMedium = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemQualitaet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBewertung = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFilmLaenge = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemOriginalTitel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFilmtitel = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWertung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTonformat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFSK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb2D3D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualitaet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMedium.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGenre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubtitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSprache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpRegisseur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFilmLinkLoaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpGesehen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKommentar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpInhalt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpSchauspieler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpFilmLaenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKopie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBoxNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpOriginalTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpFilmtitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBoxNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKopie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchauspieler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInhalt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKommentar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGesehen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegisseur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilmLinkLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubtitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGenre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTonformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQualitaet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBewertung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilmLaenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOriginalTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilmtitel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbWertung);
            this.layoutControl1.Controls.Add(this.cmbTonformat);
            this.layoutControl1.Controls.Add(this.cmbFSK);
            this.layoutControl1.Controls.Add(this.cmb2D3D);
            this.layoutControl1.Controls.Add(this.cmbQualitaet);
            this.layoutControl1.Controls.Add(this.cmbMedium);
            this.layoutControl1.Controls.Add(this.cmbGenre);
            this.layoutControl1.Controls.Add(this.cmbSubtitle);
            this.layoutControl1.Controls.Add(this.cmbSprache);
            this.layoutControl1.Controls.Add(this.inpRegisseur);
            this.layoutControl1.Controls.Add(this.inpJahr);
            this.layoutControl1.Controls.Add(this.btnGetFilmLink);
            this.layoutControl1.Controls.Add(this.picFilmLinkLoaded);
            this.layoutControl1.Controls.Add(this.inpGesehen);
            this.layoutControl1.Controls.Add(this.chkPrint);
            this.layoutControl1.Controls.Add(this.cmbLand);
            this.layoutControl1.Controls.Add(this.inpKommentar);
            this.layoutControl1.Controls.Add(this.inpInhalt);
            this.layoutControl1.Controls.Add(this.inpSchauspieler);
            this.layoutControl1.Controls.Add(this.inpBild);
            this.layoutControl1.Controls.Add(this.inpFilmLaenge);
            this.layoutControl1.Controls.Add(this.inpKopie);
            this.layoutControl1.Controls.Add(this.inpBoxNr);
            this.layoutControl1.Controls.Add(this.inpOriginalTitel);
            this.layoutControl1.Controls.Add(this.inpFilmtitel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1446, 151, 250, 350);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1162, 765);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbWertung
            // 
            this.cmbWertung.Location = new System.Drawing.Point(915, 724);
            this.cmbWertung.Name = "cmbWertung";
            this.cmbWertung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWertung.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbWertung.Properties.LargeImages = this.imageListRating;
            this.cmbWertung.Size = new System.Drawing.Size(208, 27);
            this.cmbWertung.StyleController = this.layoutControl1;
            this.cmbWertung.TabIndex = 69;
            this.cmbWertung.ToolTip = "Bewertung des Films.";
            this.cmbWertung.EditValueChanged += new System.EventHandler(this.cmbWertung_EditValueChanged);
            // 
            // imageListRating
            // 
            this.imageListRating.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListRating.ImageSize = new System.Drawing.Size(25, 25);
            this.imageListRating.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmbTonformat
            // 
            this.cmbTonformat.Location = new System.Drawing.Point(915, 412);
            this.cmbTonformat.Name = "cmbTonformat";
            this.cmbTonformat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTonformat.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbTonformat.Properties.LargeImages = this.imageListTonformat;
            this.cmbTonformat.Properties.Sorted = true;
            this.cmbTonformat.Size = new System.Drawing.Size(208, 24);
            this.cmbTonformat.StyleController = this.layoutControl1;
            this.cmbTonformat.TabIndex = 68;
            this.cmbTonformat.ToolTip = "Tonformat des Films.";
            this.cmbTonformat.EditValueChanged += new System.EventHandler(this.cmbTonformat_EditValueChanged);
            // 
            // imageListTonformat
            // 
            this.imageListTonformat.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListTonformat.ImageSize = new System.Drawing.Size(50, 22);
            this.imageListTonformat.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmbFSK
            // 
            this.cmbFSK.Location = new System.Drawing.Point(915, 522);
            this.cmbFSK.Name = "cmbFSK";
            this.cmbFSK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFSK.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbFSK.Properties.LargeImages = this.imageListFSK;
            this.cmbFSK.Size = new System.Drawing.Size(208, 42);
            this.cmbFSK.StyleController = this.layoutControl1;
            this.cmbFSK.TabIndex = 67;
            this.cmbFSK.ToolTip = "Altersfreigabe des Films.";
            this.cmbFSK.EditValueChanged += new System.EventHandler(this.cmbFSK_EditValueChanged);
            // 
            // imageListFSK
            // 
            this.imageListFSK.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListFSK.ImageSize = new System.Drawing.Size(40, 40);
            this.imageListFSK.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmb2D3D
            // 
            this.cmb2D3D.Location = new System.Drawing.Point(915, 682);
            this.cmb2D3D.Name = "cmb2D3D";
            this.cmb2D3D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb2D3D.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmb2D3D.Properties.LargeImages = this.imageList2D3D;
            this.cmb2D3D.Properties.Sorted = true;
            this.cmb2D3D.Size = new System.Drawing.Size(208, 34);
            this.cmb2D3D.StyleController = this.layoutControl1;
            this.cmb2D3D.TabIndex = 66;
            this.cmb2D3D.ToolTip = "Handelt es sich um einen 2D oder 3D Film ?";
            this.cmb2D3D.EditValueChanged += new System.EventHandler(this.cmb2D3D_EditValueChanged);
            // 
            // imageList2D3D
            // 
            this.imageList2D3D.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2D3D.ImageSize = new System.Drawing.Size(40, 32);
            this.imageList2D3D.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmbQualitaet
            // 
            this.cmbQualitaet.Location = new System.Drawing.Point(915, 632);
            this.cmbQualitaet.Name = "cmbQualitaet";
            this.cmbQualitaet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQualitaet.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbQualitaet.Properties.LargeImages = this.imageListQualitaet;
            this.cmbQualitaet.Properties.Sorted = true;
            this.cmbQualitaet.Size = new System.Drawing.Size(208, 42);
            this.cmbQualitaet.StyleController = this.layoutControl1;
            this.cmbQualitaet.TabIndex = 65;
            this.cmbQualitaet.ToolTip = "Qualität des Films.";
            this.cmbQualitaet.EditValueChanged += new System.EventHandler(this.cmbQuality_EditValueChanged);
            // 
            // imageListQualitaet
            // 
            this.imageListQualitaet.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListQualitaet.ImageSize = new System.Drawing.Size(44, 40);
            this.imageListQualitaet.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmbMedium
            // 
            this.cmbMedium.Location = new System.Drawing.Point(915, 582);
            this.cmbMedium.Name = "cmbMedium";
            this.cmbMedium.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMedium.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbMedium.Properties.LargeImages = this.imageListMedium;
            this.cmbMedium.Properties.Sorted = true;
            this.cmbMedium.Size = new System.Drawing.Size(208, 42);
            this.cmbMedium.StyleController = this.layoutControl1;
            this.cmbMedium.TabIndex = 64;
            this.cmbMedium.ToolTip = "Medium des Films.";
            this.cmbMedium.EditValueChanged += new System.EventHandler(this.cmbMedium_EditValueChanged);
            // 
            // imageListMedium
            // 
            this.imageListMedium.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListMedium.ImageSize = new System.Drawing.Size(40, 40);
            this.imageListMedium.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmbGenre
            // 
            this.cmbGenre.Location = new System.Drawing.Point(915, 472);
            this.cmbGenre.Name = "cmbGenre";
            this.cmbGenre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGenre.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbGenre.Properties.LargeImages = this.imageListGenre;
            this.cmbGenre.Properties.Sorted = true;
            this.cmbGenre.Size = new System.Drawing.Size(208, 42);
            this.cmbGenre.StyleController = this.layoutControl1;
            this.cmbGenre.TabIndex = 63;
            this.cmbGenre.ToolTip = "Genre des Films.";
            this.cmbGenre.EditValueChanged += new System.EventHandler(this.cmbGenre_EditValueChanged);
            // 
            // imageListGenre
            // 
            this.imageListGenre.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListGenre.ImageSize = new System.Drawing.Size(40, 40);
            this.imageListGenre.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmbSubtitle
            // 
            this.cmbSubtitle.Location = new System.Drawing.Point(915, 442);
            this.cmbSubtitle.Name = "cmbSubtitle";
            this.cmbSubtitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSubtitle.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbSubtitle.Properties.LargeImages = this.imageListSubtitle;
            this.cmbSubtitle.Properties.Sorted = true;
            this.cmbSubtitle.Size = new System.Drawing.Size(208, 22);
            this.cmbSubtitle.StyleController = this.layoutControl1;
            this.cmbSubtitle.TabIndex = 62;
            this.cmbSubtitle.ToolTip = "Untertitel des Films.";
            this.cmbSubtitle.EditValueChanged += new System.EventHandler(this.cmbSubtitle_EditValueChanged);
            // 
            // imageListSubtitle
            // 
            this.imageListSubtitle.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListSubtitle.ImageSize = new System.Drawing.Size(30, 20);
            this.imageListSubtitle.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmbSprache
            // 
            this.cmbSprache.Location = new System.Drawing.Point(915, 382);
            this.cmbSprache.Name = "cmbSprache";
            this.cmbSprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSprache.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbSprache.Properties.LargeImages = this.imageListSprache;
            this.cmbSprache.Properties.Sorted = true;
            this.cmbSprache.Size = new System.Drawing.Size(208, 22);
            this.cmbSprache.StyleController = this.layoutControl1;
            this.cmbSprache.TabIndex = 61;
            this.cmbSprache.ToolTip = "Sprache des Films.";
            this.cmbSprache.EditValueChanged += new System.EventHandler(this.cmbSprache_EditValueChanged);
            // 
            // imageListSprache
            // 
            this.imageListSprache.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListSprache.ImageSize = new System.Drawing.Size(30, 20);
            this.imageListSprache.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // inpRegisseur
            // 
            this.inpRegisseur.Location = new System.Drawing.Point(112, 166);
            this.inpRegisseur.Name = "inpRegisseur";
            this.inpRegisseur.Properties.MaxLength = 100;
            this.inpRegisseur.Size = new System.Drawing.Size(679, 20);
            this.inpRegisseur.StyleController = this.layoutControl1;
            this.inpRegisseur.TabIndex = 10;
            this.inpRegisseur.ToolTip = "Regisseur(e) des Films.";
            this.inpRegisseur.EditValueChanged += new System.EventHandler(this.inpRegisseur_EditValueChanged);
            // 
            // inpJahr
            // 
            this.inpJahr.Location = new System.Drawing.Point(112, 98);
            this.inpJahr.Name = "inpJahr";
            this.inpJahr.Size = new System.Drawing.Size(140, 20);
            this.inpJahr.StyleController = this.layoutControl1;
            this.inpJahr.TabIndex = 12;
            this.inpJahr.ToolTip = "Produktionsjahr(e) des Films.";
            this.inpJahr.EditValueChanged += new System.EventHandler(this.inpJahr_EditValueChanged);
            // 
            // btnGetFilmLink
            // 
            this.btnGetFilmLink.Image = global::Videola.Properties.Resources.bt_load_video;
            this.btnGetFilmLink.Location = new System.Drawing.Point(666, 128);
            this.btnGetFilmLink.Name = "btnGetFilmLink";
            this.btnGetFilmLink.Size = new System.Drawing.Size(78, 30);
            this.btnGetFilmLink.StyleController = this.layoutControl1;
            this.btnGetFilmLink.TabIndex = 51;
            this.btnGetFilmLink.Text = "Bearbeiten";
            this.btnGetFilmLink.ToolTip = "Bearbeiten des Filmlinks";
            this.btnGetFilmLink.Click += new System.EventHandler(this.btnGetFilmLink_Click);
            // 
            // picFilmLinkLoaded
            // 
            this.picFilmLinkLoaded.EditValue = global::Videola.Properties.Resources.btn_play_off;
            this.picFilmLinkLoaded.Location = new System.Drawing.Point(629, 128);
            this.picFilmLinkLoaded.MaximumSize = new System.Drawing.Size(40, 0);
            this.picFilmLinkLoaded.Name = "picFilmLinkLoaded";
            this.picFilmLinkLoaded.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picFilmLinkLoaded.Properties.Appearance.Options.UseBackColor = true;
            this.picFilmLinkLoaded.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picFilmLinkLoaded.Size = new System.Drawing.Size(26, 30);
            this.picFilmLinkLoaded.StyleController = this.layoutControl1;
            this.picFilmLinkLoaded.TabIndex = 60;
            this.picFilmLinkLoaded.Click += new System.EventHandler(this.picFilmLinkLoaded_Click);
            // 
            // inpGesehen
            // 
            this.inpGesehen.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpGesehen.Location = new System.Drawing.Point(371, 128);
            this.inpGesehen.Name = "inpGesehen";
            this.inpGesehen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpGesehen.Properties.DisplayFormat.FormatString = "0 Mal gesehen";
            this.inpGesehen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpGesehen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.inpGesehen.Size = new System.Drawing.Size(149, 20);
            this.inpGesehen.StyleController = this.layoutControl1;
            this.inpGesehen.TabIndex = 54;
            this.inpGesehen.ToolTip = "Dieses Feld zeigt an wie oft der Film schon gesehen wurde.";
            this.inpGesehen.EditValueChanged += new System.EventHandler(this.inpGesehen_EditValueChanged);
            // 
            // chkPrint
            // 
            this.chkPrint.EditValue = true;
            this.chkPrint.Location = new System.Drawing.Point(112, 128);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "";
            this.chkPrint.Size = new System.Drawing.Size(140, 19);
            this.chkPrint.StyleController = this.layoutControl1;
            this.chkPrint.TabIndex = 5;
            this.chkPrint.ToolTip = "Auswhählen ob Satz gedruckt werden soll";
            this.chkPrint.EditValueChanged += new System.EventHandler(this.chkPrint_EditValueChanged);
            // 
            // cmbLand
            // 
            this.cmbLand.Location = new System.Drawing.Point(372, 98);
            this.cmbLand.Name = "cmbLand";
            this.cmbLand.Properties.AutoHeight = false;
            this.cmbLand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLand.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbLand.Properties.LargeImages = this.imageListLand;
            this.cmbLand.Properties.Sorted = true;
            this.cmbLand.Size = new System.Drawing.Size(148, 22);
            this.cmbLand.StyleController = this.layoutControl1;
            this.cmbLand.TabIndex = 11;
            this.cmbLand.ToolTip = "Herstellungsland des Films.";
            this.cmbLand.EditValueChanged += new System.EventHandler(this.cmCategory_EditValueChanged);
            // 
            // imageListLand
            // 
            this.imageListLand.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListLand.ImageSize = new System.Drawing.Size(30, 20);
            this.imageListLand.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // inpKommentar
            // 
            this.inpKommentar.Location = new System.Drawing.Point(112, 736);
            this.inpKommentar.Name = "inpKommentar";
            this.inpKommentar.Size = new System.Drawing.Size(679, 20);
            this.inpKommentar.StyleController = this.layoutControl1;
            this.inpKommentar.TabIndex = 59;
            this.inpKommentar.ToolTip = "Bitte geben Sie den Kommentar zu Film ein, wenn gewünscht.";
            this.inpKommentar.EditValueChanged += new System.EventHandler(this.inpKommentar_EditValueChanged);
            // 
            // inpInhalt
            // 
            this.inpInhalt.Location = new System.Drawing.Point(14, 470);
            this.inpInhalt.Name = "inpInhalt";
            this.inpInhalt.Size = new System.Drawing.Size(777, 258);
            this.inpInhalt.StyleController = this.layoutControl1;
            this.inpInhalt.TabIndex = 13;
            this.inpInhalt.ToolTip = "Eingabe des Inhalts des Films.";
            this.inpInhalt.UseOptimizedRendering = true;
            this.inpInhalt.EditValueChanged += new System.EventHandler(this.inpInhalt_EditValueChanged);
            // 
            // inpSchauspieler
            // 
            this.inpSchauspieler.Location = new System.Drawing.Point(14, 219);
            this.inpSchauspieler.Name = "inpSchauspieler";
            this.inpSchauspieler.Size = new System.Drawing.Size(777, 218);
            this.inpSchauspieler.StyleController = this.layoutControl1;
            this.inpSchauspieler.TabIndex = 9;
            this.inpSchauspieler.ToolTip = "Eingabe der Schauspieler des Films.";
            this.inpSchauspieler.UseOptimizedRendering = true;
            this.inpSchauspieler.EditValueChanged += new System.EventHandler(this.inpActors_EditValueChanged);
            // 
            // inpBild
            // 
            this.inpBild.BackColor = System.Drawing.Color.Transparent;
            this.inpBild.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.inpBild.Image = global::Videola.Properties.Resources.icon_null;
            this.inpBild.Location = new System.Drawing.Point(812, 14);
            this.inpBild.Name = "inpBild";
            this.inpBild.Size = new System.Drawing.Size(316, 355);
            this.inpBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.inpBild.TabIndex = 24;
            this.inpBild.TabStop = false;
            // 
            // inpFilmLaenge
            // 
            this.inpFilmLaenge.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.inpFilmLaenge.Location = new System.Drawing.Point(629, 98);
            this.inpFilmLaenge.Name = "inpFilmLaenge";
            this.inpFilmLaenge.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.inpFilmLaenge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpFilmLaenge.Properties.DisplayFormat.FormatString = "0 Minuten";
            this.inpFilmLaenge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpFilmLaenge.Properties.EditFormat.FormatString = "0 Minuten";
            this.inpFilmLaenge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpFilmLaenge.Properties.IsFloatValue = false;
            this.inpFilmLaenge.Properties.Mask.EditMask = "f0";
            this.inpFilmLaenge.Properties.Mask.IgnoreMaskBlank = false;
            this.inpFilmLaenge.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.inpFilmLaenge.Properties.Tag = 0;
            this.inpFilmLaenge.Size = new System.Drawing.Size(127, 20);
            this.inpFilmLaenge.StyleController = this.layoutControl1;
            this.inpFilmLaenge.TabIndex = 14;
            this.inpFilmLaenge.ToolTip = "Länge des Films in Minuten";
            this.inpFilmLaenge.EditValueChanged += new System.EventHandler(this.inpFilmLaenge_EditValueChanged);
            // 
            // inpKopie
            // 
            this.inpKopie.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpKopie.Location = new System.Drawing.Point(372, 70);
            this.inpKopie.Name = "inpKopie";
            this.inpKopie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpKopie.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpKopie.Properties.Mask.EditMask = "f0";
            this.inpKopie.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.inpKopie.Size = new System.Drawing.Size(148, 20);
            this.inpKopie.StyleController = this.layoutControl1;
            this.inpKopie.TabIndex = 4;
            this.inpKopie.ToolTip = "Box der Kopie (Numerisch).";
            this.inpKopie.EditValueChanged += new System.EventHandler(this.inpKopie_EditValueChanged);
            // 
            // inpBoxNr
            // 
            this.inpBoxNr.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpBoxNr.Location = new System.Drawing.Point(112, 70);
            this.inpBoxNr.Name = "inpBoxNr";
            this.inpBoxNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpBoxNr.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpBoxNr.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpBoxNr.Properties.Mask.EditMask = "f0";
            this.inpBoxNr.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.inpBoxNr.Size = new System.Drawing.Size(140, 20);
            this.inpBoxNr.StyleController = this.layoutControl1;
            this.inpBoxNr.TabIndex = 3;
            this.inpBoxNr.ToolTip = "Box des Films (Numerisch)";
            this.inpBoxNr.EditValueChanged += new System.EventHandler(this.inpLagerOrt_EditValueChanged);
            // 
            // inpOriginalTitel
            // 
            this.inpOriginalTitel.Location = new System.Drawing.Point(112, 42);
            this.inpOriginalTitel.Name = "inpOriginalTitel";
            this.inpOriginalTitel.Properties.MaxLength = 100;
            this.inpOriginalTitel.Size = new System.Drawing.Size(679, 20);
            this.inpOriginalTitel.StyleController = this.layoutControl1;
            this.inpOriginalTitel.TabIndex = 2;
            this.inpOriginalTitel.ToolTip = "Originaltitel des Films.";
            this.inpOriginalTitel.EditValueChanged += new System.EventHandler(this.inpOrigTitle_EditValueChanged);
            // 
            // inpFilmtitel
            // 
            this.inpFilmtitel.Location = new System.Drawing.Point(112, 14);
            this.inpFilmtitel.Name = "inpFilmtitel";
            this.inpFilmtitel.Size = new System.Drawing.Size(679, 20);
            this.inpFilmtitel.StyleController = this.layoutControl1;
            this.inpFilmtitel.TabIndex = 58;
            this.inpFilmtitel.ToolTip = "Titel des Films.";
            this.inpFilmtitel.EditValueChanged += new System.EventHandler(this.inpName_EditValueChanged);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBoxNr,
            this.layoutControlItemKopie,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItemSchauspieler,
            this.layoutControlItemInhalt,
            this.layoutControlItemKommentar,
            this.layoutControlItemPrint,
            this.layoutControlItemGesehen,
            this.layoutControlItemJahr,
            this.layoutControlItemFilmLinkLoaded,
            this.layoutControlItemLand,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem1,
            this.emptySpaceItem4,
            this.layoutControlItem3,
            this.layoutControlItemFilmLaenge,
            this.emptySpaceItem3,
            this.layoutControlItemOriginalTitel,
            this.layoutControlItemFilmtitel,
            this.layoutControlItemRegisseur});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1145, 770);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItemBoxNr
            // 
            this.layoutControlItemBoxNr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemBoxNr.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemBoxNr.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemBoxNr.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemBoxNr.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemBoxNr.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemBoxNr.Control = this.inpBoxNr;
            this.layoutControlItemBoxNr.CustomizationFormText = "Box Nr.:";
            this.layoutControlItemBoxNr.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemBoxNr.MaxSize = new System.Drawing.Size(260, 28);
            this.layoutControlItemBoxNr.MinSize = new System.Drawing.Size(173, 1);
            this.layoutControlItemBoxNr.Name = "layoutControlItemBoxNr";
            this.layoutControlItemBoxNr.ShowInCustomizationForm = false;
            this.layoutControlItemBoxNr.Size = new System.Drawing.Size(249, 28);
            this.layoutControlItemBoxNr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBoxNr.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemBoxNr.Text = "  Box Nr.";
            this.layoutControlItemBoxNr.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemBoxNr.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemBoxNr.TextToControlDistance = 5;
            // 
            // layoutControlItemKopie
            // 
            this.layoutControlItemKopie.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemKopie.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemKopie.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemKopie.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemKopie.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemKopie.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemKopie.Control = this.inpKopie;
            this.layoutControlItemKopie.CustomizationFormText = "Kopie:";
            this.layoutControlItemKopie.Location = new System.Drawing.Point(249, 56);
            this.layoutControlItemKopie.MaxSize = new System.Drawing.Size(280, 0);
            this.layoutControlItemKopie.MinSize = new System.Drawing.Size(170, 28);
            this.layoutControlItemKopie.Name = "layoutControlItemKopie";
            this.layoutControlItemKopie.ShowInCustomizationForm = false;
            this.layoutControlItemKopie.Size = new System.Drawing.Size(268, 28);
            this.layoutControlItemKopie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKopie.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemKopie.Text = "  Kopie:";
            this.layoutControlItemKopie.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemKopie.TextSize = new System.Drawing.Size(104, 20);
            this.layoutControlItemKopie.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(788, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 750);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.inpBild;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(798, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(339, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(240, 363);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(327, 363);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemSchauspieler
            // 
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemSchauspieler.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemSchauspieler.Control = this.inpSchauspieler;
            this.layoutControlItemSchauspieler.CustomizationFormText = "Schauspieler:";
            this.layoutControlItemSchauspieler.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItemSchauspieler.MinSize = new System.Drawing.Size(104, 49);
            this.layoutControlItemSchauspieler.Name = "layoutControlItemSchauspieler";
            this.layoutControlItemSchauspieler.ShowInCustomizationForm = false;
            this.layoutControlItemSchauspieler.Size = new System.Drawing.Size(788, 251);
            this.layoutControlItemSchauspieler.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSchauspieler.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemSchauspieler.Text = "  Schauspieler:";
            this.layoutControlItemSchauspieler.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemSchauspieler.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemSchauspieler.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemSchauspieler.TextToControlDistance = 5;
            // 
            // layoutControlItemInhalt
            // 
            this.layoutControlItemInhalt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemInhalt.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemInhalt.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemInhalt.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemInhalt.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemInhalt.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemInhalt.Control = this.inpInhalt;
            this.layoutControlItemInhalt.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemInhalt.Location = new System.Drawing.Point(0, 431);
            this.layoutControlItemInhalt.MinSize = new System.Drawing.Size(104, 49);
            this.layoutControlItemInhalt.Name = "layoutControlItemInhalt";
            this.layoutControlItemInhalt.ShowInCustomizationForm = false;
            this.layoutControlItemInhalt.Size = new System.Drawing.Size(788, 291);
            this.layoutControlItemInhalt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInhalt.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemInhalt.Text = "  Inhalt:";
            this.layoutControlItemInhalt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemInhalt.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemInhalt.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemInhalt.TextToControlDistance = 5;
            this.layoutControlItemInhalt.TrimClientAreaToControl = false;
            // 
            // layoutControlItemKommentar
            // 
            this.layoutControlItemKommentar.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemKommentar.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemKommentar.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemKommentar.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemKommentar.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemKommentar.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemKommentar.Control = this.inpKommentar;
            this.layoutControlItemKommentar.CustomizationFormText = "Kommentar:";
            this.layoutControlItemKommentar.Location = new System.Drawing.Point(0, 722);
            this.layoutControlItemKommentar.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItemKommentar.MinSize = new System.Drawing.Size(128, 28);
            this.layoutControlItemKommentar.Name = "layoutControlItemKommentar";
            this.layoutControlItemKommentar.ShowInCustomizationForm = false;
            this.layoutControlItemKommentar.Size = new System.Drawing.Size(788, 28);
            this.layoutControlItemKommentar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKommentar.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemKommentar.Text = "  Kommentar:";
            this.layoutControlItemKommentar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemKommentar.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemKommentar.TextToControlDistance = 5;
            // 
            // layoutControlItemPrint
            // 
            this.layoutControlItemPrint.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemPrint.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemPrint.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemPrint.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemPrint.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemPrint.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemPrint.Control = this.chkPrint;
            this.layoutControlItemPrint.CustomizationFormText = "Ausdrucken:";
            this.layoutControlItemPrint.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItemPrint.MaxSize = new System.Drawing.Size(260, 28);
            this.layoutControlItemPrint.MinSize = new System.Drawing.Size(94, 28);
            this.layoutControlItemPrint.Name = "layoutControlItemPrint";
            this.layoutControlItemPrint.ShowInCustomizationForm = false;
            this.layoutControlItemPrint.Size = new System.Drawing.Size(249, 38);
            this.layoutControlItemPrint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPrint.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemPrint.Text = "  Film drucken:";
            this.layoutControlItemPrint.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPrint.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemPrint.TextToControlDistance = 5;
            // 
            // layoutControlItemGesehen
            // 
            this.layoutControlItemGesehen.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemGesehen.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemGesehen.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemGesehen.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemGesehen.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemGesehen.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemGesehen.Control = this.inpGesehen;
            this.layoutControlItemGesehen.CustomizationFormText = "Anzahl Gesehen:";
            this.layoutControlItemGesehen.ImageToTextDistance = 0;
            this.layoutControlItemGesehen.Location = new System.Drawing.Point(249, 114);
            this.layoutControlItemGesehen.MaxSize = new System.Drawing.Size(279, 28);
            this.layoutControlItemGesehen.MinSize = new System.Drawing.Size(169, 28);
            this.layoutControlItemGesehen.Name = "layoutControlItemGesehen";
            this.layoutControlItemGesehen.ShowInCustomizationForm = false;
            this.layoutControlItemGesehen.Size = new System.Drawing.Size(268, 38);
            this.layoutControlItemGesehen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGesehen.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemGesehen.Text = "  Film wurde:  ";
            this.layoutControlItemGesehen.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemGesehen.TextSize = new System.Drawing.Size(103, 20);
            this.layoutControlItemGesehen.TextToControlDistance = 5;
            this.layoutControlItemGesehen.TrimClientAreaToControl = false;
            // 
            // layoutControlItemJahr
            // 
            this.layoutControlItemJahr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemJahr.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemJahr.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemJahr.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemJahr.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemJahr.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemJahr.Control = this.inpJahr;
            this.layoutControlItemJahr.CustomizationFormText = "Jahr:";
            this.layoutControlItemJahr.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemJahr.MaxSize = new System.Drawing.Size(260, 0);
            this.layoutControlItemJahr.MinSize = new System.Drawing.Size(157, 28);
            this.layoutControlItemJahr.Name = "layoutControlItemJahr";
            this.layoutControlItemJahr.Size = new System.Drawing.Size(249, 30);
            this.layoutControlItemJahr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemJahr.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemJahr.Text = "  Jahr:";
            this.layoutControlItemJahr.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemJahr.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemJahr.TextToControlDistance = 5;
            // 
            // layoutControlItemRegisseur
            // 
            this.layoutControlItemRegisseur.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemRegisseur.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemRegisseur.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemRegisseur.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemRegisseur.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemRegisseur.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemRegisseur.Control = this.inpRegisseur;
            this.layoutControlItemRegisseur.CustomizationFormText = "Regisseur:";
            this.layoutControlItemRegisseur.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItemRegisseur.Name = "layoutControlItemRegisseur";
            this.layoutControlItemRegisseur.Size = new System.Drawing.Size(788, 28);
            this.layoutControlItemRegisseur.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemRegisseur.Text = "  Regisseur(e):";
            this.layoutControlItemRegisseur.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemRegisseur.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemRegisseur.TextToControlDistance = 5;
            // 
            // layoutControlItemFilmLinkLoaded
            // 
            this.layoutControlItemFilmLinkLoaded.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemFilmLinkLoaded.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemFilmLinkLoaded.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemFilmLinkLoaded.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemFilmLinkLoaded.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemFilmLinkLoaded.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemFilmLinkLoaded.Control = this.picFilmLinkLoaded;
            this.layoutControlItemFilmLinkLoaded.CustomizationFormText = "Filmlink:";
            this.layoutControlItemFilmLinkLoaded.Location = new System.Drawing.Point(517, 114);
            this.layoutControlItemFilmLinkLoaded.MaxSize = new System.Drawing.Size(135, 0);
            this.layoutControlItemFilmLinkLoaded.MinSize = new System.Drawing.Size(135, 38);
            this.layoutControlItemFilmLinkLoaded.Name = "layoutControlItemFilmLinkLoaded";
            this.layoutControlItemFilmLinkLoaded.Size = new System.Drawing.Size(135, 38);
            this.layoutControlItemFilmLinkLoaded.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFilmLinkLoaded.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemFilmLinkLoaded.Text = "  Filmlink:";
            this.layoutControlItemFilmLinkLoaded.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemFilmLinkLoaded.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemFilmLinkLoaded.TextToControlDistance = 5;
            this.layoutControlItemFilmLinkLoaded.TrimClientAreaToControl = false;
            // 
            // layoutControlItemLand
            // 
            this.layoutControlItemLand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemLand.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemLand.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemLand.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemLand.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemLand.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemLand.Control = this.cmbLand;
            this.layoutControlItemLand.CustomizationFormText = "Land:";
            this.layoutControlItemLand.Location = new System.Drawing.Point(249, 84);
            this.layoutControlItemLand.MaxSize = new System.Drawing.Size(280, 0);
            this.layoutControlItemLand.MinSize = new System.Drawing.Size(170, 30);
            this.layoutControlItemLand.Name = "layoutControlItemLand";
            this.layoutControlItemLand.ShowInCustomizationForm = false;
            this.layoutControlItemLand.Size = new System.Drawing.Size(268, 30);
            this.layoutControlItemLand.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLand.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemLand.Text = "  Land:";
            this.layoutControlItemLand.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemLand.TextSize = new System.Drawing.Size(104, 20);
            this.layoutControlItemLand.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSprache,
            this.layoutControlItemSubtitle,
            this.layoutControlItemGenre,
            this.layoutControlItemFSK,
            this.layoutControlItemTonformat});
            this.layoutControlGroup2.Location = new System.Drawing.Point(798, 363);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(327, 200);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemSprache
            // 
            this.layoutControlItemSprache.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemSprache.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemSprache.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemSprache.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemSprache.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemSprache.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemSprache.Control = this.cmbSprache;
            this.layoutControlItemSprache.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemSprache.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSprache.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItemSprache.MinSize = new System.Drawing.Size(113, 30);
            this.layoutControlItemSprache.Name = "layoutControlItemSprache";
            this.layoutControlItemSprache.Size = new System.Drawing.Size(317, 30);
            this.layoutControlItemSprache.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSprache.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemSprache.Text = "  Sprache:";
            this.layoutControlItemSprache.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemSprache.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemSprache.TextToControlDistance = 5;
            // 
            // layoutControlItemSubtitle
            // 
            this.layoutControlItemSubtitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemSubtitle.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemSubtitle.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemSubtitle.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemSubtitle.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemSubtitle.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemSubtitle.Control = this.cmbSubtitle;
            this.layoutControlItemSubtitle.CustomizationFormText = "  Untertitel";
            this.layoutControlItemSubtitle.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItemSubtitle.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItemSubtitle.MinSize = new System.Drawing.Size(159, 30);
            this.layoutControlItemSubtitle.Name = "layoutControlItemSubtitle";
            this.layoutControlItemSubtitle.Size = new System.Drawing.Size(317, 30);
            this.layoutControlItemSubtitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSubtitle.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemSubtitle.Text = "  Untertitel";
            this.layoutControlItemSubtitle.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemSubtitle.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemSubtitle.TextToControlDistance = 5;
            // 
            // layoutControlItemGenre
            // 
            this.layoutControlItemGenre.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemGenre.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemGenre.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemGenre.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemGenre.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemGenre.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemGenre.Control = this.cmbGenre;
            this.layoutControlItemGenre.CustomizationFormText = "  Genre:";
            this.layoutControlItemGenre.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItemGenre.Name = "layoutControlItemGenre";
            this.layoutControlItemGenre.Size = new System.Drawing.Size(317, 50);
            this.layoutControlItemGenre.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemGenre.Text = "  Genre:";
            this.layoutControlItemGenre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemGenre.TextSize = new System.Drawing.Size(93, 40);
            this.layoutControlItemGenre.TextToControlDistance = 5;
            // 
            // layoutControlItemFSK
            // 
            this.layoutControlItemFSK.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemFSK.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemFSK.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemFSK.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemFSK.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemFSK.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemFSK.Control = this.cmbFSK;
            this.layoutControlItemFSK.CustomizationFormText = "  FSK:";
            this.layoutControlItemFSK.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItemFSK.Name = "layoutControlItemFSK";
            this.layoutControlItemFSK.Size = new System.Drawing.Size(317, 50);
            this.layoutControlItemFSK.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemFSK.Text = "  FSK:";
            this.layoutControlItemFSK.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemFSK.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemFSK.TextToControlDistance = 5;
            // 
            // layoutControlItemTonformat
            // 
            this.layoutControlItemTonformat.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemTonformat.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemTonformat.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemTonformat.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemTonformat.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemTonformat.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemTonformat.Control = this.cmbTonformat;
            this.layoutControlItemTonformat.CustomizationFormText = "  Tonformat:";
            this.layoutControlItemTonformat.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemTonformat.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItemTonformat.MinSize = new System.Drawing.Size(1, 30);
            this.layoutControlItemTonformat.Name = "layoutControlItemTonformat";
            this.layoutControlItemTonformat.Size = new System.Drawing.Size(317, 30);
            this.layoutControlItemTonformat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTonformat.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemTonformat.Tag = "";
            this.layoutControlItemTonformat.Text = "  Tonformat:";
            this.layoutControlItemTonformat.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemTonformat.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemTonformat.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMedium,
            this.layoutControlItemQualitaet,
            this.layoutControlItem2,
            this.layoutControlItemBewertung});
            this.layoutControlGroup3.Location = new System.Drawing.Point(798, 563);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(327, 187);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItemMedium
            // 
            this.layoutControlItemMedium.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemMedium.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemMedium.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemMedium.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemMedium.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemMedium.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemMedium.Control = this.cmbMedium;
            this.layoutControlItemMedium.CustomizationFormText = "  Medium:";
            this.layoutControlItemMedium.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMedium.Name = "layoutControlItemMedium";
            this.layoutControlItemMedium.Size = new System.Drawing.Size(317, 50);
            this.layoutControlItemMedium.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemMedium.Text = "  Medium:";
            this.layoutControlItemMedium.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemMedium.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemMedium.TextToControlDistance = 5;
            // 
            // layoutControlItemQualitaet
            // 
            this.layoutControlItemQualitaet.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemQualitaet.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemQualitaet.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemQualitaet.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemQualitaet.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemQualitaet.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemQualitaet.Control = this.cmbQualitaet;
            this.layoutControlItemQualitaet.CustomizationFormText = "  Qualität:";
            this.layoutControlItemQualitaet.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemQualitaet.Name = "layoutControlItemQualitaet";
            this.layoutControlItemQualitaet.Size = new System.Drawing.Size(317, 50);
            this.layoutControlItemQualitaet.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemQualitaet.Text = "  Qualität:";
            this.layoutControlItemQualitaet.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemQualitaet.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemQualitaet.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItem2.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItem2.Control = this.cmb2D3D;
            this.layoutControlItem2.CustomizationFormText = "   2D oder 3D:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(317, 42);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItem2.Text = "   2D oder 3D:";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItemBewertung
            // 
            this.layoutControlItemBewertung.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemBewertung.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemBewertung.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemBewertung.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemBewertung.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemBewertung.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemBewertung.Control = this.cmbWertung;
            this.layoutControlItemBewertung.CustomizationFormText = "  Wertung:";
            this.layoutControlItemBewertung.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItemBewertung.Name = "layoutControlItemBewertung";
            this.layoutControlItemBewertung.Size = new System.Drawing.Size(317, 35);
            this.layoutControlItemBewertung.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemBewertung.Text = "  Bewertung:";
            this.layoutControlItemBewertung.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemBewertung.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItemBewertung.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(517, 56);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(271, 28);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(741, 114);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(47, 38);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnGetFilmLink;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(652, 114);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(131, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(85, 36);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(89, 38);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemFilmLaenge
            // 
            this.layoutControlItemFilmLaenge.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemFilmLaenge.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemFilmLaenge.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemFilmLaenge.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemFilmLaenge.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemFilmLaenge.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemFilmLaenge.Control = this.inpFilmLaenge;
            this.layoutControlItemFilmLaenge.CustomizationFormText = "Filmlänge:";
            this.layoutControlItemFilmLaenge.Location = new System.Drawing.Point(517, 84);
            this.layoutControlItemFilmLaenge.MaxSize = new System.Drawing.Size(260, 24);
            this.layoutControlItemFilmLaenge.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItemFilmLaenge.Name = "layoutControlItemFilmLaenge";
            this.layoutControlItemFilmLaenge.ShowInCustomizationForm = false;
            this.layoutControlItemFilmLaenge.Size = new System.Drawing.Size(236, 30);
            this.layoutControlItemFilmLaenge.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFilmLaenge.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemFilmLaenge.Text = "  Filmlänge:";
            this.layoutControlItemFilmLaenge.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemFilmLaenge.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemFilmLaenge.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(753, 84);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(35, 30);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemOriginalTitel
            // 
            this.layoutControlItemOriginalTitel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemOriginalTitel.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemOriginalTitel.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemOriginalTitel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemOriginalTitel.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemOriginalTitel.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemOriginalTitel.Control = this.inpOriginalTitel;
            this.layoutControlItemOriginalTitel.CustomizationFormText = "Original Titel:";
            this.layoutControlItemOriginalTitel.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemOriginalTitel.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItemOriginalTitel.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItemOriginalTitel.Name = "layoutControlItemOriginalTitel";
            this.layoutControlItemOriginalTitel.ShowInCustomizationForm = false;
            this.layoutControlItemOriginalTitel.Size = new System.Drawing.Size(788, 28);
            this.layoutControlItemOriginalTitel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemOriginalTitel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemOriginalTitel.Text = "  Original Titel:";
            this.layoutControlItemOriginalTitel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemOriginalTitel.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemOriginalTitel.TextToControlDistance = 5;
            // 
            // layoutControlItemFilmtitel
            // 
            this.layoutControlItemFilmtitel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemFilmtitel.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemFilmtitel.AppearanceItemCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.layoutControlItemFilmtitel.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItemFilmtitel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemFilmtitel.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemFilmtitel.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemFilmtitel.Control = this.inpFilmtitel;
            this.layoutControlItemFilmtitel.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemFilmtitel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFilmtitel.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItemFilmtitel.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItemFilmtitel.Name = "layoutControlItemFilmtitel";
            this.layoutControlItemFilmtitel.ShowInCustomizationForm = false;
            this.layoutControlItemFilmtitel.Size = new System.Drawing.Size(788, 28);
            this.layoutControlItemFilmtitel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFilmtitel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.layoutControlItemFilmtitel.Text = "  Filmtitel:";
            this.layoutControlItemFilmtitel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemFilmtitel.TextSize = new System.Drawing.Size(93, 20);
            this.layoutControlItemFilmtitel.TextToControlDistance = 5;
            // 
            // frmDetails
            // 
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1162, 765);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetails";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbWertung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTonformat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFSK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb2D3D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualitaet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMedium.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGenre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubtitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSprache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpRegisseur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFilmLinkLoaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpGesehen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKommentar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpInhalt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpSchauspieler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpFilmLaenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKopie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBoxNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpOriginalTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpFilmtitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBoxNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKopie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchauspieler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInhalt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKommentar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGesehen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegisseur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilmLinkLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubtitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGenre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTonformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQualitaet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBewertung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilmLaenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOriginalTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilmtitel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit inpFilmtitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilmtitel;
        private DevExpress.XtraEditors.TextEdit inpOriginalTitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOriginalTitel;
        private DevExpress.XtraEditors.SpinEdit inpBoxNr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBoxNr;
        private DevExpress.XtraEditors.SpinEdit inpKopie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKopie;
        private DevExpress.XtraEditors.SpinEdit inpFilmLaenge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilmLaenge;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.PictureBox inpBild;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MemoEdit inpSchauspieler;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchauspieler;
        private DevExpress.XtraEditors.MemoEdit inpInhalt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInhalt;
        private DevExpress.XtraEditors.TextEdit inpKommentar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKommentar;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLand;
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrint;
        private DevExpress.XtraEditors.SpinEdit inpGesehen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGesehen;
        private DevExpress.XtraEditors.PictureEdit picFilmLinkLoaded;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilmLinkLoaded;
        private DevExpress.XtraEditors.SimpleButton btnGetFilmLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit inpJahr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJahr;
        private DevExpress.XtraEditors.TextEdit inpRegisseur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegisseur;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.Windows.Forms.ImageList imageListRating;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ImageList imageListLand;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSprache;
        private System.Windows.Forms.ImageList imageListSprache;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSprache;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSubtitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSubtitle;
        private System.Windows.Forms.ImageList imageListSubtitle;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmb2D3D;
        private System.Windows.Forms.ImageList imageList2D3D;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbQualitaet;
        private System.Windows.Forms.ImageList imageListQualitaet;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMedium;
        private System.Windows.Forms.ImageList imageListMedium;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbGenre;
        private System.Windows.Forms.ImageList imageListGenre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGenre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMedium;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQualitaet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbFSK;
        private System.Windows.Forms.ImageList imageListFSK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFSK;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTonformat;
        private System.Windows.Forms.ImageList imageListTonformat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTonformat;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbWertung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBewertung;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
