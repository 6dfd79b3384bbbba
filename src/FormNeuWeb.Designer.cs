namespace Videola
{
    partial class FormNeuWeb
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNeuWeb));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.grpVorschau = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.inpKopie = new DevExpress.XtraEditors.SpinEdit();
            this.inpLagerort = new DevExpress.XtraEditors.SpinEdit();
            this.inpSprache = new DevExpress.XtraEditors.TextEdit();
            this.inpUntertitel = new DevExpress.XtraEditors.TextEdit();
            this.inpLaufzeit = new DevExpress.XtraEditors.TextEdit();
            this.inpFSK = new DevExpress.XtraEditors.TextEdit();
            this.inpGenre = new DevExpress.XtraEditors.TextEdit();
            this.inpJahr = new DevExpress.XtraEditors.TextEdit();
            this.inpLand = new DevExpress.XtraEditors.TextEdit();
            this.inpOriginaltitel = new DevExpress.XtraEditors.TextEdit();
            this.inpRegisseur = new DevExpress.XtraEditors.TextEdit();
            this.memoSchauspieler = new DevExpress.XtraEditors.MemoEdit();
            this.memoInhalt = new DevExpress.XtraEditors.MemoEdit();
            this.picPoster = new DevExpress.XtraEditors.PictureEdit();
            this.labTitel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutInhalt = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSchauspieler = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutRegisseur = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOriginaltitel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHerstellung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutLaufzeit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTonformat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutUntertitel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFSK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGenre = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutLagerort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grpResultate = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.grdResultate = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.F_UID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditFSK = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.F_FILMTITEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_LAND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_JAHR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_FSK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpSuchbegriff = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.inpSuchbegriff = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSuchen = new DevExpress.XtraEditors.SimpleButton();
            this.btnUebernehmen = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVorschau)).BeginInit();
            this.grpVorschau.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inpKopie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLagerort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpSprache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpUntertitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLaufzeit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpFSK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpGenre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpOriginaltitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpRegisseur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSchauspieler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInhalt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPoster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInhalt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSchauspieler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRegisseur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOriginaltitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHerstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLaufzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTonformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUntertitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGenre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLagerort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResultate)).BeginInit();
            this.grpResultate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditFSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSuchbegriff)).BeginInit();
            this.grpSuchbegriff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inpSuchbegriff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grpVorschau);
            this.layoutControl1.Controls.Add(this.grpResultate);
            this.layoutControl1.Controls.Add(this.grpSuchbegriff);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1006, 671);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // grpVorschau
            // 
            this.grpVorschau.Controls.Add(this.layoutControl4);
            this.grpVorschau.Location = new System.Drawing.Point(476, 12);
            this.grpVorschau.Name = "grpVorschau";
            this.grpVorschau.Size = new System.Drawing.Size(518, 647);
            this.grpVorschau.TabIndex = 7;
            this.grpVorschau.Text = "Vorschau";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.inpKopie);
            this.layoutControl4.Controls.Add(this.inpLagerort);
            this.layoutControl4.Controls.Add(this.inpSprache);
            this.layoutControl4.Controls.Add(this.inpUntertitel);
            this.layoutControl4.Controls.Add(this.inpLaufzeit);
            this.layoutControl4.Controls.Add(this.inpFSK);
            this.layoutControl4.Controls.Add(this.inpGenre);
            this.layoutControl4.Controls.Add(this.inpJahr);
            this.layoutControl4.Controls.Add(this.inpLand);
            this.layoutControl4.Controls.Add(this.inpOriginaltitel);
            this.layoutControl4.Controls.Add(this.inpRegisseur);
            this.layoutControl4.Controls.Add(this.memoSchauspieler);
            this.layoutControl4.Controls.Add(this.memoInhalt);
            this.layoutControl4.Controls.Add(this.picPoster);
            this.layoutControl4.Controls.Add(this.labTitel);
            this.layoutControl4.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 23);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(979, 445, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(514, 622);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // inpKopie
            // 
            this.inpKopie.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpKopie.Location = new System.Drawing.Point(251, 35);
            this.inpKopie.Name = "inpKopie";
            this.inpKopie.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.inpKopie.Properties.Appearance.Options.UseBackColor = true;
            this.inpKopie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpKopie.Properties.DisplayFormat.FormatString = "f0";
            this.inpKopie.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpKopie.Properties.EditFormat.FormatString = "f0";
            this.inpKopie.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpKopie.Properties.Mask.EditMask = "f0";
            this.inpKopie.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.inpKopie.Size = new System.Drawing.Size(88, 20);
            this.inpKopie.StyleController = this.layoutControl4;
            this.inpKopie.TabIndex = 20;
            this.inpKopie.ToolTip = "Geben Sie die gewünschte Kopienummer für den aufzunehmenden Film ein.";
            // 
            // inpLagerort
            // 
            this.inpLagerort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpLagerort.Location = new System.Drawing.Point(91, 35);
            this.inpLagerort.Name = "inpLagerort";
            this.inpLagerort.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.inpLagerort.Properties.Appearance.Options.UseBackColor = true;
            this.inpLagerort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpLagerort.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpLagerort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpLagerort.Properties.Mask.EditMask = "f0";
            this.inpLagerort.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.inpLagerort.Size = new System.Drawing.Size(74, 20);
            this.inpLagerort.StyleController = this.layoutControl4;
            this.inpLagerort.TabIndex = 9;
            this.inpLagerort.ToolTip = "Geben Sie die gewünschte Lagerortnummer für den aufzunehmenden Film ein.";
            // 
            // inpSprache
            // 
            this.inpSprache.Location = new System.Drawing.Point(15, 350);
            this.inpSprache.Name = "inpSprache";
            this.inpSprache.Properties.ReadOnly = true;
            this.inpSprache.Size = new System.Drawing.Size(235, 20);
            this.inpSprache.StyleController = this.layoutControl4;
            this.inpSprache.TabIndex = 18;
            // 
            // inpUntertitel
            // 
            this.inpUntertitel.Location = new System.Drawing.Point(260, 350);
            this.inpUntertitel.Name = "inpUntertitel";
            this.inpUntertitel.Properties.ReadOnly = true;
            this.inpUntertitel.Size = new System.Drawing.Size(239, 20);
            this.inpUntertitel.StyleController = this.layoutControl4;
            this.inpUntertitel.TabIndex = 16;
            // 
            // inpLaufzeit
            // 
            this.inpLaufzeit.Location = new System.Drawing.Point(15, 273);
            this.inpLaufzeit.Name = "inpLaufzeit";
            this.inpLaufzeit.Properties.AdvancedModeOptions.Label = "Laufzeit";
            this.inpLaufzeit.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.inpLaufzeit.Properties.AutoHeight = false;
            this.inpLaufzeit.Properties.DisplayFormat.FormatString = "0 Minuten";
            this.inpLaufzeit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpLaufzeit.Properties.EditFormat.FormatString = "0 Minuten";
            this.inpLaufzeit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpLaufzeit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.inpLaufzeit.Properties.MaskSettings.Set("ignoreMaskBlank", false);
            this.inpLaufzeit.Properties.ReadOnly = true;
            this.inpLaufzeit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.inpLaufzeit.Size = new System.Drawing.Size(235, 45);
            this.inpLaufzeit.StyleController = this.layoutControl4;
            this.inpLaufzeit.TabIndex = 15;
            // 
            // inpFSK
            // 
            this.inpFSK.Location = new System.Drawing.Point(260, 298);
            this.inpFSK.Name = "inpFSK";
            this.inpFSK.Properties.ReadOnly = true;
            this.inpFSK.Size = new System.Drawing.Size(239, 20);
            this.inpFSK.StyleController = this.layoutControl4;
            this.inpFSK.TabIndex = 14;
            // 
            // inpGenre
            // 
            this.inpGenre.Location = new System.Drawing.Point(15, 244);
            this.inpGenre.Name = "inpGenre";
            this.inpGenre.Properties.ReadOnly = true;
            this.inpGenre.Size = new System.Drawing.Size(151, 20);
            this.inpGenre.StyleController = this.layoutControl4;
            this.inpGenre.TabIndex = 13;
            // 
            // inpJahr
            // 
            this.inpJahr.Location = new System.Drawing.Point(176, 192);
            this.inpJahr.Name = "inpJahr";
            this.inpJahr.Properties.ReadOnly = true;
            this.inpJahr.Size = new System.Drawing.Size(165, 20);
            this.inpJahr.StyleController = this.layoutControl4;
            this.inpJahr.TabIndex = 12;
            // 
            // inpLand
            // 
            this.inpLand.Location = new System.Drawing.Point(15, 192);
            this.inpLand.Name = "inpLand";
            this.inpLand.Properties.ReadOnly = true;
            this.inpLand.Size = new System.Drawing.Size(151, 20);
            this.inpLand.StyleController = this.layoutControl4;
            this.inpLand.TabIndex = 11;
            // 
            // inpOriginaltitel
            // 
            this.inpOriginaltitel.Location = new System.Drawing.Point(15, 88);
            this.inpOriginaltitel.Name = "inpOriginaltitel";
            this.inpOriginaltitel.Properties.ReadOnly = true;
            this.inpOriginaltitel.Size = new System.Drawing.Size(324, 20);
            this.inpOriginaltitel.StyleController = this.layoutControl4;
            this.inpOriginaltitel.TabIndex = 10;
            // 
            // inpRegisseur
            // 
            this.inpRegisseur.Location = new System.Drawing.Point(15, 140);
            this.inpRegisseur.Name = "inpRegisseur";
            this.inpRegisseur.Properties.ReadOnly = true;
            this.inpRegisseur.Size = new System.Drawing.Size(324, 20);
            this.inpRegisseur.StyleController = this.layoutControl4;
            this.inpRegisseur.TabIndex = 9;
            // 
            // memoSchauspieler
            // 
            this.memoSchauspieler.Location = new System.Drawing.Point(15, 402);
            this.memoSchauspieler.Name = "memoSchauspieler";
            this.memoSchauspieler.Properties.ReadOnly = true;
            this.memoSchauspieler.Size = new System.Drawing.Size(484, 57);
            this.memoSchauspieler.StyleController = this.layoutControl4;
            this.memoSchauspieler.TabIndex = 7;
            // 
            // memoInhalt
            // 
            this.memoInhalt.Location = new System.Drawing.Point(15, 493);
            this.memoInhalt.Name = "memoInhalt";
            this.memoInhalt.Properties.ReadOnly = true;
            this.memoInhalt.Size = new System.Drawing.Size(484, 114);
            this.memoInhalt.StyleController = this.layoutControl4;
            this.memoInhalt.TabIndex = 5;
            // 
            // picPoster
            // 
            this.picPoster.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picPoster.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picPoster.Location = new System.Drawing.Point(350, 35);
            this.picPoster.Name = "picPoster";
            this.picPoster.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.picPoster.Properties.ReadOnly = true;
            this.picPoster.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picPoster.Size = new System.Drawing.Size(152, 207);
            this.picPoster.StyleController = this.layoutControl4;
            this.picPoster.TabIndex = 8;
            // 
            // labTitel
            // 
            this.labTitel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labTitel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTitel.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labTitel.Appearance.Options.UseFont = true;
            this.labTitel.Appearance.Options.UseForeColor = true;
            this.labTitel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labTitel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.labTitel.Location = new System.Drawing.Point(12, 12);
            this.labTitel.Name = "labTitel";
            this.labTitel.Size = new System.Drawing.Size(490, 19);
            this.labTitel.StyleController = this.layoutControl4;
            this.labTitel.TabIndex = 6;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutInhalt,
            this.layoutControlItem10,
            this.layoutSchauspieler,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutRegisseur,
            this.layoutOriginaltitel,
            this.layoutHerstellung,
            this.layoutControlItem13,
            this.emptySpaceItem3,
            this.layoutLaufzeit,
            this.layoutTonformat,
            this.layoutUntertitel,
            this.layoutFSK,
            this.layoutControlItem12,
            this.emptySpaceItem4,
            this.layoutGenre,
            this.emptySpaceItem5,
            this.layoutLagerort,
            this.layoutControlItem11,
            this.emptySpaceItem6});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(514, 622);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutInhalt
            // 
            this.layoutInhalt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutInhalt.AppearanceItemCaption.Options.UseFont = true;
            this.layoutInhalt.Control = this.memoInhalt;
            this.layoutInhalt.CustomizationFormText = "Inhalt";
            this.layoutInhalt.Location = new System.Drawing.Point(0, 456);
            this.layoutInhalt.Name = "layoutInhalt";
            this.layoutInhalt.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutInhalt.Size = new System.Drawing.Size(494, 146);
            this.layoutInhalt.Text = "  Inhalt:";
            this.layoutInhalt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutInhalt.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutInhalt.TextSize = new System.Drawing.Size(113, 20);
            this.layoutInhalt.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labTitel;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(494, 23);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutSchauspieler
            // 
            this.layoutSchauspieler.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutSchauspieler.AppearanceItemCaption.Options.UseFont = true;
            this.layoutSchauspieler.Control = this.memoSchauspieler;
            this.layoutSchauspieler.CustomizationFormText = "Schauspieler";
            this.layoutSchauspieler.Location = new System.Drawing.Point(0, 365);
            this.layoutSchauspieler.Name = "layoutSchauspieler";
            this.layoutSchauspieler.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutSchauspieler.Size = new System.Drawing.Size(494, 89);
            this.layoutSchauspieler.Text = "  Schauspieler:";
            this.layoutSchauspieler.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutSchauspieler.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutSchauspieler.TextSize = new System.Drawing.Size(113, 20);
            this.layoutSchauspieler.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 454);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(494, 2);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(334, 23);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(2, 132);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutRegisseur
            // 
            this.layoutRegisseur.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutRegisseur.AppearanceItemCaption.Options.UseFont = true;
            this.layoutRegisseur.Control = this.inpRegisseur;
            this.layoutRegisseur.CustomizationFormText = "Regisseur";
            this.layoutRegisseur.Location = new System.Drawing.Point(0, 103);
            this.layoutRegisseur.Name = "layoutRegisseur";
            this.layoutRegisseur.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutRegisseur.Size = new System.Drawing.Size(334, 52);
            this.layoutRegisseur.Text = "  Regisseur(e):";
            this.layoutRegisseur.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutRegisseur.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutRegisseur.TextSize = new System.Drawing.Size(113, 20);
            this.layoutRegisseur.TextToControlDistance = 5;
            // 
            // layoutOriginaltitel
            // 
            this.layoutOriginaltitel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutOriginaltitel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutOriginaltitel.Control = this.inpOriginaltitel;
            this.layoutOriginaltitel.CustomizationFormText = "Originaltitel";
            this.layoutOriginaltitel.Location = new System.Drawing.Point(0, 51);
            this.layoutOriginaltitel.Name = "layoutOriginaltitel";
            this.layoutOriginaltitel.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutOriginaltitel.Size = new System.Drawing.Size(334, 52);
            this.layoutOriginaltitel.Text = "  Originaltitel:";
            this.layoutOriginaltitel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutOriginaltitel.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOriginaltitel.TextSize = new System.Drawing.Size(113, 20);
            this.layoutOriginaltitel.TextToControlDistance = 5;
            // 
            // layoutHerstellung
            // 
            this.layoutHerstellung.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutHerstellung.AppearanceItemCaption.Options.UseFont = true;
            this.layoutHerstellung.Control = this.inpLand;
            this.layoutHerstellung.CustomizationFormText = "Herstellung (Land/Jahr)";
            this.layoutHerstellung.Location = new System.Drawing.Point(0, 155);
            this.layoutHerstellung.Name = "layoutHerstellung";
            this.layoutHerstellung.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutHerstellung.Size = new System.Drawing.Size(161, 52);
            this.layoutHerstellung.Text = "  Herstellungsland:";
            this.layoutHerstellung.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutHerstellung.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutHerstellung.TextSize = new System.Drawing.Size(113, 20);
            this.layoutHerstellung.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.inpJahr;
            this.layoutControlItem13.CustomizationFormText = " ";
            this.layoutControlItem13.Location = new System.Drawing.Point(161, 155);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutControlItem13.Size = new System.Drawing.Size(175, 52);
            this.layoutControlItem13.Text = "  Herstellungsjahr:";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(113, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 259);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(494, 2);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutLaufzeit
            // 
            this.layoutLaufzeit.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutLaufzeit.AppearanceItemCaption.Options.UseFont = true;
            this.layoutLaufzeit.Control = this.inpLaufzeit;
            this.layoutLaufzeit.CustomizationFormText = "  Laufzeit:";
            this.layoutLaufzeit.Location = new System.Drawing.Point(0, 261);
            this.layoutLaufzeit.Name = "layoutLaufzeit";
            this.layoutLaufzeit.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutLaufzeit.Size = new System.Drawing.Size(245, 52);
            this.layoutLaufzeit.Text = "  Laufzeit:";
            this.layoutLaufzeit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutLaufzeit.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutLaufzeit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutLaufzeit.TextToControlDistance = 0;
            this.layoutLaufzeit.TextVisible = false;
            // 
            // layoutTonformat
            // 
            this.layoutTonformat.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutTonformat.AppearanceItemCaption.Options.UseFont = true;
            this.layoutTonformat.Control = this.inpSprache;
            this.layoutTonformat.CustomizationFormText = "Tonformat";
            this.layoutTonformat.Location = new System.Drawing.Point(0, 313);
            this.layoutTonformat.Name = "layoutTonformat";
            this.layoutTonformat.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutTonformat.Size = new System.Drawing.Size(245, 52);
            this.layoutTonformat.Text = "Sprache:";
            this.layoutTonformat.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutTonformat.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTonformat.TextSize = new System.Drawing.Size(113, 20);
            this.layoutTonformat.TextToControlDistance = 5;
            // 
            // layoutUntertitel
            // 
            this.layoutUntertitel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutUntertitel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutUntertitel.Control = this.inpUntertitel;
            this.layoutUntertitel.CustomizationFormText = "Untertitel";
            this.layoutUntertitel.Location = new System.Drawing.Point(245, 313);
            this.layoutUntertitel.Name = "layoutUntertitel";
            this.layoutUntertitel.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutUntertitel.Size = new System.Drawing.Size(249, 52);
            this.layoutUntertitel.Text = "  Untertitel:";
            this.layoutUntertitel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutUntertitel.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutUntertitel.TextSize = new System.Drawing.Size(113, 20);
            this.layoutUntertitel.TextToControlDistance = 5;
            // 
            // layoutFSK
            // 
            this.layoutFSK.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutFSK.AppearanceItemCaption.Options.UseFont = true;
            this.layoutFSK.Control = this.inpFSK;
            this.layoutFSK.CustomizationFormText = "FSK";
            this.layoutFSK.Location = new System.Drawing.Point(245, 261);
            this.layoutFSK.Name = "layoutFSK";
            this.layoutFSK.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutFSK.Size = new System.Drawing.Size(249, 52);
            this.layoutFSK.Text = "  FSK:";
            this.layoutFSK.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutFSK.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutFSK.TextSize = new System.Drawing.Size(113, 20);
            this.layoutFSK.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.picPoster;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(338, 23);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(31, 31);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(156, 211);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(336, 23);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(2, 236);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGenre
            // 
            this.layoutGenre.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutGenre.AppearanceItemCaption.Options.UseFont = true;
            this.layoutGenre.Control = this.inpGenre;
            this.layoutGenre.CustomizationFormText = "  Genre:";
            this.layoutGenre.Location = new System.Drawing.Point(0, 207);
            this.layoutGenre.Name = "layoutGenre";
            this.layoutGenre.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutGenre.Size = new System.Drawing.Size(161, 52);
            this.layoutGenre.Text = "  Genre:";
            this.layoutGenre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutGenre.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutGenre.TextSize = new System.Drawing.Size(113, 20);
            this.layoutGenre.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(161, 207);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.emptySpaceItem5.Size = new System.Drawing.Size(175, 52);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutLagerort
            // 
            this.layoutLagerort.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutLagerort.AppearanceItemCaption.Options.UseFont = true;
            this.layoutLagerort.Control = this.inpLagerort;
            this.layoutLagerort.CustomizationFormText = "layoutLagerort";
            this.layoutLagerort.Location = new System.Drawing.Point(0, 23);
            this.layoutLagerort.Name = "layoutLagerort";
            this.layoutLagerort.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutLagerort.Size = new System.Drawing.Size(160, 28);
            this.layoutLagerort.Text = "  Lagerort:  ";
            this.layoutLagerort.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.inpKopie;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(160, 23);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(61, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 5);
            this.layoutControlItem11.Size = new System.Drawing.Size(174, 28);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Kopie:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(64, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(338, 234);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(156, 25);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // grpResultate
            // 
            this.grpResultate.Controls.Add(this.layoutControl3);
            this.grpResultate.Cursor = System.Windows.Forms.Cursors.Default;
            this.grpResultate.Location = new System.Drawing.Point(10, 87);
            this.grpResultate.Name = "grpResultate";
            this.grpResultate.Size = new System.Drawing.Size(464, 524);
            this.grpResultate.TabIndex = 6;
            this.grpResultate.Text = "Resultate";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.grdResultate);
            this.layoutControl3.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 23);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(460, 499);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // grdResultate
            // 
            this.grdResultate.Location = new System.Drawing.Point(10, 10);
            this.grdResultate.MainView = this.gridView;
            this.grdResultate.Name = "grdResultate";
            this.grdResultate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditFSK});
            this.grdResultate.Size = new System.Drawing.Size(440, 479);
            this.grdResultate.TabIndex = 4;
            this.grdResultate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.grdResultate.DoubleClick += new System.EventHandler(this.grdResultate_DoubleClick);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.F_UID,
            this.F_FILMTITEL,
            this.F_LAND,
            this.F_JAHR,
            this.F_FSK});
            this.gridView.GridControl = this.grdResultate;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // F_UID
            // 
            this.F_UID.Caption = "UID";
            this.F_UID.ColumnEdit = this.repositoryItemSpinEditFSK;
            this.F_UID.FieldName = "Uid";
            this.F_UID.Name = "F_UID";
            // 
            // repositoryItemSpinEditFSK
            // 
            this.repositoryItemSpinEditFSK.AutoHeight = false;
            this.repositoryItemSpinEditFSK.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditFSK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditFSK.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditFSK.IsFloatValue = false;
            this.repositoryItemSpinEditFSK.Mask.EditMask = "N00";
            this.repositoryItemSpinEditFSK.Name = "repositoryItemSpinEditFSK";
            // 
            // F_FILMTITEL
            // 
            this.F_FILMTITEL.Caption = "Titel";
            this.F_FILMTITEL.FieldName = "Titel";
            this.F_FILMTITEL.Name = "F_FILMTITEL";
            this.F_FILMTITEL.Visible = true;
            this.F_FILMTITEL.VisibleIndex = 0;
            this.F_FILMTITEL.Width = 220;
            // 
            // F_LAND
            // 
            this.F_LAND.Caption = "Land";
            this.F_LAND.FieldName = "Land";
            this.F_LAND.Name = "F_LAND";
            this.F_LAND.Visible = true;
            this.F_LAND.VisibleIndex = 1;
            this.F_LAND.Width = 106;
            // 
            // F_JAHR
            // 
            this.F_JAHR.Caption = "Jahr";
            this.F_JAHR.FieldName = "Jahr";
            this.F_JAHR.Name = "F_JAHR";
            this.F_JAHR.Visible = true;
            this.F_JAHR.VisibleIndex = 2;
            this.F_JAHR.Width = 83;
            // 
            // F_FSK
            // 
            this.F_FSK.Caption = "FSK";
            this.F_FSK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.F_FSK.FieldName = "Fsk";
            this.F_FSK.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.F_FSK.Name = "F_FSK";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(460, 499);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.grdResultate;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(440, 479);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // grpSuchbegriff
            // 
            this.grpSuchbegriff.Controls.Add(this.layoutControl2);
            this.grpSuchbegriff.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grpSuchbegriff.Location = new System.Drawing.Point(10, 10);
            this.grpSuchbegriff.Name = "grpSuchbegriff";
            this.grpSuchbegriff.Size = new System.Drawing.Size(464, 72);
            this.grpSuchbegriff.TabIndex = 5;
            this.grpSuchbegriff.Text = "Suchbegriff(e)";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.inpSuchbegriff);
            this.layoutControl2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 23);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(460, 47);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // inpSuchbegriff
            // 
            this.inpSuchbegriff.Location = new System.Drawing.Point(96, 12);
            this.inpSuchbegriff.Name = "inpSuchbegriff";
            this.inpSuchbegriff.Size = new System.Drawing.Size(352, 20);
            this.inpSuchbegriff.StyleController = this.layoutControl2;
            this.inpSuchbegriff.TabIndex = 4;
            this.inpSuchbegriff.ToolTip = "Legen Sie den Suchbegriff für die gesuchten Filme fest.";
            this.inpSuchbegriff.EditValueChanged += new System.EventHandler(this.inpSuchbegriff_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(460, 47);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.inpSuchbegriff;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(440, 27);
            this.layoutControlItem7.Text = "  Suchegriff:  ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 13);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSuchen);
            this.panelControl1.Controls.Add(this.btnUebernehmen);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Location = new System.Drawing.Point(12, 613);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(460, 46);
            this.panelControl1.TabIndex = 3;
            // 
            // btnSuchen
            // 
            this.btnSuchen.Enabled = false;
            this.btnSuchen.ImageOptions.Image = global::Videola.Properties.Resources.btn_suchen;
            this.btnSuchen.Location = new System.Drawing.Point(12, 8);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(103, 32);
            this.btnSuchen.TabIndex = 2;
            this.btnSuchen.Text = "&Suchen";
            this.btnSuchen.ToolTip = "Nach Filminformationen im Internet suchen.";
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Enabled = false;
            this.btnUebernehmen.ImageOptions.Image = global::Videola.Properties.Resources.btn_ok;
            this.btnUebernehmen.Location = new System.Drawing.Point(171, 8);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(103, 32);
            this.btnUebernehmen.TabIndex = 0;
            this.btnUebernehmen.Text = "&Übernehmen";
            this.btnUebernehmen.ToolTip = "Übernehmen der angezeigten Filminformationen in die Datenbank.";
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = global::Videola.Properties.Resources.btn_cancel;
            this.btnCancel.Location = new System.Drawing.Point(327, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Schliessen";
            this.btnCancel.ToolTip = "Schliessen der Internetsuchfunktion.";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(616, 450);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem9});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1006, 671);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.grpSuchbegriff;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(464, 72);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grpResultate;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(100, 25);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(464, 529);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.grpVorschau;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(464, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(522, 651);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.panelControl1;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 601);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(104, 50);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(464, 50);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // FormNeuWeb
            // 
            this.AcceptButton = this.btnSuchen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1006, 671);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormNeuWeb.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FormNeuWeb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filminformationen aus Internet laden";
            this.Load += new System.EventHandler(this.frmNeuWeb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVorschau)).EndInit();
            this.grpVorschau.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inpKopie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLagerort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpSprache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpUntertitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLaufzeit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpFSK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpGenre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpOriginaltitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpRegisseur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSchauspieler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInhalt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPoster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInhalt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSchauspieler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRegisseur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOriginaltitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHerstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLaufzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTonformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUntertitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGenre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLagerort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpResultate)).EndInit();
            this.grpResultate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResultate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditFSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSuchbegriff)).EndInit();
            this.grpSuchbegriff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inpSuchbegriff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl grpVorschau;
        private DevExpress.XtraEditors.GroupControl grpResultate;
        private DevExpress.XtraEditors.GroupControl grpSuchbegriff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnUebernehmen;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl grdResultate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnSuchen;
        private DevExpress.XtraEditors.TextEdit inpSuchbegriff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn F_FILMTITEL;
        private DevExpress.XtraGrid.Columns.GridColumn F_JAHR;
        private DevExpress.XtraEditors.MemoEdit memoInhalt;
        private DevExpress.XtraLayout.LayoutControlItem layoutInhalt;
        private DevExpress.XtraEditors.LabelControl labTitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.MemoEdit memoSchauspieler;
        private DevExpress.XtraLayout.LayoutControlItem layoutSchauspieler;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit inpRegisseur;
        private DevExpress.XtraEditors.PictureEdit picPoster;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutRegisseur;
        private DevExpress.XtraEditors.TextEdit inpOriginaltitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutOriginaltitel;
        private DevExpress.XtraEditors.TextEdit inpJahr;
        private DevExpress.XtraEditors.TextEdit inpLand;
        private DevExpress.XtraLayout.LayoutControlItem layoutHerstellung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit inpGenre;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit inpFSK;
        private DevExpress.XtraEditors.TextEdit inpLaufzeit;
        private DevExpress.XtraEditors.TextEdit inpUntertitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutLaufzeit;
        private DevExpress.XtraEditors.TextEdit inpSprache;
        private DevExpress.XtraLayout.LayoutControlItem layoutTonformat;
        private DevExpress.XtraGrid.Columns.GridColumn F_UID;
        private DevExpress.XtraLayout.LayoutControlItem layoutUntertitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutFSK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutGenre;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn F_LAND;
        private DevExpress.XtraEditors.SpinEdit inpLagerort;
        private DevExpress.XtraLayout.LayoutControlItem layoutLagerort;
        private DevExpress.XtraGrid.Columns.GridColumn F_FSK;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditFSK;
        private DevExpress.XtraEditors.SpinEdit inpKopie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    }
}
