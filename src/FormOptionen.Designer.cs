namespace Videola
{
    partial class FormOptionen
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionen));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.tabOptionen = new DevExpress.XtraTab.XtraTabControl();
            this.tabProgramm = new DevExpress.XtraTab.XtraTabPage();
            this.grpExtras = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.chkAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.chkWindowsKoord = new DevExpress.XtraEditors.CheckEdit();
            this.chkProtokoll = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnStandard = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grpSystem = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.chkBackup = new DevExpress.XtraEditors.CheckEdit();
            this.inpBackupDir = new DevExpress.XtraEditors.ButtonEdit();
            this.inpBackupDatei = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutBackupDir = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBackupDatei = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabReport = new DevExpress.XtraTab.XtraTabPage();
            this.grpDesign = new DevExpress.XtraEditors.GroupControl();
            this.chkPrintPage = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintDate = new DevExpress.XtraEditors.CheckEdit();
            this.grpHeader = new DevExpress.XtraEditors.GroupControl();
            this.grdHeader = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.F_REPORT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_HEADER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_PRINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabKinderSicherung = new DevExpress.XtraTab.XtraTabPage();
            this.grpKSAktion = new DevExpress.XtraEditors.GroupControl();
            this.btnKSAktivieren = new DevExpress.XtraEditors.SimpleButton();
            this.btnKSAendern = new DevExpress.XtraEditors.SimpleButton();
            this.btnKSDeaktivieren = new DevExpress.XtraEditors.SimpleButton();
            this.grpKSDefefintion = new DevExpress.XtraEditors.GroupControl();
            this.lsKS = new DevExpress.XtraEditors.ImageListBoxControl();
            this.ilFSK = new System.Windows.Forms.ImageList(this.components);
            this.grpKSStatus = new DevExpress.XtraEditors.GroupControl();
            this.memoKSInfo = new DevExpress.XtraEditors.MemoEdit();
            this.labKS = new DevExpress.XtraEditors.LabelControl();
            this.tabWeb = new DevExpress.XtraTab.XtraTabPage();
            this.grpWebCommon = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.MovieDBApiKey = new DevExpress.XtraEditors.TextEdit();
            this.chkAutoDefaultsUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpConnection = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.inpPort = new DevExpress.XtraEditors.TextEdit();
            this.inpProxy = new DevExpress.XtraEditors.TextEdit();
            this.chkProxy = new DevExpress.XtraEditors.CheckEdit();
            this.inpBenutzer = new DevExpress.XtraEditors.TextEdit();
            this.inpPasswort = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBenutzer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPasswort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutProxy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabCover = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.inpPVertikal = new DevExpress.XtraEditors.SpinEdit();
            this.inpPHorizontal = new DevExpress.XtraEditors.SpinEdit();
            this.inpLVertikal = new DevExpress.XtraEditors.SpinEdit();
            this.inpLHorizontal = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupLandscape = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLHorizontal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLVertikal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupPortrait = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPHorizontal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPVertikal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabTabelleView = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.chkSelectAlle = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnzeigeColumns = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.chkSaveColSize = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ilSprache = new System.Windows.Forms.ImageList(this.components);
            this.ilVidiAvatar = new System.Windows.Forms.ImageList(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dlgPath = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.tabOptionen)).BeginInit();
            this.tabOptionen.SuspendLayout();
            this.tabProgramm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExtras)).BeginInit();
            this.grpExtras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWindowsKoord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProtokoll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSystem)).BeginInit();
            this.grpSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBackupDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBackupDatei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBackupDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBackupDatei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.tabReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDesign)).BeginInit();
            this.grpDesign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHeader)).BeginInit();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabKinderSicherung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpKSAktion)).BeginInit();
            this.grpKSAktion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpKSDefefintion)).BeginInit();
            this.grpKSDefefintion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lsKS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpKSStatus)).BeginInit();
            this.grpKSStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoKSInfo.Properties)).BeginInit();
            this.tabWeb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpWebCommon)).BeginInit();
            this.grpWebCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MovieDBApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoDefaultsUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConnection)).BeginInit();
            this.grpConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inpPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBenutzer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpPasswort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBenutzer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPasswort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.tabCover.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inpPVertikal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpPHorizontal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLVertikal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLHorizontal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLandscape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLVertikal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPortrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPVertikal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.tabTabelleView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAlle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnzeigeColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveColSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // tabOptionen
            // 
            this.tabOptionen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabOptionen.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabOptionen.Appearance.Options.UseBackColor = true;
            this.tabOptionen.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tabOptionen.Location = new System.Drawing.Point(12, 12);
            this.tabOptionen.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabOptionen.Name = "tabOptionen";
            this.tabOptionen.PaintStyleName = "Skin";
            this.tabOptionen.SelectedTabPage = this.tabProgramm;
            this.tabOptionen.Size = new System.Drawing.Size(654, 285);
            this.tabOptionen.TabIndex = 4;
            this.tabOptionen.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabProgramm,
            this.tabReport,
            this.tabKinderSicherung,
            this.tabWeb,
            this.tabCover,
            this.tabTabelleView});
            // 
            // tabProgramm
            // 
            this.tabProgramm.Controls.Add(this.grpExtras);
            this.tabProgramm.Controls.Add(this.grpSystem);
            this.tabProgramm.Name = "tabProgramm";
            this.tabProgramm.Size = new System.Drawing.Size(652, 260);
            this.tabProgramm.Text = "Einstellungen";
            this.tabProgramm.Tooltip = "Programmeinstellungen";
            // 
            // grpExtras
            // 
            this.grpExtras.Controls.Add(this.layoutControl4);
            this.grpExtras.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grpExtras.Location = new System.Drawing.Point(3, 129);
            this.grpExtras.Name = "grpExtras";
            this.grpExtras.Size = new System.Drawing.Size(652, 125);
            this.grpExtras.TabIndex = 1;
            this.grpExtras.Text = "Extras";
            this.grpExtras.ToolTipController = this.defaultToolTipController.DefaultController;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.chkAutoUpdate);
            this.layoutControl4.Controls.Add(this.chkWindowsKoord);
            this.layoutControl4.Controls.Add(this.chkProtokoll);
            this.layoutControl4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 23);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(648, 100);
            this.layoutControl4.TabIndex = 7;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.Location = new System.Drawing.Point(12, 36);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Properties.Caption = "Automatisch nach Update suchen";
            this.chkAutoUpdate.Size = new System.Drawing.Size(624, 20);
            this.chkAutoUpdate.StyleController = this.layoutControl4;
            this.chkAutoUpdate.TabIndex = 7;
            this.chkAutoUpdate.CheckedChanged += new System.EventHandler(this.chkAutoUpdate_CheckedChanged);
            // 
            // chkWindowsKoord
            // 
            this.chkWindowsKoord.Location = new System.Drawing.Point(325, 12);
            this.chkWindowsKoord.Name = "chkWindowsKoord";
            this.chkWindowsKoord.Properties.Caption = "Fensterkoordinaten  speichern";
            this.chkWindowsKoord.Size = new System.Drawing.Size(311, 20);
            this.chkWindowsKoord.StyleController = this.layoutControl4;
            this.chkWindowsKoord.TabIndex = 5;
            this.chkWindowsKoord.ToolTip = "Wenn ausgewählt werden die aktuellen Fensterkoordinaten beim Verlassen des Programms gepseichert.";
            this.chkWindowsKoord.CheckedChanged += new System.EventHandler(this.chkWindowsKoord_CheckedChanged);
            // 
            // chkProtokoll
            // 
            this.chkProtokoll.Location = new System.Drawing.Point(12, 12);
            this.chkProtokoll.Name = "chkProtokoll";
            this.chkProtokoll.Properties.Caption = "Programmaktionen protokollieren ";
            this.chkProtokoll.Size = new System.Drawing.Size(309, 20);
            this.chkProtokoll.StyleController = this.layoutControl4;
            this.chkProtokoll.TabIndex = 4;
            this.chkProtokoll.ToolTip = "Wenn ausgewählt wird ein Protokoll der Pogrammaktionen erstellt.";
            this.chkProtokoll.CheckedChanged += new System.EventHandler(this.chkProtokoll_CheckedChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem4});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup4.Size = new System.Drawing.Size(648, 100);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AllowHotTrack = false;
            this.layoutControlItem7.Control = this.chkWindowsKoord;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(313, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AllowHotTrack = false;
            this.layoutControlItem5.Control = this.chkProtokoll;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(313, 24);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkAutoUpdate;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(609, 23);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(628, 56);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextVisible = false;
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.AutoPopDelay = 10000;
            this.defaultToolTipController.DefaultController.KeepWhileHovered = true;
            this.defaultToolTipController.DefaultController.Rounded = true;
            this.defaultToolTipController.DefaultController.ShowBeak = true;
            // 
            // panelControl1
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panelControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnStandard);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Location = new System.Drawing.Point(12, 301);
            this.panelControl1.MaximumSize = new System.Drawing.Size(0, 50);
            this.panelControl1.MinimumSize = new System.Drawing.Size(0, 50);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(654, 50);
            this.panelControl1.TabIndex = 9;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseTextOptions = true;
            this.btnClose.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ImageOptions.Image = global::Videola.Properties.Resources.btn_close;
            this.btnClose.Location = new System.Drawing.Point(532, 9);
            this.btnClose.LookAndFeel.SkinName = "Coffee";
            this.btnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 32);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "S&chliessen";
            this.btnClose.ToolTip = "Speichern der Optionen";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnStandard
            // 
            this.btnStandard.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnStandard.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnStandard.Appearance.Options.UseBackColor = true;
            this.btnStandard.Appearance.Options.UseBorderColor = true;
            this.btnStandard.Appearance.Options.UseTextOptions = true;
            this.btnStandard.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnStandard.ImageOptions.Image = global::Videola.Properties.Resources.btn_standard;
            this.btnStandard.Location = new System.Drawing.Point(6, 9);
            this.btnStandard.LookAndFeel.SkinName = "Coffee";
            this.btnStandard.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnStandard.Name = "btnStandard";
            this.btnStandard.Size = new System.Drawing.Size(103, 32);
            this.btnStandard.TabIndex = 6;
            this.btnStandard.Text = "&Zurücksetzen";
            this.btnStandard.ToolTip = "Zurücksetzen auf die Standardwerte";
            this.btnStandard.Click += new System.EventHandler(this.btnStandard_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSave.ImageOptions.Image = global::Videola.Properties.Resources.btn_save;
            this.btnSave.Location = new System.Drawing.Point(267, 9);
            this.btnSave.LookAndFeel.SkinName = "Coffee";
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(103, 30);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Speichern";
            this.btnSave.ToolTip = "Speichern der Optionen";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpSystem
            // 
            this.grpSystem.Controls.Add(this.layoutControl3);
            this.grpSystem.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grpSystem.Location = new System.Drawing.Point(3, 3);
            this.grpSystem.Name = "grpSystem";
            this.grpSystem.Size = new System.Drawing.Size(652, 120);
            this.grpSystem.TabIndex = 0;
            this.grpSystem.Text = "System";
            this.grpSystem.ToolTipController = this.defaultToolTipController.DefaultController;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.chkBackup);
            this.layoutControl3.Controls.Add(this.inpBackupDir);
            this.layoutControl3.Controls.Add(this.inpBackupDatei);
            this.layoutControl3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 23);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(648, 95);
            this.layoutControl3.TabIndex = 4;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // chkBackup
            // 
            this.chkBackup.Location = new System.Drawing.Point(379, 48);
            this.chkBackup.Name = "chkBackup";
            this.chkBackup.Properties.Caption = "Bei jedem Start Datenbank-Backup durchführen";
            this.chkBackup.Size = new System.Drawing.Size(257, 20);
            this.chkBackup.StyleController = this.layoutControl3;
            this.chkBackup.TabIndex = 3;
            this.chkBackup.ToolTip = "Wenn ausgewählt wird Datenbank bei jedem Programmstart gesichert.";
            this.chkBackup.EditValueChanged += new System.EventHandler(this.chkBackup_EditValueChanged);
            // 
            // inpBackupDir
            // 
            this.inpBackupDir.Location = new System.Drawing.Point(174, 14);
            this.inpBackupDir.Name = "inpBackupDir";
            this.inpBackupDir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpBackupDir.Size = new System.Drawing.Size(460, 20);
            this.inpBackupDir.StyleController = this.layoutControl3;
            this.inpBackupDir.TabIndex = 1;
            this.inpBackupDir.ToolTip = "Verzeichnis in dem die Datenbank gespeichert wird.Verzeichnis in dem das Backup der Datenbank gespeichert wird.";
            this.inpBackupDir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.inpBackupDir_ButtonClick);
            this.inpBackupDir.EditValueChanged += new System.EventHandler(this.inpBackupDir_EditValueChanged);
            // 
            // inpBackupDatei
            // 
            this.inpBackupDatei.Location = new System.Drawing.Point(174, 50);
            this.inpBackupDatei.Name = "inpBackupDatei";
            this.inpBackupDatei.Size = new System.Drawing.Size(199, 20);
            this.inpBackupDatei.StyleController = this.layoutControl3;
            this.inpBackupDatei.TabIndex = 2;
            this.inpBackupDatei.ToolTip = "Name der Backupdatenbank (ohne Erweiterung)";
            this.inpBackupDatei.EditValueChanged += new System.EventHandler(this.inpBackupDatei_EditValueChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutBackupDir,
            this.layoutBackupDatei,
            this.layoutControlItem6});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup3.Size = new System.Drawing.Size(648, 95);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutBackupDir
            // 
            this.layoutBackupDir.AllowHotTrack = false;
            this.layoutBackupDir.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutBackupDir.AppearanceItemCaption.Options.UseFont = true;
            this.layoutBackupDir.Control = this.inpBackupDir;
            this.layoutBackupDir.CustomizationFormText = "  Backupverzeichnis:";
            this.layoutBackupDir.Location = new System.Drawing.Point(0, 0);
            this.layoutBackupDir.MinSize = new System.Drawing.Size(218, 28);
            this.layoutBackupDir.Name = "layoutBackupDir";
            this.layoutBackupDir.Size = new System.Drawing.Size(628, 36);
            this.layoutBackupDir.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutBackupDir.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutBackupDir.Text = "  Backupverzeichnis:";
            this.layoutBackupDir.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutBackupDir.TextSize = new System.Drawing.Size(155, 20);
            this.layoutBackupDir.TextToControlDistance = 5;
            // 
            // layoutBackupDatei
            // 
            this.layoutBackupDatei.AllowHotTrack = false;
            this.layoutBackupDatei.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutBackupDatei.AppearanceItemCaption.Options.UseFont = true;
            this.layoutBackupDatei.Control = this.inpBackupDatei;
            this.layoutBackupDatei.CustomizationFormText = "  Backup-Datenbankname:";
            this.layoutBackupDatei.Location = new System.Drawing.Point(0, 36);
            this.layoutBackupDatei.MinSize = new System.Drawing.Size(358, 28);
            this.layoutBackupDatei.Name = "layoutBackupDatei";
            this.layoutBackupDatei.Size = new System.Drawing.Size(367, 39);
            this.layoutBackupDatei.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutBackupDatei.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutBackupDatei.Text = "  Backup-Datenbankname:";
            this.layoutBackupDatei.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutBackupDatei.TextSize = new System.Drawing.Size(155, 20);
            this.layoutBackupDatei.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AllowHotTrack = false;
            this.layoutControlItem6.Control = this.chkBackup;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(367, 36);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(254, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(261, 39);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextVisible = false;
            // 
            // tabReport
            // 
            this.tabReport.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tabReport.Controls.Add(this.grpDesign);
            this.tabReport.Controls.Add(this.grpHeader);
            this.tabReport.Name = "tabReport";
            this.tabReport.Size = new System.Drawing.Size(652, 260);
            this.tabReport.Text = "Berichte";
            this.tabReport.Tooltip = "Berichteeinstellungen";
            // 
            // grpDesign
            // 
            this.grpDesign.Controls.Add(this.chkPrintPage);
            this.grpDesign.Controls.Add(this.chkPrintDate);
            this.grpDesign.Location = new System.Drawing.Point(4, 164);
            this.grpDesign.Name = "grpDesign";
            this.grpDesign.Size = new System.Drawing.Size(634, 91);
            this.grpDesign.TabIndex = 11;
            this.grpDesign.Text = "Design";
            this.grpDesign.ToolTipController = this.defaultToolTipController.DefaultController;
            // 
            // chkPrintPage
            // 
            this.chkPrintPage.Location = new System.Drawing.Point(11, 54);
            this.chkPrintPage.Name = "chkPrintPage";
            this.chkPrintPage.Properties.Caption = "Seitennummer ausdrucken";
            this.chkPrintPage.Size = new System.Drawing.Size(220, 20);
            this.chkPrintPage.TabIndex = 2;
            this.chkPrintPage.ToolTip = "Wenn ausgewählt, wird auf jeder Berichtsseite die Seitennummer ausgedruckt.";
            this.chkPrintPage.EditValueChanged += new System.EventHandler(this.chkPrintPage_EditValueChanged);
            // 
            // chkPrintDate
            // 
            this.chkPrintDate.Location = new System.Drawing.Point(11, 29);
            this.chkPrintDate.Name = "chkPrintDate";
            this.chkPrintDate.Properties.Caption = "Datum ausdrucken";
            this.chkPrintDate.Size = new System.Drawing.Size(220, 20);
            this.chkPrintDate.TabIndex = 1;
            this.chkPrintDate.ToolTip = "Wenn ausgewählt, wird auf jeder Berichtsseite das Druckdatum ausgedruckt.";
            this.chkPrintDate.EditValueChanged += new System.EventHandler(this.chkPrintDate_EditValueChanged);
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.Add(this.grdHeader);
            this.grpHeader.Location = new System.Drawing.Point(3, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(635, 150);
            this.grpHeader.TabIndex = 10;
            this.grpHeader.Text = "Überschriften";
            this.grpHeader.ToolTipController = this.defaultToolTipController.DefaultController;
            // 
            // grdHeader
            // 
            this.grdHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHeader.Location = new System.Drawing.Point(2, 23);
            this.grdHeader.MainView = this.gridView;
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.Size = new System.Drawing.Size(631, 125);
            this.grdHeader.TabIndex = 1;
            this.grdHeader.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView2});
            // 
            // gridView
            // 
            this.gridView.ActiveFilterEnabled = false;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.F_REPORT,
            this.F_HEADER,
            this.F_PRINT});
            this.gridView.GridControl = this.grdHeader;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // F_REPORT
            // 
            this.F_REPORT.Caption = "Bericht";
            this.F_REPORT.FieldName = "FReport";
            this.F_REPORT.MinWidth = 110;
            this.F_REPORT.Name = "F_REPORT";
            this.F_REPORT.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.F_REPORT.Visible = true;
            this.F_REPORT.VisibleIndex = 0;
            this.F_REPORT.Width = 110;
            // 
            // F_HEADER
            // 
            this.F_HEADER.Caption = "Überschrift";
            this.F_HEADER.FieldName = "FHeader";
            this.F_HEADER.MinWidth = 410;
            this.F_HEADER.Name = "F_HEADER";
            this.F_HEADER.OptionsFilter.AllowAutoFilter = false;
            this.F_HEADER.OptionsFilter.AllowFilter = false;
            this.F_HEADER.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.F_HEADER.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.F_HEADER.Visible = true;
            this.F_HEADER.VisibleIndex = 1;
            this.F_HEADER.Width = 410;
            // 
            // F_PRINT
            // 
            this.F_PRINT.Caption = "Drucken";
            this.F_PRINT.FieldName = "FPrint";
            this.F_PRINT.MinWidth = 60;
            this.F_PRINT.Name = "F_PRINT";
            this.F_PRINT.OptionsFilter.AllowAutoFilter = false;
            this.F_PRINT.OptionsFilter.AllowFilter = false;
            this.F_PRINT.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.F_PRINT.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.F_PRINT.Visible = true;
            this.F_PRINT.VisibleIndex = 2;
            this.F_PRINT.Width = 60;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdHeader;
            this.gridView2.Name = "gridView2";
            // 
            // tabKinderSicherung
            // 
            this.tabKinderSicherung.Controls.Add(this.grpKSAktion);
            this.tabKinderSicherung.Controls.Add(this.grpKSDefefintion);
            this.tabKinderSicherung.Controls.Add(this.grpKSStatus);
            this.tabKinderSicherung.Name = "tabKinderSicherung";
            this.tabKinderSicherung.Size = new System.Drawing.Size(652, 260);
            this.tabKinderSicherung.Text = "Kindersicherung";
            // 
            // grpKSAktion
            // 
            this.grpKSAktion.Controls.Add(this.btnKSAktivieren);
            this.grpKSAktion.Controls.Add(this.btnKSAendern);
            this.grpKSAktion.Controls.Add(this.btnKSDeaktivieren);
            this.grpKSAktion.Location = new System.Drawing.Point(3, 186);
            this.grpKSAktion.Name = "grpKSAktion";
            this.grpKSAktion.Size = new System.Drawing.Size(630, 75);
            this.grpKSAktion.TabIndex = 3;
            this.grpKSAktion.Text = "Aktion";
            this.grpKSAktion.ToolTipController = this.defaultToolTipController.DefaultController;
            // 
            // btnKSAktivieren
            // 
            this.btnKSAktivieren.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnKSAktivieren.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnKSAktivieren.Appearance.Options.UseBackColor = true;
            this.btnKSAktivieren.Appearance.Options.UseBorderColor = true;
            this.btnKSAktivieren.Appearance.Options.UseTextOptions = true;
            this.btnKSAktivieren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnKSAktivieren.Enabled = false;
            this.btnKSAktivieren.ImageOptions.Image = global::Videola.Properties.Resources.btn_ks_aktivieren;
            this.btnKSAktivieren.Location = new System.Drawing.Point(5, 29);
            this.btnKSAktivieren.LookAndFeel.SkinName = "Coffee";
            this.btnKSAktivieren.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnKSAktivieren.Name = "btnKSAktivieren";
            this.btnKSAktivieren.Size = new System.Drawing.Size(103, 32);
            this.btnKSAktivieren.TabIndex = 8;
            this.btnKSAktivieren.Text = "&Aktivieren";
            this.btnKSAktivieren.ToolTip = "Aktivieren und Festlegen der Kindersicherung.";
            this.btnKSAktivieren.Click += new System.EventHandler(this.btnKSAktivieren_Click);
            // 
            // btnKSAendern
            // 
            this.btnKSAendern.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnKSAendern.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnKSAendern.Appearance.Options.UseBackColor = true;
            this.btnKSAendern.Appearance.Options.UseBorderColor = true;
            this.btnKSAendern.Appearance.Options.UseTextOptions = true;
            this.btnKSAendern.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnKSAendern.Enabled = false;
            this.btnKSAendern.ImageOptions.Image = global::Videola.Properties.Resources.btn_ks_aendern;
            this.btnKSAendern.Location = new System.Drawing.Point(518, 29);
            this.btnKSAendern.LookAndFeel.SkinName = "Coffee";
            this.btnKSAendern.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnKSAendern.Name = "btnKSAendern";
            this.btnKSAendern.Size = new System.Drawing.Size(103, 32);
            this.btnKSAendern.TabIndex = 9;
            this.btnKSAendern.Text = "&Ändern";
            this.btnKSAendern.ToolTip = "Ändern des Mindestalters.";
            this.btnKSAendern.Click += new System.EventHandler(this.btnKSAendern_Click);
            // 
            // btnKSDeaktivieren
            // 
            this.btnKSDeaktivieren.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnKSDeaktivieren.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnKSDeaktivieren.Appearance.Options.UseBackColor = true;
            this.btnKSDeaktivieren.Appearance.Options.UseBorderColor = true;
            this.btnKSDeaktivieren.Appearance.Options.UseTextOptions = true;
            this.btnKSDeaktivieren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnKSDeaktivieren.Enabled = false;
            this.btnKSDeaktivieren.ImageOptions.Image = global::Videola.Properties.Resources.btn_ks_deakt;
            this.btnKSDeaktivieren.Location = new System.Drawing.Point(255, 29);
            this.btnKSDeaktivieren.LookAndFeel.SkinName = "Coffee";
            this.btnKSDeaktivieren.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnKSDeaktivieren.Name = "btnKSDeaktivieren";
            this.btnKSDeaktivieren.Size = new System.Drawing.Size(103, 32);
            this.btnKSDeaktivieren.TabIndex = 10;
            this.btnKSDeaktivieren.Text = "&Deaktivieren";
            this.btnKSDeaktivieren.ToolTip = "Deaktivieren der Kindersicherung.";
            this.btnKSDeaktivieren.Click += new System.EventHandler(this.btnKSDeaktivieren_Click);
            // 
            // grpKSDefefintion
            // 
            this.grpKSDefefintion.Controls.Add(this.lsKS);
            this.grpKSDefefintion.Location = new System.Drawing.Point(3, 3);
            this.grpKSDefefintion.Name = "grpKSDefefintion";
            this.grpKSDefefintion.Size = new System.Drawing.Size(262, 177);
            this.grpKSDefefintion.TabIndex = 2;
            this.grpKSDefefintion.Text = "Defenition";
            this.grpKSDefefintion.ToolTipController = this.defaultToolTipController.DefaultController;
            // 
            // lsKS
            // 
            this.lsKS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsKS.ImageList = this.ilFSK;
            this.lsKS.Location = new System.Drawing.Point(2, 23);
            this.lsKS.Name = "lsKS";
            this.lsKS.Size = new System.Drawing.Size(258, 152);
            this.lsKS.TabIndex = 0;
            this.lsKS.Click += new System.EventHandler(this.lsKS_Click);
            // 
            // ilFSK
            // 
            this.ilFSK.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilFSK.ImageSize = new System.Drawing.Size(37, 38);
            this.ilFSK.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // grpKSStatus
            // 
            this.grpKSStatus.Controls.Add(this.memoKSInfo);
            this.grpKSStatus.Controls.Add(this.labKS);
            this.grpKSStatus.Location = new System.Drawing.Point(269, 3);
            this.grpKSStatus.Name = "grpKSStatus";
            this.grpKSStatus.Size = new System.Drawing.Size(364, 177);
            this.grpKSStatus.TabIndex = 1;
            this.grpKSStatus.Text = "Status/Hilfe";
            this.grpKSStatus.ToolTipController = this.defaultToolTipController.DefaultController;
            // 
            // memoKSInfo
            // 
            this.memoKSInfo.EditValue = resources.GetString("memoKSInfo.EditValue");
            this.memoKSInfo.Location = new System.Drawing.Point(5, 76);
            this.memoKSInfo.Name = "memoKSInfo";
            this.memoKSInfo.Properties.ReadOnly = true;
            this.memoKSInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoKSInfo.Size = new System.Drawing.Size(359, 96);
            this.memoKSInfo.TabIndex = 12;
            // 
            // labKS
            // 
            this.labKS.Appearance.Options.UseTextOptions = true;
            this.labKS.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.labKS.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labKS.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labKS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labKS.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.labKS.LineLocation = DevExpress.XtraEditors.LineLocation.None;
            this.labKS.Location = new System.Drawing.Point(9, 34);
            this.labKS.Name = "labKS";
            this.labKS.Size = new System.Drawing.Size(355, 36);
            this.labKS.TabIndex = 11;
            // 
            // tabWeb
            // 
            this.tabWeb.Controls.Add(this.grpWebCommon);
            this.tabWeb.Controls.Add(this.grpConnection);
            this.tabWeb.Name = "tabWeb";
            this.tabWeb.Size = new System.Drawing.Size(652, 260);
            this.tabWeb.Text = "Internet";
            // 
            // grpWebCommon
            // 
            this.grpWebCommon.Controls.Add(this.layoutControl5);
            this.grpWebCommon.Location = new System.Drawing.Point(5, 14);
            this.grpWebCommon.Name = "grpWebCommon";
            this.grpWebCommon.Size = new System.Drawing.Size(631, 106);
            this.grpWebCommon.TabIndex = 1;
            this.grpWebCommon.Text = "Allgemeine Interneteinstellungen";
            this.grpWebCommon.ToolTipController = this.defaultToolTipController.DefaultController;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.MovieDBApiKey);
            this.layoutControl5.Controls.Add(this.chkAutoDefaultsUpdate);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(2, 23);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.Root;
            this.layoutControl5.Size = new System.Drawing.Size(627, 81);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // MovieDBApiKey
            // 
            this.MovieDBApiKey.Location = new System.Drawing.Point(173, 42);
            this.MovieDBApiKey.Name = "MovieDBApiKey";
            this.MovieDBApiKey.Size = new System.Drawing.Size(442, 20);
            this.MovieDBApiKey.StyleController = this.layoutControl5;
            toolTipTitleItem1.Text = "Zugriff auf die Moviebase Datenbank";
            toolTipItem1.ImageOptions.Image = global::Videola.Properties.Resources.supertip;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.MovieDBApiKey.SuperTip = superToolTip1;
            this.MovieDBApiKey.TabIndex = 5;
            // 
            // chkAutoDefaultsUpdate
            // 
            this.chkAutoDefaultsUpdate.Location = new System.Drawing.Point(12, 12);
            this.chkAutoDefaultsUpdate.Name = "chkAutoDefaultsUpdate";
            this.chkAutoDefaultsUpdate.Properties.Caption = "Unbekannte Defaulteinstellungen werden aus dem Internet übernommen.";
            this.chkAutoDefaultsUpdate.Size = new System.Drawing.Size(603, 20);
            this.chkAutoDefaultsUpdate.StyleController = this.layoutControl5;
            this.chkAutoDefaultsUpdate.TabIndex = 4;
            this.chkAutoDefaultsUpdate.ToolTip = "Wenn ausgewählt, werden unbekannte Defaulteinstellungen aus dem Internet übernommen.";
            this.chkAutoDefaultsUpdate.CheckedChanged += new System.EventHandler(this.chkAutoDefaultsUpdate_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem8});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(627, 81);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkAutoDefaultsUpdate;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(607, 24);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.MovieDBApiKey;
            this.layoutControlItem8.CustomizationFormText = "Moviedatenbank API Schlüssel:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(607, 37);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem8.Text = "Moviedatenbank API Schlüssel:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(149, 13);
            // 
            // grpConnection
            // 
            this.grpConnection.Controls.Add(this.layoutControl2);
            this.grpConnection.Location = new System.Drawing.Point(3, 118);
            this.grpConnection.Name = "grpConnection";
            this.grpConnection.Size = new System.Drawing.Size(633, 134);
            this.grpConnection.TabIndex = 0;
            this.grpConnection.Text = "Verbindungseinstellungen";
            this.grpConnection.ToolTipController = this.defaultToolTipController.DefaultController;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.inpPort);
            this.layoutControl2.Controls.Add(this.inpProxy);
            this.layoutControl2.Controls.Add(this.chkProxy);
            this.layoutControl2.Controls.Add(this.inpBenutzer);
            this.layoutControl2.Controls.Add(this.inpPasswort);
            this.layoutControl2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 23);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(629, 109);
            this.layoutControl2.TabIndex = 5;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // inpPort
            // 
            this.inpPort.Location = new System.Drawing.Point(372, 68);
            this.inpPort.Name = "inpPort";
            this.inpPort.Properties.DisplayFormat.FormatString = "n0";
            this.inpPort.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpPort.Properties.EditFormat.FormatString = "n0";
            this.inpPort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpPort.Properties.Mask.BeepOnError = true;
            this.inpPort.Properties.Mask.EditMask = "n0";
            this.inpPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.inpPort.Properties.ValidateOnEnterKey = true;
            this.inpPort.Size = new System.Drawing.Size(74, 20);
            this.inpPort.StyleController = this.layoutControl2;
            this.inpPort.TabIndex = 104;
            this.inpPort.ToolTip = "Geben Sie die Portnummer für den Proxyzugriff ein. (Beispiel: 80)";
            this.inpPort.EditValueChanged += new System.EventHandler(this.inpPort_EditValueChanged);
            // 
            // inpProxy
            // 
            this.inpProxy.Location = new System.Drawing.Point(372, 40);
            this.inpProxy.Name = "inpProxy";
            this.inpProxy.Size = new System.Drawing.Size(243, 20);
            this.inpProxy.StyleController = this.layoutControl2;
            this.inpProxy.TabIndex = 103;
            this.inpProxy.ToolTip = "Geben Sie den Namen des  Proxyservers ein. (Beispiel: http://meinproxy.com)";
            this.inpProxy.EditValueChanged += new System.EventHandler(this.inpProxy_EditValueChanged);
            // 
            // chkProxy
            // 
            this.chkProxy.Location = new System.Drawing.Point(12, 12);
            this.chkProxy.Name = "chkProxy";
            this.chkProxy.Properties.Caption = "Proxyeinstellungen für Internet benutzen";
            this.chkProxy.Size = new System.Drawing.Size(605, 20);
            this.chkProxy.StyleController = this.layoutControl2;
            this.chkProxy.TabIndex = 100;
            this.chkProxy.ToolTip = "Proxyeinstellungen für die Verbindung zum Internet benutzen.";
            this.chkProxy.CheckedChanged += new System.EventHandler(this.chkProxy_CheckedChanged);
            // 
            // inpBenutzer
            // 
            this.inpBenutzer.Location = new System.Drawing.Point(133, 40);
            this.inpBenutzer.Name = "inpBenutzer";
            this.inpBenutzer.Size = new System.Drawing.Size(110, 20);
            this.inpBenutzer.StyleController = this.layoutControl2;
            this.inpBenutzer.TabIndex = 101;
            this.inpBenutzer.ToolTip = "Geben Sie Ihre Proxy Benutzerkennung ein.";
            this.inpBenutzer.EditValueChanged += new System.EventHandler(this.inpBenutzer_EditValueChanged);
            // 
            // inpPasswort
            // 
            this.inpPasswort.Location = new System.Drawing.Point(133, 68);
            this.inpPasswort.Name = "inpPasswort";
            this.inpPasswort.Properties.PasswordChar = '*';
            this.inpPasswort.Size = new System.Drawing.Size(110, 20);
            this.inpPasswort.StyleController = this.layoutControl2;
            this.inpPasswort.TabIndex = 102;
            this.inpPasswort.ToolTip = "Geben Sie Ihr Proxypasswort ein.";
            this.inpPasswort.EditValueChanged += new System.EventHandler(this.inpPasswort_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutBenutzer,
            this.layoutPasswort,
            this.emptySpaceItem1,
            this.layoutProxy,
            this.layoutPort,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup2.Size = new System.Drawing.Size(629, 109);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHotTrack = false;
            this.layoutControlItem3.Control = this.chkProxy;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(609, 24);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutBenutzer
            // 
            this.layoutBenutzer.AllowHotTrack = false;
            this.layoutBenutzer.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutBenutzer.AppearanceItemCaption.Options.UseFont = true;
            this.layoutBenutzer.Control = this.inpBenutzer;
            this.layoutBenutzer.CustomizationFormText = "  Benutzerkennung:";
            this.layoutBenutzer.Location = new System.Drawing.Point(0, 26);
            this.layoutBenutzer.Name = "layoutBenutzer";
            this.layoutBenutzer.Size = new System.Drawing.Size(237, 28);
            this.layoutBenutzer.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutBenutzer.Text = "  Benutzerkennung:";
            this.layoutBenutzer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutBenutzer.TextSize = new System.Drawing.Size(114, 20);
            this.layoutBenutzer.TextToControlDistance = 5;
            // 
            // layoutPasswort
            // 
            this.layoutPasswort.AllowHotTrack = false;
            this.layoutPasswort.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutPasswort.AppearanceItemCaption.Options.UseFont = true;
            this.layoutPasswort.Control = this.inpPasswort;
            this.layoutPasswort.CustomizationFormText = "  Passwort:";
            this.layoutPasswort.Location = new System.Drawing.Point(0, 54);
            this.layoutPasswort.Name = "layoutPasswort";
            this.layoutPasswort.Size = new System.Drawing.Size(237, 35);
            this.layoutPasswort.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutPasswort.Text = "  Passwort:";
            this.layoutPasswort.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutPasswort.TextSize = new System.Drawing.Size(114, 20);
            this.layoutPasswort.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(2, 2);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(609, 2);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutProxy
            // 
            this.layoutProxy.AllowHotTrack = false;
            this.layoutProxy.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutProxy.AppearanceItemCaption.Options.UseFont = true;
            this.layoutProxy.Control = this.inpProxy;
            this.layoutProxy.CustomizationFormText = "  Proxserver:";
            this.layoutProxy.Location = new System.Drawing.Point(239, 26);
            this.layoutProxy.Name = "layoutProxy";
            this.layoutProxy.Size = new System.Drawing.Size(370, 28);
            this.layoutProxy.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutProxy.Text = "  Proxserver:";
            this.layoutProxy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutProxy.TextSize = new System.Drawing.Size(114, 20);
            this.layoutProxy.TextToControlDistance = 5;
            // 
            // layoutPort
            // 
            this.layoutPort.AllowHotTrack = false;
            this.layoutPort.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutPort.AppearanceItemCaption.Options.UseFont = true;
            this.layoutPort.Control = this.inpPort;
            this.layoutPort.CustomizationFormText = "  Port:";
            this.layoutPort.Location = new System.Drawing.Point(239, 54);
            this.layoutPort.Name = "layoutPort";
            this.layoutPort.Size = new System.Drawing.Size(201, 35);
            this.layoutPort.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutPort.Text = "  Port:";
            this.layoutPort.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutPort.TextSize = new System.Drawing.Size(114, 20);
            this.layoutPort.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(237, 26);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(2, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(2, 30);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(2, 63);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(440, 54);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(169, 35);
            // 
            // tabCover
            // 
            this.tabCover.Controls.Add(this.layoutControl6);
            this.tabCover.Name = "tabCover";
            this.tabCover.Size = new System.Drawing.Size(652, 260);
            this.tabCover.Text = "Cover";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.inpPVertikal);
            this.layoutControl6.Controls.Add(this.inpPHorizontal);
            this.layoutControl6.Controls.Add(this.inpLVertikal);
            this.layoutControl6.Controls.Add(this.inpLHorizontal);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(652, 260);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // inpPVertikal
            // 
            this.inpPVertikal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpPVertikal.Location = new System.Drawing.Point(101, 162);
            this.inpPVertikal.Name = "inpPVertikal";
            this.inpPVertikal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpPVertikal.Properties.IsFloatValue = false;
            this.inpPVertikal.Properties.Mask.EditMask = "N00";
            this.inpPVertikal.Size = new System.Drawing.Size(129, 20);
            this.inpPVertikal.StyleController = this.layoutControl6;
            this.inpPVertikal.TabIndex = 7;
            this.inpPVertikal.ToolTip = "Geben Sie den Wert für die vertikale Justierung im ^Hochormatdruck ein.";
            this.inpPVertikal.ValueChanged += new System.EventHandler(this.inpPVertikal_ValueChanged);
            // 
            // inpPHorizontal
            // 
            this.inpPHorizontal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpPHorizontal.Location = new System.Drawing.Point(101, 138);
            this.inpPHorizontal.Name = "inpPHorizontal";
            this.inpPHorizontal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpPHorizontal.Properties.IsFloatValue = false;
            this.inpPHorizontal.Properties.Mask.EditMask = "N00";
            this.inpPHorizontal.Size = new System.Drawing.Size(129, 20);
            this.inpPHorizontal.StyleController = this.layoutControl6;
            this.inpPHorizontal.TabIndex = 6;
            this.inpPHorizontal.ToolTip = "Geben Sie den Wert für die horizontale Justierung im Hochformatdruck ein.";
            this.inpPHorizontal.ValueChanged += new System.EventHandler(this.inpPHorizontal_ValueChanged);
            // 
            // inpLVertikal
            // 
            this.inpLVertikal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpLVertikal.Location = new System.Drawing.Point(101, 69);
            this.inpLVertikal.Name = "inpLVertikal";
            this.inpLVertikal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpLVertikal.Properties.IsFloatValue = false;
            this.inpLVertikal.Properties.Mask.EditMask = "N00";
            this.inpLVertikal.Size = new System.Drawing.Size(129, 20);
            this.inpLVertikal.StyleController = this.layoutControl6;
            this.inpLVertikal.TabIndex = 5;
            this.inpLVertikal.ToolTip = "Geben Sie den Wert für die vertikale Justierung im Querformatdruck ein.";
            this.inpLVertikal.ValueChanged += new System.EventHandler(this.inpLVertikal_ValueChanged);
            // 
            // inpLHorizontal
            // 
            this.inpLHorizontal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpLHorizontal.Location = new System.Drawing.Point(101, 45);
            this.inpLHorizontal.Name = "inpLHorizontal";
            this.inpLHorizontal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.inpLHorizontal.Properties.IsFloatValue = false;
            this.inpLHorizontal.Properties.Mask.EditMask = "N00";
            this.inpLHorizontal.Size = new System.Drawing.Size(129, 20);
            this.inpLHorizontal.StyleController = this.layoutControl6;
            this.inpLHorizontal.TabIndex = 4;
            this.inpLHorizontal.ToolTip = "Geben Sie den Wert für die horizontale Justierung im Querformatdruck ein.";
            this.inpLHorizontal.ValueChanged += new System.EventHandler(this.inpLHorizontal_ValueChanged);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Root";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupLandscape,
            this.emptySpaceItem7,
            this.layoutControlGroupPortrait,
            this.emptySpaceItem8});
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup6.Size = new System.Drawing.Size(652, 260);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlGroupLandscape
            // 
            this.layoutControlGroupLandscape.CustomizationFormText = "Justierung Landscape";
            this.layoutControlGroupLandscape.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLHorizontal,
            this.layoutControlItemLVertikal});
            this.layoutControlGroupLandscape.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupLandscape.Name = "layoutControlGroupLandscape";
            this.layoutControlGroupLandscape.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroupLandscape.Size = new System.Drawing.Size(234, 93);
            this.layoutControlGroupLandscape.Text = "Justierung Querformat";
            // 
            // layoutControlItemLHorizontal
            // 
            this.layoutControlItemLHorizontal.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemLHorizontal.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemLHorizontal.Control = this.inpLHorizontal;
            this.layoutControlItemLHorizontal.CustomizationFormText = "Horiontal";
            this.layoutControlItemLHorizontal.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLHorizontal.Name = "layoutControlItemLHorizontal";
            this.layoutControlItemLHorizontal.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItemLHorizontal.Text = "  Horizontal:";
            this.layoutControlItemLHorizontal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemLHorizontal.TextSize = new System.Drawing.Size(72, 20);
            this.layoutControlItemLHorizontal.TextToControlDistance = 5;
            // 
            // layoutControlItemLVertikal
            // 
            this.layoutControlItemLVertikal.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemLVertikal.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemLVertikal.Control = this.inpLVertikal;
            this.layoutControlItemLVertikal.CustomizationFormText = "Vertikal";
            this.layoutControlItemLVertikal.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemLVertikal.Name = "layoutControlItemLVertikal";
            this.layoutControlItemLVertikal.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItemLVertikal.Text = "  Vertikal:";
            this.layoutControlItemLVertikal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemLVertikal.TextSize = new System.Drawing.Size(72, 20);
            this.layoutControlItemLVertikal.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 186);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(234, 54);
            // 
            // layoutControlGroupPortrait
            // 
            this.layoutControlGroupPortrait.CustomizationFormText = "Justierung Portrait";
            this.layoutControlGroupPortrait.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPHorizontal,
            this.layoutControlItemPVertikal});
            this.layoutControlGroupPortrait.Location = new System.Drawing.Point(0, 93);
            this.layoutControlGroupPortrait.Name = "layoutControlGroupPortrait";
            this.layoutControlGroupPortrait.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroupPortrait.Size = new System.Drawing.Size(234, 93);
            this.layoutControlGroupPortrait.Text = "Justierung Hochformat";
            // 
            // layoutControlItemPHorizontal
            // 
            this.layoutControlItemPHorizontal.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemPHorizontal.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemPHorizontal.Control = this.inpPHorizontal;
            this.layoutControlItemPHorizontal.CustomizationFormText = "Horizental";
            this.layoutControlItemPHorizontal.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPHorizontal.Name = "layoutControlItemPHorizontal";
            this.layoutControlItemPHorizontal.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItemPHorizontal.Text = "  Horizontal:";
            this.layoutControlItemPHorizontal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPHorizontal.TextSize = new System.Drawing.Size(72, 20);
            this.layoutControlItemPHorizontal.TextToControlDistance = 5;
            // 
            // layoutControlItemPVertikal
            // 
            this.layoutControlItemPVertikal.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemPVertikal.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemPVertikal.Control = this.inpPVertikal;
            this.layoutControlItemPVertikal.CustomizationFormText = "Vertikal";
            this.layoutControlItemPVertikal.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemPVertikal.Name = "layoutControlItemPVertikal";
            this.layoutControlItemPVertikal.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItemPVertikal.Text = "  Vertikal:";
            this.layoutControlItemPVertikal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPVertikal.TextSize = new System.Drawing.Size(72, 20);
            this.layoutControlItemPVertikal.TextToControlDistance = 5;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(234, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(398, 240);
            // 
            // tabTabelleView
            // 
            this.tabTabelleView.Controls.Add(this.layoutControl7);
            this.tabTabelleView.Name = "tabTabelleView";
            this.tabTabelleView.Size = new System.Drawing.Size(652, 260);
            this.tabTabelleView.Text = "Tabellenansicht";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.chkSelectAlle);
            this.layoutControl7.Controls.Add(this.chkAnzeigeColumns);
            this.layoutControl7.Controls.Add(this.chkSaveColSize);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(652, 260);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // chkSelectAlle
            // 
            this.chkSelectAlle.EditValue = true;
            this.chkSelectAlle.Location = new System.Drawing.Point(12, 12);
            this.chkSelectAlle.Name = "chkSelectAlle";
            this.chkSelectAlle.Properties.Caption = "Alle Spalten auswählen";
            this.chkSelectAlle.Size = new System.Drawing.Size(628, 20);
            this.chkSelectAlle.StyleController = this.layoutControl7;
            this.chkSelectAlle.TabIndex = 5;
            this.chkSelectAlle.ToolTip = "Klicken Sie diesen Schalter an, wenn Sie alle Spalten in der Übersichtstabelle anzeigen wollen.";
            this.chkSelectAlle.CheckedChanged += new System.EventHandler(this.chkSelectAlle_CheckedChanged);
            // 
            // chkAnzeigeColumns
            // 
            this.chkAnzeigeColumns.ColumnWidth = 200;
            this.chkAnzeigeColumns.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.chkAnzeigeColumns.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("0", "Drucken", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Box Nummer", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Kopie Nummer", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Filmtitel", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Originaltitel", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Gesehen", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "Medium", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Schauspieler", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "Regisseur(e)", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("9", "Bild", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("10", "Filmlänge", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("11", "Erscheinungsjahr", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("12", "Produktionsland", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("13", "Sprache", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("14", "Inhalt", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("15", "Genre", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("16", "FSK ", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("17", "Qualität", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("18", "Bewertung", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("19", "Tonformat", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("20", "2D oder 3D", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("21", "Kommentar", System.Windows.Forms.CheckState.Checked)});
            this.chkAnzeigeColumns.Location = new System.Drawing.Point(12, 36);
            this.chkAnzeigeColumns.MultiColumn = true;
            this.chkAnzeigeColumns.Name = "chkAnzeigeColumns";
            this.chkAnzeigeColumns.Size = new System.Drawing.Size(628, 162);
            this.chkAnzeigeColumns.StyleController = this.layoutControl7;
            this.chkAnzeigeColumns.TabIndex = 4;
            this.chkAnzeigeColumns.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkAnzeigeColumns_ItemCheck);
            // 
            // chkSaveColSize
            // 
            this.chkSaveColSize.Location = new System.Drawing.Point(12, 228);
            this.chkSaveColSize.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.chkSaveColSize.Name = "chkSaveColSize";
            this.chkSaveColSize.Properties.Caption = "Speichern Änderungen der Spaltengrößen";
            this.chkSaveColSize.Size = new System.Drawing.Size(628, 20);
            this.chkSaveColSize.StyleController = this.layoutControl7;
            this.chkSaveColSize.TabIndex = 6;
            this.chkSaveColSize.ToolTip = "Wenn dieser Schalter angewählt ist, werden die Änderungen an den Spaltengrößen gespeichert und beim nächsten Programmstart automatisch gesetzt.";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Root";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem9});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup7.Size = new System.Drawing.Size(652, 260);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chkAnzeigeColumns;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(632, 166);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkSelectAlle;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(632, 24);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chkSaveColSize;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(632, 24);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 190);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(632, 26);
            // 
            // ilSprache
            // 
            this.ilSprache.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSprache.ImageStream")));
            this.ilSprache.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSprache.Images.SetKeyName(0, "german.bmp");
            this.ilSprache.Images.SetKeyName(1, "english.bmp");
            // 
            // ilVidiAvatar
            // 
            this.ilVidiAvatar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilVidiAvatar.ImageStream")));
            this.ilVidiAvatar.TransparentColor = System.Drawing.Color.Transparent;
            this.ilVidiAvatar.Images.SetKeyName(0, "vidi10.gif");
            this.ilVidiAvatar.Images.SetKeyName(1, "vidi1.gif");
            this.ilVidiAvatar.Images.SetKeyName(2, "vidi2.gif");
            this.ilVidiAvatar.Images.SetKeyName(3, "vidi3.gif");
            this.ilVidiAvatar.Images.SetKeyName(4, "vidi4.gif");
            this.ilVidiAvatar.Images.SetKeyName(5, "vidi5.gif");
            this.ilVidiAvatar.Images.SetKeyName(6, "vidi6.gif");
            this.ilVidiAvatar.Images.SetKeyName(7, "vidi7.gif");
            this.ilVidiAvatar.Images.SetKeyName(8, "vidi8.gif");
            this.ilVidiAvatar.Images.SetKeyName(9, "vidi9.gif");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.tabOptionen);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(678, 360);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem15});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Size = new System.Drawing.Size(678, 360);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AllowHotTrack = false;
            this.layoutControlItem1.Control = this.tabOptionen;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(658, 289);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.panelControl1;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 51);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(24, 51);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(658, 51);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextVisible = false;
            // 
            // FormOptionen
            // 
            this.AcceptButton = this.btnSave;
            this.defaultToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(678, 360);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormOptionen.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptionen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Optionen";
            this.Activated += new System.EventHandler(this.frmOptionen_Activated);
            this.Load += new System.EventHandler(this.frmOptionen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabOptionen)).EndInit();
            this.tabOptionen.ResumeLayout(false);
            this.tabProgramm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpExtras)).EndInit();
            this.grpExtras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWindowsKoord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProtokoll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSystem)).EndInit();
            this.grpSystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBackupDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBackupDatei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBackupDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBackupDatei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.tabReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDesign)).EndInit();
            this.grpDesign.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHeader)).EndInit();
            this.grpHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabKinderSicherung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpKSAktion)).EndInit();
            this.grpKSAktion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpKSDefefintion)).EndInit();
            this.grpKSDefefintion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lsKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpKSStatus)).EndInit();
            this.grpKSStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoKSInfo.Properties)).EndInit();
            this.tabWeb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpWebCommon)).EndInit();
            this.grpWebCommon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MovieDBApiKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoDefaultsUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConnection)).EndInit();
            this.grpConnection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inpPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpBenutzer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpPasswort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBenutzer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPasswort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.tabCover.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inpPVertikal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpPHorizontal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLVertikal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLHorizontal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLandscape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLVertikal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPortrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPVertikal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.tabTabelleView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAlle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnzeigeColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveColSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ImageList ilSprache;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController;
        private DevExpress.XtraTab.XtraTabControl tabOptionen;
        private DevExpress.XtraTab.XtraTabPage tabReport;
        private DevExpress.XtraTab.XtraTabPage tabProgramm;
        private DevExpress.XtraEditors.GroupControl grpHeader;
        private DevExpress.XtraEditors.GroupControl grpDesign;
        private DevExpress.XtraEditors.CheckEdit chkPrintPage;
        private DevExpress.XtraEditors.CheckEdit chkPrintDate;
        private DevExpress.XtraEditors.GroupControl grpSystem;
        private System.Windows.Forms.FolderBrowserDialog dlgPath;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.ButtonEdit inpBackupDir;
        private DevExpress.XtraEditors.TextEdit inpBackupDatei;
        private DevExpress.XtraEditors.CheckEdit chkBackup;
        private DevExpress.XtraEditors.SimpleButton btnStandard;
        private DevExpress.XtraEditors.GroupControl grpExtras;
        private DevExpress.XtraEditors.CheckEdit chkProtokoll;
        private DevExpress.XtraEditors.CheckEdit chkWindowsKoord;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl grdHeader;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn F_REPORT;
        private DevExpress.XtraGrid.Columns.GridColumn F_HEADER;
        private DevExpress.XtraGrid.Columns.GridColumn F_PRINT;
        private DevExpress.XtraTab.XtraTabPage tabKinderSicherung;
        private DevExpress.XtraEditors.GroupControl grpKSDefefintion;
        private DevExpress.XtraEditors.GroupControl grpKSStatus;
        private DevExpress.XtraTab.XtraTabPage tabWeb;
        private DevExpress.XtraEditors.GroupControl grpConnection;
        private DevExpress.XtraEditors.CheckEdit chkProxy;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit inpBenutzer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit inpPasswort;
        private DevExpress.XtraLayout.LayoutControlItem layoutBenutzer;
        private DevExpress.XtraLayout.LayoutControlItem layoutPasswort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit inpPort;
        private DevExpress.XtraEditors.TextEdit inpProxy;
        private DevExpress.XtraLayout.LayoutControlItem layoutProxy;
        private DevExpress.XtraLayout.LayoutControlItem layoutPort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutBackupDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutBackupDatei;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ImageListBoxControl lsKS;
        private System.Windows.Forms.ImageList ilFSK;
        private DevExpress.XtraEditors.GroupControl grpWebCommon;
        private DevExpress.XtraEditors.SimpleButton btnKSAendern;
        private DevExpress.XtraEditors.SimpleButton btnKSAktivieren;
        private DevExpress.XtraEditors.SimpleButton btnKSDeaktivieren;
        private DevExpress.XtraEditors.LabelControl labKS;
        private DevExpress.XtraEditors.GroupControl grpKSAktion;
        private DevExpress.XtraEditors.MemoEdit memoKSInfo;
        private DevExpress.XtraEditors.CheckEdit chkAutoUpdate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.ImageList ilVidiAvatar;
        private DevExpress.XtraTab.XtraTabPage tabCover;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.SpinEdit inpLHorizontal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLHorizontal;
        private DevExpress.XtraEditors.SpinEdit inpLVertikal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLVertikal;
        private DevExpress.XtraEditors.SpinEdit inpPHorizontal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPHorizontal;
        private DevExpress.XtraEditors.SpinEdit inpPVertikal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLandscape;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPortrait;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPVertikal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraTab.XtraTabPage tabTabelleView;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.CheckEdit chkSelectAlle;
        private DevExpress.XtraEditors.CheckedListBoxControl chkAnzeigeColumns;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit chkSaveColSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.TextEdit MovieDBApiKey;
        private DevExpress.XtraEditors.CheckEdit chkAutoDefaultsUpdate;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
