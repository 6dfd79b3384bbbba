namespace Videola
{
    partial class FormSuchen
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnSuchen;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnAbbruch;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.ImageList ilLand;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl tabSuchen;
        private DevExpress.XtraTab.XtraTabPage tabSuche;
        private DevExpress.XtraEditors.SpinEdit inpLagerOrt;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSprache;
        private DevExpress.XtraEditors.SpinEdit inpMonate;
        private DevExpress.XtraEditors.TextEdit inpJahr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMedium;
        private DevExpress.XtraEditors.TextEdit inpOriginalTitel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGenre;
        private DevExpress.XtraEditors.TextEdit inpTitel;
        private DevExpress.XtraTab.XtraTabPage tabVollText;
        private DevExpress.XtraEditors.TextEdit inpVollTextSuchbegriff;
        private DevExpress.XtraEditors.CheckedListBoxControl chkFields;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit inpKopie;
        private DevExpress.XtraEditors.ComboBoxEdit cmbQualitaet;
        private System.Windows.Forms.ImageList ilBewertung;
        private System.Windows.Forms.ImageList ilFSK;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOriginalTitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGenre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQualitaet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLagerOrt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMonate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKopie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSprache;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJahr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMedium;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTonformat;
        private DevExpress.XtraEditors.ComboBoxEdit cmb2D3D;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLand;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFSK;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBewertung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSuchen));
            this.ilLand = new System.Windows.Forms.ImageList(this.components);
            this.btnSuchen = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbruch = new DevExpress.XtraEditors.SimpleButton();
            this.tabSuchen = new DevExpress.XtraTab.XtraTabControl();
            this.tabSuche = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbTonformat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb2D3D = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFSK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbBewertung = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inpTitel = new DevExpress.XtraEditors.TextEdit();
            this.inpKopie = new DevExpress.XtraEditors.SpinEdit();
            this.cmbSprache = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbQualitaet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inpOriginalTitel = new DevExpress.XtraEditors.TextEdit();
            this.inpLagerOrt = new DevExpress.XtraEditors.SpinEdit();
            this.inpJahr = new DevExpress.XtraEditors.TextEdit();
            this.inpMonate = new DevExpress.XtraEditors.SpinEdit();
            this.cmbMedium = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbGenre = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOriginalTitel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTitel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGenre = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemQualitaet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLagerOrt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMonate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKopie = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSprache = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemJahr = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMedium = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabVollText = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkFields = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.inpVollTextSuchbegriff = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ilFSK = new System.Windows.Forms.ImageList(this.components);
            this.ilBewertung = new System.Windows.Forms.ImageList(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabSuchen)).BeginInit();
            this.tabSuchen.SuspendLayout();
            this.tabSuche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTonformat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb2D3D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFSK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBewertung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKopie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSprache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualitaet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpOriginalTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLagerOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpMonate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMedium.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGenre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOriginalTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGenre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQualitaet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLagerOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKopie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.tabVollText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpVollTextSuchbegriff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // ilLand
            // 
            this.ilLand.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilLand.ImageSize = new System.Drawing.Size(30, 20);
            this.ilLand.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnSuchen
            // 
            this.btnSuchen.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSuchen.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSuchen.Appearance.Options.UseBackColor = true;
            this.btnSuchen.Appearance.Options.UseBorderColor = true;
            this.btnSuchen.Appearance.Options.UseTextOptions = true;
            this.btnSuchen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSuchen.ImageOptions.Image = global::Videola.Properties.Resources.btn_suchen;
            this.btnSuchen.Location = new System.Drawing.Point(5, 9);
            this.btnSuchen.LookAndFeel.SkinName = "Coffee";
            this.btnSuchen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(103, 32);
            this.btnSuchen.TabIndex = 9;
            this.btnSuchen.Text = "&Suchen";
            this.btnSuchen.ToolTip = "Starten der Suche.";
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            // 
            // btnReset
            // 
            this.btnReset.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnReset.Appearance.Options.UseBackColor = true;
            this.btnReset.Appearance.Options.UseBorderColor = true;
            this.btnReset.Appearance.Options.UseTextOptions = true;
            this.btnReset.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReset.ImageOptions.Image = global::Videola.Properties.Resources.btn_standard;
            this.btnReset.Location = new System.Drawing.Point(240, 9);
            this.btnReset.LookAndFeel.SkinName = "Coffee";
            this.btnReset.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(103, 32);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "&Zurücksetzen";
            this.btnReset.ToolTip = "Zurücksetzen der Suchbegriffe.";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAbbruch.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAbbruch.Appearance.Options.UseBackColor = true;
            this.btnAbbruch.Appearance.Options.UseBorderColor = true;
            this.btnAbbruch.Appearance.Options.UseTextOptions = true;
            this.btnAbbruch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbruch.ImageOptions.Image = global::Videola.Properties.Resources.btn_cancel;
            this.btnAbbruch.Location = new System.Drawing.Point(471, 9);
            this.btnAbbruch.LookAndFeel.SkinName = "Coffee";
            this.btnAbbruch.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(103, 32);
            this.btnAbbruch.TabIndex = 11;
            this.btnAbbruch.Text = "&Abbrechen";
            this.btnAbbruch.ToolTip = "Abbrechen der Suche.";
            this.btnAbbruch.Click += new System.EventHandler(this.btnAbbruch_Click);
            // 
            // tabSuchen
            // 
            this.tabSuchen.Location = new System.Drawing.Point(12, 12);
            this.tabSuchen.Name = "tabSuchen";
            this.tabSuchen.SelectedTabPage = this.tabSuche;
            this.tabSuchen.Size = new System.Drawing.Size(590, 314);
            this.tabSuchen.TabIndex = 5;
            this.tabSuchen.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSuche,
            this.tabVollText});
            // 
            // tabSuche
            // 
            this.tabSuche.Controls.Add(this.layoutControl2);
            this.tabSuche.Name = "tabSuche";
            this.tabSuche.Size = new System.Drawing.Size(588, 289);
            this.tabSuche.Text = "Suche";
            this.tabSuche.Tooltip = "Suchen innerhalb der Filmdatenbank.";
            this.tabSuche.VisibleChanged += new System.EventHandler(this.tabSuche_VisibleChanged);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.cmbTonformat);
            this.layoutControl2.Controls.Add(this.cmb2D3D);
            this.layoutControl2.Controls.Add(this.cmbLand);
            this.layoutControl2.Controls.Add(this.cmbFSK);
            this.layoutControl2.Controls.Add(this.cmbBewertung);
            this.layoutControl2.Controls.Add(this.inpTitel);
            this.layoutControl2.Controls.Add(this.inpKopie);
            this.layoutControl2.Controls.Add(this.cmbSprache);
            this.layoutControl2.Controls.Add(this.cmbQualitaet);
            this.layoutControl2.Controls.Add(this.inpOriginalTitel);
            this.layoutControl2.Controls.Add(this.inpLagerOrt);
            this.layoutControl2.Controls.Add(this.inpJahr);
            this.layoutControl2.Controls.Add(this.inpMonate);
            this.layoutControl2.Controls.Add(this.cmbMedium);
            this.layoutControl2.Controls.Add(this.cmbGenre);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(588, 289);
            this.layoutControl2.TabIndex = 14;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbTonformat
            // 
            this.cmbTonformat.Location = new System.Drawing.Point(119, 238);
            this.cmbTonformat.Name = "cmbTonformat";
            this.cmbTonformat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTonformat.Size = new System.Drawing.Size(184, 20);
            this.cmbTonformat.StyleController = this.layoutControl2;
            this.cmbTonformat.TabIndex = 18;
            this.cmbTonformat.ToolTip = "Suche nach Tonformat.";
            // 
            // cmb2D3D
            // 
            this.cmb2D3D.Location = new System.Drawing.Point(426, 210);
            this.cmb2D3D.Name = "cmb2D3D";
            this.cmb2D3D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb2D3D.Size = new System.Drawing.Size(148, 20);
            this.cmb2D3D.StyleController = this.layoutControl2;
            this.cmb2D3D.TabIndex = 17;
            this.cmb2D3D.ToolTip = "Suche nach 2D oder 3D Filmen.";
            // 
            // cmbLand
            // 
            this.cmbLand.Location = new System.Drawing.Point(119, 98);
            this.cmbLand.Name = "cmbLand";
            this.cmbLand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLand.Size = new System.Drawing.Size(184, 20);
            this.cmbLand.StyleController = this.layoutControl2;
            this.cmbLand.TabIndex = 16;
            this.cmbLand.ToolTip = "Suche nach Herstellungsland.";
            // 
            // cmbFSK
            // 
            this.cmbFSK.Location = new System.Drawing.Point(426, 126);
            this.cmbFSK.Name = "cmbFSK";
            this.cmbFSK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFSK.Size = new System.Drawing.Size(148, 20);
            this.cmbFSK.StyleController = this.layoutControl2;
            this.cmbFSK.TabIndex = 15;
            this.cmbFSK.ToolTip = "Suche nach FSK Freigabe.";
            // 
            // cmbBewertung
            // 
            this.cmbBewertung.Location = new System.Drawing.Point(119, 126);
            this.cmbBewertung.Name = "cmbBewertung";
            this.cmbBewertung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBewertung.Size = new System.Drawing.Size(184, 20);
            this.cmbBewertung.StyleController = this.layoutControl2;
            this.cmbBewertung.TabIndex = 14;
            this.cmbBewertung.ToolTip = "Suche nach Bewertung.";
            // 
            // inpTitel
            // 
            this.inpTitel.Location = new System.Drawing.Point(119, 14);
            this.inpTitel.Name = "inpTitel";
            this.inpTitel.Size = new System.Drawing.Size(455, 20);
            this.inpTitel.StyleController = this.layoutControl2;
            this.inpTitel.TabIndex = 0;
            this.inpTitel.ToolTip = "Suche nach Filmtitel.";
            // 
            // inpKopie
            // 
            this.inpKopie.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpKopie.Location = new System.Drawing.Point(426, 182);
            this.inpKopie.Name = "inpKopie";
            this.inpKopie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpKopie.Properties.DisplayFormat.FormatString = "0";
            this.inpKopie.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpKopie.Properties.EditFormat.FormatString = "0 Monate";
            this.inpKopie.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpKopie.Properties.Mask.EditMask = "n0";
            this.inpKopie.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.inpKopie.Size = new System.Drawing.Size(148, 20);
            this.inpKopie.StyleController = this.layoutControl2;
            this.inpKopie.TabIndex = 11;
            this.inpKopie.ToolTip = "Suche nach Lagerortkopie.";
            // 
            // cmbSprache
            // 
            this.cmbSprache.Location = new System.Drawing.Point(426, 154);
            this.cmbSprache.Name = "cmbSprache";
            this.cmbSprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSprache.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbSprache.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSprache.Size = new System.Drawing.Size(148, 20);
            this.cmbSprache.StyleController = this.layoutControl2;
            this.cmbSprache.TabIndex = 9;
            this.cmbSprache.ToolTip = "Suche nach Sprache.";
            // 
            // cmbQualitaet
            // 
            this.cmbQualitaet.Location = new System.Drawing.Point(119, 154);
            this.cmbQualitaet.Name = "cmbQualitaet";
            this.cmbQualitaet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQualitaet.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbQualitaet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbQualitaet.Size = new System.Drawing.Size(184, 20);
            this.cmbQualitaet.StyleController = this.layoutControl2;
            this.cmbQualitaet.TabIndex = 13;
            this.cmbQualitaet.ToolTip = "Suche nach Qualittät.";
            // 
            // inpOriginalTitel
            // 
            this.inpOriginalTitel.Location = new System.Drawing.Point(119, 42);
            this.inpOriginalTitel.Name = "inpOriginalTitel";
            this.inpOriginalTitel.Size = new System.Drawing.Size(455, 20);
            this.inpOriginalTitel.StyleController = this.layoutControl2;
            this.inpOriginalTitel.TabIndex = 1;
            this.inpOriginalTitel.ToolTip = "Suche nach Originaltitel.";
            // 
            // inpLagerOrt
            // 
            this.inpLagerOrt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpLagerOrt.Location = new System.Drawing.Point(119, 182);
            this.inpLagerOrt.Name = "inpLagerOrt";
            this.inpLagerOrt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpLagerOrt.Properties.DisplayFormat.FormatString = "0";
            this.inpLagerOrt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpLagerOrt.Properties.EditFormat.FormatString = "0 Monate";
            this.inpLagerOrt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpLagerOrt.Properties.Mask.EditMask = "n0";
            this.inpLagerOrt.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.inpLagerOrt.Size = new System.Drawing.Size(184, 20);
            this.inpLagerOrt.StyleController = this.layoutControl2;
            this.inpLagerOrt.TabIndex = 10;
            this.inpLagerOrt.ToolTip = "Suche nach Lagerort.";
            // 
            // inpJahr
            // 
            this.inpJahr.Location = new System.Drawing.Point(426, 98);
            this.inpJahr.Name = "inpJahr";
            this.inpJahr.Size = new System.Drawing.Size(148, 20);
            this.inpJahr.StyleController = this.layoutControl2;
            this.inpJahr.TabIndex = 5;
            this.inpJahr.ToolTip = "Suche nach Herstellungsjahr.";
            // 
            // inpMonate
            // 
            this.inpMonate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpMonate.Location = new System.Drawing.Point(119, 210);
            this.inpMonate.Name = "inpMonate";
            this.inpMonate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpMonate.Properties.DisplayFormat.FormatString = "0 Monate";
            this.inpMonate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpMonate.Properties.EditFormat.FormatString = "0 Monate";
            this.inpMonate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpMonate.Properties.Mask.EditMask = "n0";
            this.inpMonate.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.inpMonate.Size = new System.Drawing.Size(184, 20);
            this.inpMonate.StyleController = this.layoutControl2;
            this.inpMonate.TabIndex = 12;
            this.inpMonate.ToolTip = "Suche nach Aufnahme in Datenbank in Monaten";
            // 
            // cmbMedium
            // 
            this.cmbMedium.Location = new System.Drawing.Point(426, 70);
            this.cmbMedium.Name = "cmbMedium";
            this.cmbMedium.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMedium.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbMedium.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMedium.Size = new System.Drawing.Size(148, 20);
            this.cmbMedium.StyleController = this.layoutControl2;
            this.cmbMedium.TabIndex = 3;
            this.cmbMedium.ToolTip = "Suche nach Medium.";
            // 
            // cmbGenre
            // 
            this.cmbGenre.Location = new System.Drawing.Point(119, 70);
            this.cmbGenre.Name = "cmbGenre";
            this.cmbGenre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGenre.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cmbGenre.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGenre.Size = new System.Drawing.Size(184, 20);
            this.cmbGenre.StyleController = this.layoutControl2;
            this.cmbGenre.TabIndex = 2;
            this.cmbGenre.ToolTip = "Suche nach Genre.";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOriginalTitel,
            this.layoutControlItemTitel,
            this.layoutControlItemGenre,
            this.layoutControlItemQualitaet,
            this.layoutControlItemLagerOrt,
            this.layoutControlItemMonate,
            this.layoutControlItemKopie,
            this.layoutControlItemSprache,
            this.layoutControlItemJahr,
            this.layoutControlItemMedium,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(588, 289);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemOriginalTitel
            // 
            this.layoutControlItemOriginalTitel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemOriginalTitel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemOriginalTitel.Control = this.inpOriginalTitel;
            this.layoutControlItemOriginalTitel.CustomizationFormText = "  Originaltitel:";
            this.layoutControlItemOriginalTitel.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemOriginalTitel.Name = "layoutControlItemOriginalTitel";
            this.layoutControlItemOriginalTitel.Size = new System.Drawing.Size(568, 28);
            this.layoutControlItemOriginalTitel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemOriginalTitel.Text = "  Originaltitel:";
            this.layoutControlItemOriginalTitel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemOriginalTitel.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemOriginalTitel.TextToControlDistance = 5;
            // 
            // layoutControlItemTitel
            // 
            this.layoutControlItemTitel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemTitel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemTitel.Control = this.inpTitel;
            this.layoutControlItemTitel.CustomizationFormText = "  Titel:";
            this.layoutControlItemTitel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitel.Name = "layoutControlItemTitel";
            this.layoutControlItemTitel.Size = new System.Drawing.Size(568, 28);
            this.layoutControlItemTitel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemTitel.Text = "  Titel:";
            this.layoutControlItemTitel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemTitel.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemTitel.TextToControlDistance = 5;
            // 
            // layoutControlItemGenre
            // 
            this.layoutControlItemGenre.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemGenre.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemGenre.Control = this.cmbGenre;
            this.layoutControlItemGenre.CustomizationFormText = "  Genre:";
            this.layoutControlItemGenre.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemGenre.Name = "layoutControlItemGenre";
            this.layoutControlItemGenre.Size = new System.Drawing.Size(297, 28);
            this.layoutControlItemGenre.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemGenre.Text = "  Genre:";
            this.layoutControlItemGenre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemGenre.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemGenre.TextToControlDistance = 5;
            // 
            // layoutControlItemQualitaet
            // 
            this.layoutControlItemQualitaet.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemQualitaet.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemQualitaet.Control = this.cmbQualitaet;
            this.layoutControlItemQualitaet.CustomizationFormText = "  Qualität:";
            this.layoutControlItemQualitaet.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItemQualitaet.Name = "layoutControlItemQualitaet";
            this.layoutControlItemQualitaet.Size = new System.Drawing.Size(297, 28);
            this.layoutControlItemQualitaet.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemQualitaet.Text = "  Qualität:";
            this.layoutControlItemQualitaet.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemQualitaet.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemQualitaet.TextToControlDistance = 5;
            // 
            // layoutControlItemLagerOrt
            // 
            this.layoutControlItemLagerOrt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemLagerOrt.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemLagerOrt.Control = this.inpLagerOrt;
            this.layoutControlItemLagerOrt.CustomizationFormText = "  Box-Nr:";
            this.layoutControlItemLagerOrt.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemLagerOrt.Name = "layoutControlItemLagerOrt";
            this.layoutControlItemLagerOrt.Size = new System.Drawing.Size(297, 28);
            this.layoutControlItemLagerOrt.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemLagerOrt.Text = "  Box-Nr:";
            this.layoutControlItemLagerOrt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemLagerOrt.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemLagerOrt.TextToControlDistance = 5;
            // 
            // layoutControlItemMonate
            // 
            this.layoutControlItemMonate.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemMonate.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemMonate.Control = this.inpMonate;
            this.layoutControlItemMonate.CustomizationFormText = "  Eintrag erstellt:";
            this.layoutControlItemMonate.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItemMonate.Name = "layoutControlItemMonate";
            this.layoutControlItemMonate.Size = new System.Drawing.Size(297, 28);
            this.layoutControlItemMonate.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemMonate.Text = "  Eintrag erstellt:";
            this.layoutControlItemMonate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemMonate.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemMonate.TextToControlDistance = 5;
            // 
            // layoutControlItemKopie
            // 
            this.layoutControlItemKopie.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemKopie.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemKopie.Control = this.inpKopie;
            this.layoutControlItemKopie.CustomizationFormText = "  Kopie:";
            this.layoutControlItemKopie.Location = new System.Drawing.Point(307, 168);
            this.layoutControlItemKopie.Name = "layoutControlItemKopie";
            this.layoutControlItemKopie.Size = new System.Drawing.Size(261, 28);
            this.layoutControlItemKopie.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemKopie.Text = "  Kopie:";
            this.layoutControlItemKopie.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemKopie.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemKopie.TextToControlDistance = 5;
            // 
            // layoutControlItemSprache
            // 
            this.layoutControlItemSprache.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemSprache.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemSprache.Control = this.cmbSprache;
            this.layoutControlItemSprache.CustomizationFormText = "  Sprache:";
            this.layoutControlItemSprache.Location = new System.Drawing.Point(307, 140);
            this.layoutControlItemSprache.Name = "layoutControlItemSprache";
            this.layoutControlItemSprache.Size = new System.Drawing.Size(261, 28);
            this.layoutControlItemSprache.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemSprache.Text = "  Sprache:";
            this.layoutControlItemSprache.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemSprache.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemSprache.TextToControlDistance = 5;
            // 
            // layoutControlItemJahr
            // 
            this.layoutControlItemJahr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemJahr.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemJahr.Control = this.inpJahr;
            this.layoutControlItemJahr.CustomizationFormText = "  Jahr:";
            this.layoutControlItemJahr.Location = new System.Drawing.Point(307, 84);
            this.layoutControlItemJahr.Name = "layoutControlItemJahr";
            this.layoutControlItemJahr.Size = new System.Drawing.Size(261, 28);
            this.layoutControlItemJahr.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemJahr.Text = "  Jahr:";
            this.layoutControlItemJahr.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemJahr.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemJahr.TextToControlDistance = 5;
            // 
            // layoutControlItemMedium
            // 
            this.layoutControlItemMedium.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemMedium.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemMedium.Control = this.cmbMedium;
            this.layoutControlItemMedium.CustomizationFormText = "  Medium:";
            this.layoutControlItemMedium.Location = new System.Drawing.Point(307, 56);
            this.layoutControlItemMedium.Name = "layoutControlItemMedium";
            this.layoutControlItemMedium.Size = new System.Drawing.Size(261, 28);
            this.layoutControlItemMedium.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemMedium.Text = "  Medium:";
            this.layoutControlItemMedium.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemMedium.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItemMedium.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(307, 224);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(261, 45);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(297, 56);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 213);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.cmbBewertung;
            this.layoutControlItem4.CustomizationFormText = "  Bewertung:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(297, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem4.Text = "  Bewertung:";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.cmbFSK;
            this.layoutControlItem7.CustomizationFormText = "  FSK:";
            this.layoutControlItem7.Location = new System.Drawing.Point(307, 112);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(261, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "  FSK:";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.cmbLand;
            this.layoutControlItem8.CustomizationFormText = "  Land:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(297, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Text = "  Land:";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.cmb2D3D;
            this.layoutControlItem9.CustomizationFormText = "  2D oder 3D:";
            this.layoutControlItem9.Location = new System.Drawing.Point(307, 196);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(261, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem9.Text = "  2D oder 3D:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.cmbTonformat;
            this.layoutControlItem10.CustomizationFormText = "  Tonformat:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(297, 45);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem10.Text = "  Tonformat:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // tabVollText
            // 
            this.tabVollText.Controls.Add(this.layoutControl3);
            this.tabVollText.Name = "tabVollText";
            this.tabVollText.Size = new System.Drawing.Size(588, 289);
            this.tabVollText.Text = "Volltextsuche";
            this.tabVollText.Tooltip = "Volltextsuche in den Textfeldern der Filmdatenbank.";
            this.tabVollText.VisibleChanged += new System.EventHandler(this.tabVollText_VisibleChanged);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.labelControl1);
            this.layoutControl3.Controls.Add(this.chkFields);
            this.layoutControl3.Controls.Add(this.inpVollTextSuchbegriff);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(816, 167, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(588, 289);
            this.layoutControl3.TabIndex = 3;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(17, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(274, 137);
            this.labelControl1.StyleController = this.layoutControl3;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Bitte geben Sie ein Stichwort ein, nachdem Sie in den ausgwählten Textfeldern der Datenbank suchen wollen. Wählen Sie in der nebenstehenden Auswahlbox die Felder aus, in denen Sie suchen wollen!";
            // 
            // chkFields
            // 
            this.chkFields.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.chkFields.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Titel", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Orignaltitel", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Schauspieler", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Regisseur", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Inhalt", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Kommentar", System.Windows.Forms.CheckState.Checked)});
            this.chkFields.Location = new System.Drawing.Point(303, 36);
            this.chkFields.Name = "chkFields";
            this.chkFields.Size = new System.Drawing.Size(273, 141);
            this.chkFields.StyleController = this.layoutControl3;
            this.chkFields.TabIndex = 1;
            // 
            // inpVollTextSuchbegriff
            // 
            this.inpVollTextSuchbegriff.Location = new System.Drawing.Point(99, 215);
            this.inpVollTextSuchbegriff.Name = "inpVollTextSuchbegriff";
            this.inpVollTextSuchbegriff.Size = new System.Drawing.Size(475, 20);
            this.inpVollTextSuchbegriff.StyleController = this.layoutControl3;
            this.inpVollTextSuchbegriff.TabIndex = 0;
            this.inpVollTextSuchbegriff.ToolTip = "Bitte geben Sie den Suchbegriff ein nachdem Sie suchen möchten.";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.emptySpaceItem3,
            this.layoutControlItem6,
            this.emptySpaceItem4,
            this.emptySpaceItem5});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(588, 289);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkFields;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(291, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(277, 145);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.inpVollTextSuchbegriff;
            this.layoutControlItem5.CustomizationFormText = "  Suchbegriff:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(568, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem5.Text = "  Suchbegriff:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 229);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(568, 40);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(14, 17);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(291, 145);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 8, 2, 2);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(568, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 169);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(568, 32);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ilFSK
            // 
            this.ilFSK.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilFSK.ImageSize = new System.Drawing.Size(30, 30);
            this.ilFSK.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilBewertung
            // 
            this.ilBewertung.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilBewertung.ImageSize = new System.Drawing.Size(30, 30);
            this.ilBewertung.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.tabSuchen);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(614, 392);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAbbruch);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.btnSuchen);
            this.panelControl1.Location = new System.Drawing.Point(12, 330);
            this.panelControl1.MinimumSize = new System.Drawing.Size(0, 50);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(590, 50);
            this.panelControl1.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(614, 392);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AllowHotTrack = false;
            this.layoutControlItem1.Control = this.tabSuchen;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(594, 318);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 318);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 54);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 54);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(594, 54);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Rounded = true;
            // 
            // FormSuchen
            // 
            this.AcceptButton = this.btnSuchen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnAbbruch;
            this.ClientSize = new System.Drawing.Size(614, 392);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormSuchen.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSuchen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Suchen und Filtern";
            this.Activated += new System.EventHandler(this.frmSuchen_Activated);
            this.Load += new System.EventHandler(this.frmSuchen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabSuchen)).EndInit();
            this.tabSuchen.ResumeLayout(false);
            this.tabSuche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTonformat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb2D3D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFSK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBewertung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKopie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSprache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualitaet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpOriginalTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLagerOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpMonate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMedium.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGenre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOriginalTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGenre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQualitaet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLagerOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMonate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKopie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.tabVollText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpVollTextSuchbegriff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
