using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Devart.Data.Universal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace Videola
{
    partial class FormReports
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReports));
            this.layoutControl1 = new LayoutControl();
            this.xtraTabControl1 = new XtraTabControl();
            this.tabStandard = new XtraTabPage();
            this.layoutControl2 = new LayoutControl();
            this.chkPrintPosters = new CheckEdit();
            this.inpSuchbegriff = new TextEdit();
            this.label3 = new LabelControl();
            this.label2 = new LabelControl();
            this.label1 = new LabelControl();
            this.chkPrint = new CheckEdit();
            this.cmbSortFeld1 = new ComboBoxEdit();
            this.labSortField = new System.Windows.Forms.Label();
            this.cmbSortFeld2 = new ComboBoxEdit();
            this.cmbSortFeld3 = new ComboBoxEdit();
            this.inpAenderungenDurchgefuehrt = new SpinEdit();
            this.labSortOrder = new System.Windows.Forms.Label();
            this.inpEintragErstellt = new SpinEdit();
            this.cmbSortOrder3 = new ComboBoxEdit();
            this.cmbSortOrder1 = new ComboBoxEdit();
            this.cmbSortOrder2 = new ComboBoxEdit();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.grpDruckAuswahl = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.grpSortierung = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.grpFilterung = new LayoutControlGroup();
            this.layoutControlItemEintragErstellt = new LayoutControlItem();
            this.layoutAenderungenDurchgefuehrt = new LayoutControlItem();
            this.layoutSuchbegriff = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.tabErweitert = new XtraTabPage();
            this.layoutControl3 = new LayoutControl();
            this.cmb2D3D = new CheckedComboBoxEdit();
            this.cmbTonformat = new CheckedComboBoxEdit();
            this.inpRegisseur = new TextEdit();
            this.inpSchauspieler = new TextEdit();
            this.inpOriginaltitel = new TextEdit();
            this.inpTitel = new TextEdit();
            this.cmbSubtitel = new CheckedComboBoxEdit();
            this.cmbGesehen = new CheckedComboBoxEdit();
            this.cmbKopie = new CheckedComboBoxEdit();
            this.cmbLagerort = new CheckedComboBoxEdit();
            this.cmbJahr = new CheckedComboBoxEdit();
            this.cmbSprache = new CheckedComboBoxEdit();
            this.cmbQualitaet = new CheckedComboBoxEdit();
            this.cmbAufloesung = new CheckedComboBoxEdit();
            this.cmbFSK = new CheckedComboBoxEdit();
            this.cmbBewertung = new CheckedComboBoxEdit();
            this.cmbLand = new CheckedComboBoxEdit();
            this.cmbMedium = new CheckedComboBoxEdit();
            this.cmbGenre = new CheckedComboBoxEdit();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.layoutControlItemTitel = new LayoutControlItem();
            this.layoutControlItemOrignaltitel = new LayoutControlItem();
            this.layoutControlItemSchauspieler = new LayoutControlItem();
            this.layoutControlItemRegisseur = new LayoutControlItem();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItemGenre = new LayoutControlItem();
            this.layoutControlItemMedium = new LayoutControlItem();
            this.layoutControlItemJahr = new LayoutControlItem();
            this.layoutControlItemFSK = new LayoutControlItem();
            this.layoutControlItemLand = new LayoutControlItem();
            this.layoutControlItemBewertung = new LayoutControlItem();
            this.layoutControlItemQualitaet = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.layoutControlItemKopie = new LayoutControlItem();
            this.layoutControlItemSprache = new LayoutControlItem();
            this.layoutControlItemSubtitel = new LayoutControlItem();
            this.layoutControlItemLagerort = new LayoutControlItem();
            this.layoutControlItemGesehen = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.panelControl1 = new PanelControl();
            this.btnReset = new SimpleButton();
            this.btnExit = new SimpleButton();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.btnReport = new SimpleButton();
            this.lbReport = new ImageListBoxControl();
            this.ilReports = new System.Windows.Forms.ImageList(this.components);
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.grpRepAuswahl = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlGroup5 = new LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabStandard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPosters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpSuchbegriff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortFeld1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortFeld2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortFeld3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpAenderungenDurchgefuehrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpEintragErstellt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortOrder3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortOrder1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortOrder2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDruckAuswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSortierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilterung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEintragErstellt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAenderungenDurchgefuehrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSuchbegriff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.tabErweitert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb2D3D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTonformat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpRegisseur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpSchauspieler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpOriginaltitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubtitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGesehen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKopie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLagerort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSprache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualitaet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFSK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBewertung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMedium.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGenre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrignaltitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchauspieler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegisseur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGenre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBewertung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQualitaet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKopie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubtitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLagerort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGesehen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRepAuswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.lbReport);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Padding = new Padding(9);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(704, 489);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(224, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabStandard;
            this.xtraTabControl1.Size = new System.Drawing.Size(478, 433);
            this.xtraTabControl1.TabIndex = 22;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.tabStandard,
            this.tabErweitert});
            // 
            // xtraTabPage1
            // 
            this.tabStandard.Controls.Add(this.layoutControl2);
            this.tabStandard.Name = "tabStandard";
            this.tabStandard.Size = new System.Drawing.Size(472, 405);
            this.tabStandard.Text = "Standard";
            this.tabStandard.Tooltip = "Standard Berichtseinstellungen.";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.chkPrintPosters);
            this.layoutControl2.Controls.Add(this.inpSuchbegriff);
            this.layoutControl2.Controls.Add(this.label3);
            this.layoutControl2.Controls.Add(this.label2);
            this.layoutControl2.Controls.Add(this.label1);
            this.layoutControl2.Controls.Add(this.chkPrint);
            this.layoutControl2.Controls.Add(this.cmbSortFeld1);
            this.layoutControl2.Controls.Add(this.labSortField);
            this.layoutControl2.Controls.Add(this.cmbSortFeld2);
            this.layoutControl2.Controls.Add(this.cmbSortFeld3);
            this.layoutControl2.Controls.Add(this.inpAenderungenDurchgefuehrt);
            this.layoutControl2.Controls.Add(this.labSortOrder);
            this.layoutControl2.Controls.Add(this.inpEintragErstellt);
            this.layoutControl2.Controls.Add(this.cmbSortOrder3);
            this.layoutControl2.Controls.Add(this.cmbSortOrder1);
            this.layoutControl2.Controls.Add(this.cmbSortOrder2);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1061, 139, 250, 765);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(472, 405);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chkPrintPosters
            // 
            this.chkPrintPosters.Location = new System.Drawing.Point(24, 81);
            this.chkPrintPosters.Name = "chkPrintPosters";
            this.chkPrintPosters.Properties.Caption = "Nur Filme mit Poster ausdrucken";
            this.chkPrintPosters.Size = new System.Drawing.Size(424, 19);
            this.chkPrintPosters.StyleController = this.layoutControl2;
            this.chkPrintPosters.TabIndex = 25;
            this.chkPrintPosters.ToolTip = "Wählen Sie diesen Schalter aus, wenn Sie nur Filme drucken wollen, die ein Poster abgespeichert haben.";
            // 
            // inpSuchbegriff
            // 
            this.inpSuchbegriff.Location = new System.Drawing.Point(201, 359);
            this.inpSuchbegriff.Name = "inpSuchbegriff";
            this.inpSuchbegriff.Size = new System.Drawing.Size(245, 20);
            this.inpSuchbegriff.StyleController = this.layoutControl2;
            this.inpSuchbegriff.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 20);
            this.label3.StyleController = this.layoutControl2;
            this.label3.TabIndex = 23;
            this.label3.Text = " 3:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 210);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 20);
            this.label2.StyleController = this.layoutControl2;
            this.label2.TabIndex = 22;
            this.label2.Text = " 2:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 20);
            this.label1.StyleController = this.layoutControl2;
            this.label1.TabIndex = 21;
            this.label1.Text = " 1:";
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(24, 43);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "Nur markierte Sätze ausdrucken";
            this.chkPrint.Size = new System.Drawing.Size(424, 19);
            this.chkPrint.StyleController = this.layoutControl2;
            this.chkPrint.TabIndex = 2;
            this.chkPrint.ToolTip = "Nur die Sätze die zum Drucken markiert sind, werden ausgedruckt.";
            // 
            // cmbSortFeld1
            // 
            this.cmbSortFeld1.Location = new System.Drawing.Point(60, 186);
            this.cmbSortFeld1.Name = "cmbSortFeld1";
            this.cmbSortFeld1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortFeld1.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbSortFeld1.Size = new System.Drawing.Size(185, 20);
            this.cmbSortFeld1.StyleController = this.layoutControl2;
            this.cmbSortFeld1.TabIndex = 15;
            this.cmbSortFeld1.ToolTip = "Legen Sie das erste Sortierkriterium fest.";
            // 
            // labSortField
            // 
            this.labSortField.Location = new System.Drawing.Point(60, 147);
            this.labSortField.Name = "labSortField";
            this.labSortField.Size = new System.Drawing.Size(185, 35);
            this.labSortField.TabIndex = 10;
            this.labSortField.Text = "Sortierfeld";
            // 
            // cmbSortFeld2
            // 
            this.cmbSortFeld2.Location = new System.Drawing.Point(60, 210);
            this.cmbSortFeld2.Name = "cmbSortFeld2";
            this.cmbSortFeld2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortFeld2.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbSortFeld2.Size = new System.Drawing.Size(185, 20);
            this.cmbSortFeld2.StyleController = this.layoutControl2;
            this.cmbSortFeld2.TabIndex = 16;
            this.cmbSortFeld2.ToolTip = "Legen Sie das zweite Sortierkriterium fest";
            // 
            // cmbSortFeld3
            // 
            this.cmbSortFeld3.Location = new System.Drawing.Point(60, 234);
            this.cmbSortFeld3.Name = "cmbSortFeld3";
            this.cmbSortFeld3.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortFeld3.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbSortFeld3.Size = new System.Drawing.Size(185, 20);
            this.cmbSortFeld3.StyleController = this.layoutControl2;
            this.cmbSortFeld3.TabIndex = 17;
            this.cmbSortFeld3.ToolTip = "Legen Sie das dritte Sortierkriterium fest.";
            // 
            // inpAenderungenDurchgefuehrt
            // 
            this.inpAenderungenDurchgefuehrt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpAenderungenDurchgefuehrt.Location = new System.Drawing.Point(201, 331);
            this.inpAenderungenDurchgefuehrt.Name = "inpAenderungenDurchgefuehrt";
            this.inpAenderungenDurchgefuehrt.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.inpAenderungenDurchgefuehrt.Properties.DisplayFormat.FormatString = "0 Monate";
            this.inpAenderungenDurchgefuehrt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpAenderungenDurchgefuehrt.Properties.EditFormat.FormatString = "0 Monate";
            this.inpAenderungenDurchgefuehrt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpAenderungenDurchgefuehrt.Properties.Mask.EditMask = "0 Monate";
            this.inpAenderungenDurchgefuehrt.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.inpAenderungenDurchgefuehrt.Size = new System.Drawing.Size(163, 20);
            this.inpAenderungenDurchgefuehrt.StyleController = this.layoutControl2;
            this.inpAenderungenDurchgefuehrt.TabIndex = 12;
            this.inpAenderungenDurchgefuehrt.ToolTip = "Ausdrucken aller Sätze im Zeitraum von Monaten erstellt wurden";
            // 
            // labSortOrder
            // 
            this.labSortOrder.Location = new System.Drawing.Point(249, 147);
            this.labSortOrder.Name = "labSortOrder";
            this.labSortOrder.Size = new System.Drawing.Size(199, 35);
            this.labSortOrder.TabIndex = 13;
            this.labSortOrder.Text = "Aufsteigend/Absteigend";
            // 
            // inpEintragErstellt
            // 
            this.inpEintragErstellt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.inpEintragErstellt.Location = new System.Drawing.Point(201, 303);
            this.inpEintragErstellt.Name = "inpEintragErstellt";
            this.inpEintragErstellt.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.inpEintragErstellt.Properties.DisplayFormat.FormatString = "0 Monate";
            this.inpEintragErstellt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpEintragErstellt.Properties.EditFormat.FormatString = "0 Monate";
            this.inpEintragErstellt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.inpEintragErstellt.Properties.Mask.EditMask = "0 Monate";
            this.inpEintragErstellt.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.inpEintragErstellt.Size = new System.Drawing.Size(163, 20);
            this.inpEintragErstellt.StyleController = this.layoutControl2;
            this.inpEintragErstellt.TabIndex = 11;
            this.inpEintragErstellt.ToolTip = "Ausdrucken aller Sätze im Zeitraum von Monaten erstellt wurden.";
            // 
            // cmbSortOrder3
            // 
            this.cmbSortOrder3.Location = new System.Drawing.Point(249, 234);
            this.cmbSortOrder3.Name = "cmbSortOrder3";
            this.cmbSortOrder3.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortOrder3.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbSortOrder3.Properties.Items.AddRange(new object[] {
            "Aufsteigend",
            "Absteigend"});
            this.cmbSortOrder3.Size = new System.Drawing.Size(199, 20);
            this.cmbSortOrder3.StyleController = this.layoutControl2;
            this.cmbSortOrder3.TabIndex = 20;
            this.cmbSortOrder3.ToolTip = "Legen Sie die Sortierreihenfolge für das dritte Sortierkriterium fest.";
            // 
            // cmbSortOrder1
            // 
            this.cmbSortOrder1.Location = new System.Drawing.Point(249, 186);
            this.cmbSortOrder1.Name = "cmbSortOrder1";
            this.cmbSortOrder1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortOrder1.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbSortOrder1.Properties.Items.AddRange(new object[] {
            "Aufsteigend",
            "Absteigend"});
            this.cmbSortOrder1.Size = new System.Drawing.Size(199, 20);
            this.cmbSortOrder1.StyleController = this.layoutControl2;
            this.cmbSortOrder1.TabIndex = 18;
            this.cmbSortOrder1.ToolTip = "Legen Sie die Sortierreihenfolge für das erste Sortierkriterium fest.";
            // 
            // cmbSortOrder2
            // 
            this.cmbSortOrder2.Location = new System.Drawing.Point(249, 210);
            this.cmbSortOrder2.Name = "cmbSortOrder2";
            this.cmbSortOrder2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortOrder2.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbSortOrder2.Properties.Items.AddRange(new object[] {
            "Aufsteigend",
            "Absteigend"});
            this.cmbSortOrder2.Size = new System.Drawing.Size(199, 20);
            this.cmbSortOrder2.StyleController = this.layoutControl2;
            this.cmbSortOrder2.TabIndex = 19;
            this.cmbSortOrder2.ToolTip = "Legen Sie die Sortierreihenfolge für das zweite Sortierkriterium fest.";
            // 
            // Root3
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.grpDruckAuswahl,
            this.grpSortierung,
            this.grpFilterung});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(472, 405);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.grpDruckAuswahl.CustomizationFormText = "grpDruckAuswah";
            this.grpDruckAuswahl.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.emptySpaceItem4});
            this.grpDruckAuswahl.Location = new System.Drawing.Point(0, 0);
            this.grpDruckAuswahl.Name = "grpDruckAuswahl";
            this.grpDruckAuswahl.Size = new System.Drawing.Size(452, 104);
            this.grpDruckAuswahl.Text = "Druckauswahl";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkPrint;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(428, 23);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkPrintPosters;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(428, 23);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(428, 15);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.grpSortierung.CustomizationFormText = "layoutControlGroup3";
            this.grpSortierung.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem9,
            this.layoutControlItem17,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem18,
            this.layoutControlItem8,
            this.layoutControlItem12});
            this.grpSortierung.Location = new System.Drawing.Point(0, 104);
            this.grpSortierung.Name = "grpSortierung";
            this.grpSortierung.Size = new System.Drawing.Size(452, 154);
            this.grpSortierung.Text = "Sortierung";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(35, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(36, 39);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labSortField;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(36, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(189, 39);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labSortOrder;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(225, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(203, 39);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.label1;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(14, 17);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(36, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cmbSortFeld1;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(36, 39);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmbSortOrder1;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(225, 39);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.label2;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(14, 17);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(36, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmbSortFeld2;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(36, 63);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cmbSortOrder2;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(225, 63);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.label3;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(22, 17);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(36, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cmbSortFeld3;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(36, 87);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbSortOrder3;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(225, 87);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.grpFilterung.CustomizationFormText = "layoutControlGroup3";
            this.grpFilterung.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItemEintragErstellt,
            this.layoutAenderungenDurchgefuehrt,
            this.layoutSuchbegriff,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.grpFilterung.Location = new System.Drawing.Point(0, 258);
            this.grpFilterung.Name = "grpFilterung";
            this.grpFilterung.Size = new System.Drawing.Size(452, 127);
            this.grpFilterung.Text = "Filterung";
            // 
            // layoutControlItemEintragErstellt
            // 
            this.layoutControlItemEintragErstellt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemEintragErstellt.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemEintragErstellt.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemEintragErstellt.AppearanceItemCaption.Image")));
            this.layoutControlItemEintragErstellt.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemEintragErstellt.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemEintragErstellt.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemEintragErstellt.Control = this.inpEintragErstellt;
            this.layoutControlItemEintragErstellt.CustomizationFormText = "  Eintrag erstellt:";
            this.layoutControlItemEintragErstellt.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemEintragErstellt.Name = "layoutControlItemEintragErstellt";
            this.layoutControlItemEintragErstellt.Size = new System.Drawing.Size(346, 28);
            this.layoutControlItemEintragErstellt.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemEintragErstellt.Text = "  Eintrag erstellt:";
            this.layoutControlItemEintragErstellt.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemEintragErstellt.TextSize = new System.Drawing.Size(170, 20);
            this.layoutControlItemEintragErstellt.TextToControlDistance = 5;
            // 
            // layoutAenderungenDurchgefuehrt
            // 
            this.layoutAenderungenDurchgefuehrt.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutAenderungenDurchgefuehrt.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutAenderungenDurchgefuehrt.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutAenderungenDurchgefuehrt.AppearanceItemCaption.Image")));
            this.layoutAenderungenDurchgefuehrt.AppearanceItemCaption.Options.UseFont = true;
            this.layoutAenderungenDurchgefuehrt.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutAenderungenDurchgefuehrt.AppearanceItemCaption.Options.UseImage = true;
            this.layoutAenderungenDurchgefuehrt.Control = this.inpAenderungenDurchgefuehrt;
            this.layoutAenderungenDurchgefuehrt.CustomizationFormText = "  Änderungen durchgeführt:";
            this.layoutAenderungenDurchgefuehrt.Location = new System.Drawing.Point(0, 28);
            this.layoutAenderungenDurchgefuehrt.Name = "layoutAenderungenDurchgefuehrt";
            this.layoutAenderungenDurchgefuehrt.Size = new System.Drawing.Size(346, 28);
            this.layoutAenderungenDurchgefuehrt.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutAenderungenDurchgefuehrt.Text = "  Änderungen durchgeführt:";
            this.layoutAenderungenDurchgefuehrt.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutAenderungenDurchgefuehrt.TextSize = new System.Drawing.Size(170, 20);
            this.layoutAenderungenDurchgefuehrt.TextToControlDistance = 5;
            // 
            // layoutSuchbegriff
            // 
            this.layoutSuchbegriff.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutSuchbegriff.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutSuchbegriff.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutSuchbegriff.AppearanceItemCaption.Image")));
            this.layoutSuchbegriff.AppearanceItemCaption.Options.UseFont = true;
            this.layoutSuchbegriff.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutSuchbegriff.AppearanceItemCaption.Options.UseImage = true;
            this.layoutSuchbegriff.Control = this.inpSuchbegriff;
            this.layoutSuchbegriff.CustomizationFormText = "  Suchbegriffli:";
            this.layoutSuchbegriff.Location = new System.Drawing.Point(0, 56);
            this.layoutSuchbegriff.Name = "layoutSuchbegriff";
            this.layoutSuchbegriff.Size = new System.Drawing.Size(428, 28);
            this.layoutSuchbegriff.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutSuchbegriff.Text = "  Suchbegriff:";
            this.layoutSuchbegriff.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutSuchbegriff.TextSize = new System.Drawing.Size(170, 20);
            this.layoutSuchbegriff.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(346, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(82, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(346, 28);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(82, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage2
            // 
            this.tabErweitert.Controls.Add(this.layoutControl3);
            this.tabErweitert.Name = "tabErweitert";
            this.tabErweitert.Size = new System.Drawing.Size(469, 394);
            this.tabErweitert.Text = "Erweitert";
            this.tabErweitert.Tooltip = "Erweiterte Berchtseinstellung.";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.cmb2D3D);
            this.layoutControl3.Controls.Add(this.cmbTonformat);
            this.layoutControl3.Controls.Add(this.inpRegisseur);
            this.layoutControl3.Controls.Add(this.inpSchauspieler);
            this.layoutControl3.Controls.Add(this.inpOriginaltitel);
            this.layoutControl3.Controls.Add(this.inpTitel);
            this.layoutControl3.Controls.Add(this.cmbSubtitel);
            this.layoutControl3.Controls.Add(this.cmbGesehen);
            this.layoutControl3.Controls.Add(this.cmbKopie);
            this.layoutControl3.Controls.Add(this.cmbLagerort);
            this.layoutControl3.Controls.Add(this.cmbJahr);
            this.layoutControl3.Controls.Add(this.cmbSprache);
            this.layoutControl3.Controls.Add(this.cmbQualitaet);
            this.layoutControl3.Controls.Add(this.cmbAufloesung);
            this.layoutControl3.Controls.Add(this.cmbFSK);
            this.layoutControl3.Controls.Add(this.cmbBewertung);
            this.layoutControl3.Controls.Add(this.cmbLand);
            this.layoutControl3.Controls.Add(this.cmbMedium);
            this.layoutControl3.Controls.Add(this.cmbGenre);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(469, 394);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // cmb2D3D
            // 
            this.cmb2D3D.Location = new System.Drawing.Point(319, 330);
            this.cmb2D3D.Name = "cmb2D3D";
            this.cmb2D3D.Properties.AllowMultiSelect = true;
            this.cmb2D3D.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb2D3D.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmb2D3D.Properties.PopupSizeable = false;
            this.cmb2D3D.Properties.ShowButtons = false;
            this.cmb2D3D.Properties.ShowPopupCloseButton = false;
            this.cmb2D3D.Size = new System.Drawing.Size(124, 20);
            this.cmb2D3D.StyleController = this.layoutControl3;
            this.cmb2D3D.TabIndex = 23;
            // 
            // cmbTonformat
            // 
            this.cmbTonformat.Location = new System.Drawing.Point(107, 330);
            this.cmbTonformat.Name = "cmbTonformat";
            this.cmbTonformat.Properties.AllowMultiSelect = true;
            this.cmbTonformat.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTonformat.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbTonformat.Properties.PopupSizeable = false;
            this.cmbTonformat.Properties.ShowButtons = false;
            this.cmbTonformat.Properties.ShowPopupCloseButton = false;
            this.cmbTonformat.Size = new System.Drawing.Size(123, 20);
            this.cmbTonformat.StyleController = this.layoutControl3;
            this.cmbTonformat.TabIndex = 22;
            // 
            // inpRegisseur
            // 
            this.inpRegisseur.Location = new System.Drawing.Point(117, 110);
            this.inpRegisseur.Name = "inpRegisseur";
            this.inpRegisseur.Size = new System.Drawing.Size(326, 20);
            this.inpRegisseur.StyleController = this.layoutControl3;
            this.inpRegisseur.TabIndex = 21;
            // 
            // inpSchauspieler
            // 
            this.inpSchauspieler.Location = new System.Drawing.Point(117, 82);
            this.inpSchauspieler.Name = "inpSchauspieler";
            this.inpSchauspieler.Size = new System.Drawing.Size(326, 20);
            this.inpSchauspieler.StyleController = this.layoutControl3;
            this.inpSchauspieler.TabIndex = 20;
            // 
            // inpOriginaltitel
            // 
            this.inpOriginaltitel.Location = new System.Drawing.Point(117, 54);
            this.inpOriginaltitel.Name = "inpOriginaltitel";
            this.inpOriginaltitel.Size = new System.Drawing.Size(326, 20);
            this.inpOriginaltitel.StyleController = this.layoutControl3;
            this.inpOriginaltitel.TabIndex = 19;
            // 
            // inpTitel
            // 
            this.inpTitel.Location = new System.Drawing.Point(117, 26);
            this.inpTitel.Name = "inpTitel";
            this.inpTitel.Size = new System.Drawing.Size(326, 20);
            this.inpTitel.StyleController = this.layoutControl3;
            this.inpTitel.TabIndex = 18;
            // 
            // cmbSubtitel
            // 
            this.cmbSubtitel.Location = new System.Drawing.Point(319, 302);
            this.cmbSubtitel.Name = "cmbSubtitel";
            this.cmbSubtitel.Properties.AllowMultiSelect = true;
            this.cmbSubtitel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSubtitel.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbSubtitel.Properties.PopupSizeable = false;
            this.cmbSubtitel.Properties.ShowButtons = false;
            this.cmbSubtitel.Properties.ShowPopupCloseButton = false;
            this.cmbSubtitel.Size = new System.Drawing.Size(124, 20);
            this.cmbSubtitel.StyleController = this.layoutControl3;
            this.cmbSubtitel.TabIndex = 17;
            this.cmbSubtitel.ToolTip = "Wählen Sie die Subtitel, die Sie einschliessen wollen.";
            // 
            // cmbGesehen
            // 
            this.cmbGesehen.Location = new System.Drawing.Point(107, 302);
            this.cmbGesehen.Name = "cmbGesehen";
            this.cmbGesehen.Properties.AllowMultiSelect = true;
            this.cmbGesehen.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGesehen.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbGesehen.Properties.PopupSizeable = false;
            this.cmbGesehen.Properties.ShowButtons = false;
            this.cmbGesehen.Properties.ShowPopupCloseButton = false;
            this.cmbGesehen.Size = new System.Drawing.Size(123, 20);
            this.cmbGesehen.StyleController = this.layoutControl3;
            this.cmbGesehen.TabIndex = 16;
            this.cmbGesehen.ToolTip = "Wählen Sie die Werten für Gesehen, die Sie einschliessen wollen.\r\n";
            // 
            // cmbKopie
            // 
            this.cmbKopie.Location = new System.Drawing.Point(319, 274);
            this.cmbKopie.Name = "cmbKopie";
            this.cmbKopie.Properties.AllowMultiSelect = true;
            this.cmbKopie.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKopie.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbKopie.Properties.PopupSizeable = false;
            this.cmbKopie.Properties.ShowButtons = false;
            this.cmbKopie.Properties.ShowPopupCloseButton = false;
            this.cmbKopie.Size = new System.Drawing.Size(124, 20);
            this.cmbKopie.StyleController = this.layoutControl3;
            this.cmbKopie.TabIndex = 15;
            this.cmbKopie.ToolTip = "Wählen Sie die Kopie, die Sie einschliessen wollen.";
            // 
            // cmbLagerort
            // 
            this.cmbLagerort.Location = new System.Drawing.Point(107, 274);
            this.cmbLagerort.Name = "cmbLagerort";
            this.cmbLagerort.Properties.AllowMultiSelect = true;
            this.cmbLagerort.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLagerort.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbLagerort.Properties.PopupSizeable = false;
            this.cmbLagerort.Properties.ShowButtons = false;
            this.cmbLagerort.Properties.ShowPopupCloseButton = false;
            this.cmbLagerort.Size = new System.Drawing.Size(123, 20);
            this.cmbLagerort.StyleController = this.layoutControl3;
            this.cmbLagerort.TabIndex = 14;
            this.cmbLagerort.ToolTip = "Wählen Sie die Lagerorte, die Sie einschliessen wollen.";
            // 
            // cmbJahr
            // 
            this.cmbJahr.Location = new System.Drawing.Point(319, 190);
            this.cmbJahr.Name = "cmbJahr";
            this.cmbJahr.Properties.AllowMultiSelect = true;
            this.cmbJahr.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbJahr.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbJahr.Properties.PopupSizeable = false;
            this.cmbJahr.Properties.ShowButtons = false;
            this.cmbJahr.Properties.ShowPopupCloseButton = false;
            this.cmbJahr.Size = new System.Drawing.Size(124, 20);
            this.cmbJahr.StyleController = this.layoutControl3;
            this.cmbJahr.TabIndex = 13;
            this.cmbJahr.ToolTip = "Wählen Sie die Produktionsjahre, die Sie einschliessen wollen.";
            // 
            // cmbSprache
            // 
            this.cmbSprache.Location = new System.Drawing.Point(319, 246);
            this.cmbSprache.Name = "cmbSprache";
            this.cmbSprache.Properties.AllowMultiSelect = true;
            this.cmbSprache.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSprache.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbSprache.Properties.PopupSizeable = false;
            this.cmbSprache.Properties.ShowButtons = false;
            this.cmbSprache.Properties.ShowPopupCloseButton = false;
            this.cmbSprache.Size = new System.Drawing.Size(124, 20);
            this.cmbSprache.StyleController = this.layoutControl3;
            this.cmbSprache.TabIndex = 11;
            // 
            // cmbQualitaet
            // 
            this.cmbQualitaet.Location = new System.Drawing.Point(107, 246);
            this.cmbQualitaet.Name = "cmbQualitaet";
            this.cmbQualitaet.Properties.AllowMultiSelect = true;
            this.cmbQualitaet.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQualitaet.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbQualitaet.Properties.PopupSizeable = false;
            this.cmbQualitaet.Properties.ShowButtons = false;
            this.cmbQualitaet.Properties.ShowPopupCloseButton = false;
            this.cmbQualitaet.Size = new System.Drawing.Size(123, 20);
            this.cmbQualitaet.StyleController = this.layoutControl3;
            this.cmbQualitaet.TabIndex = 10;
            this.cmbQualitaet.ToolTip = "Wählen Sie die Qualitäten, die Sie einschliessen wollen.";
            // 
            // cmbAufloesung
            // 
            this.cmbAufloesung.Location = new System.Drawing.Point(107, 376);
            this.cmbAufloesung.Name = "cmbAufloesung";
            this.cmbAufloesung.Size = new System.Drawing.Size(123, 20);
            this.cmbAufloesung.StyleController = this.layoutControl3;
            this.cmbAufloesung.ToolTip = "Wählen Sie die Auflösungen, die Sie einschliessen wollen.";
            // 
            // cmbFSK
            // 
            this.cmbFSK.Location = new System.Drawing.Point(319, 218);
            this.cmbFSK.Name = "cmbFSK";
            this.cmbFSK.Properties.AllowMultiSelect = true;
            this.cmbFSK.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFSK.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbFSK.Properties.PopupSizeable = false;
            this.cmbFSK.Properties.ShowButtons = false;
            this.cmbFSK.Properties.ShowPopupCloseButton = false;
            this.cmbFSK.Size = new System.Drawing.Size(124, 20);
            this.cmbFSK.StyleController = this.layoutControl3;
            this.cmbFSK.TabIndex = 9;
            this.cmbFSK.ToolTip = "Wählen Sie die FSKs , die Sie einschliessen wollen.";
            // 
            // cmbBewertung
            // 
            this.cmbBewertung.Location = new System.Drawing.Point(107, 218);
            this.cmbBewertung.Name = "cmbBewertung";
            this.cmbBewertung.Properties.AllowMultiSelect = true;
            this.cmbBewertung.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBewertung.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbBewertung.Properties.PopupSizeable = false;
            this.cmbBewertung.Properties.ShowButtons = false;
            this.cmbBewertung.Properties.ShowPopupCloseButton = false;
            this.cmbBewertung.Size = new System.Drawing.Size(123, 20);
            this.cmbBewertung.StyleController = this.layoutControl3;
            this.cmbBewertung.TabIndex = 8;
            this.cmbBewertung.ToolTip = "Wählen Sie die Bewertungen, die Sie einschliessen\r\n wollen.";
            // 
            // cmbLand
            // 
            this.cmbLand.Location = new System.Drawing.Point(107, 190);
            this.cmbLand.Name = "cmbLand";
            this.cmbLand.Properties.AllowMultiSelect = true;
            this.cmbLand.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLand.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbLand.Properties.PopupSizeable = false;
            this.cmbLand.Properties.ShowButtons = false;
            this.cmbLand.Properties.ShowPopupCloseButton = false;
            this.cmbLand.Size = new System.Drawing.Size(123, 20);
            this.cmbLand.StyleController = this.layoutControl3;
            this.cmbLand.TabIndex = 6;
            this.cmbLand.ToolTip = "Wählen Sie die Länder, die Sie einschliessen wollen.";
            // 
            // cmbMedium
            // 
            this.cmbMedium.Location = new System.Drawing.Point(319, 162);
            this.cmbMedium.Name = "cmbMedium";
            this.cmbMedium.Properties.AllowMultiSelect = true;
            this.cmbMedium.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMedium.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbMedium.Properties.PopupSizeable = false;
            this.cmbMedium.Properties.ShowButtons = false;
            this.cmbMedium.Properties.ShowPopupCloseButton = false;
            this.cmbMedium.Size = new System.Drawing.Size(124, 20);
            this.cmbMedium.StyleController = this.layoutControl3;
            this.cmbMedium.TabIndex = 5;
            this.cmbMedium.ToolTip = "Wählen Sie die Medien, die Sie einschliessen wollen.";
            // 
            // cmbGenre
            // 
            this.cmbGenre.EditValue = "";
            this.cmbGenre.Location = new System.Drawing.Point(107, 162);
            this.cmbGenre.Name = "cmbGenre";
            this.cmbGenre.Properties.AllowMultiSelect = true;
            this.cmbGenre.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGenre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbGenre.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
            this.cmbGenre.Properties.PopupSizeable = false;
            this.cmbGenre.Properties.ShowButtons = false;
            this.cmbGenre.Properties.ShowPopupCloseButton = false;
            this.cmbGenre.Size = new System.Drawing.Size(123, 20);
            this.cmbGenre.StyleController = this.layoutControl3;
            this.cmbGenre.TabIndex = 4;
            this.cmbGenre.ToolTip = "Wählen Sie die Genre, die Sie einschliessen wollen.";
            // 
            // Root2
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(469, 394);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItemTitel,
            this.layoutControlItemOrignaltitel,
            this.layoutControlItemSchauspieler,
            this.layoutControlItemRegisseur});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(449, 136);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItemTitel
            // 
            this.layoutControlItemTitel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemTitel.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemTitel.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemTitel.AppearanceItemCaption.Image")));
            this.layoutControlItemTitel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemTitel.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemTitel.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemTitel.Control = this.inpTitel;
            this.layoutControlItemTitel.CustomizationFormText = "Titel:";
            this.layoutControlItemTitel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTitel.Name = "layoutControlItemTitel";
            this.layoutControlItemTitel.Size = new System.Drawing.Size(425, 28);
            this.layoutControlItemTitel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemTitel.Text = "  Titel:";
            this.layoutControlItemTitel.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemTitel.TextSize = new System.Drawing.Size(86, 20);
            this.layoutControlItemTitel.TextToControlDistance = 5;
            // 
            // layoutControlItemOrignaltitel
            // 
            this.layoutControlItemOrignaltitel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemOrignaltitel.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemOrignaltitel.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemOrignaltitel.AppearanceItemCaption.Image")));
            this.layoutControlItemOrignaltitel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemOrignaltitel.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemOrignaltitel.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemOrignaltitel.Control = this.inpOriginaltitel;
            this.layoutControlItemOrignaltitel.CustomizationFormText = "Orignaltitel:";
            this.layoutControlItemOrignaltitel.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemOrignaltitel.Name = "layoutControlItemOrignaltitel";
            this.layoutControlItemOrignaltitel.Size = new System.Drawing.Size(425, 28);
            this.layoutControlItemOrignaltitel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemOrignaltitel.Text = "  Orignaltitel:";
            this.layoutControlItemOrignaltitel.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemOrignaltitel.TextSize = new System.Drawing.Size(86, 20);
            this.layoutControlItemOrignaltitel.TextToControlDistance = 5;
            // 
            // layoutControlItemSchauspieler
            // 
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemSchauspieler.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemSchauspieler.AppearanceItemCaption.Image")));
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemSchauspieler.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemSchauspieler.Control = this.inpSchauspieler;
            this.layoutControlItemSchauspieler.CustomizationFormText = "Schauspieler:";
            this.layoutControlItemSchauspieler.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemSchauspieler.Name = "layoutControlItemSchauspieler";
            this.layoutControlItemSchauspieler.Size = new System.Drawing.Size(425, 28);
            this.layoutControlItemSchauspieler.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemSchauspieler.Text = "  Schauspieler:";
            this.layoutControlItemSchauspieler.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemSchauspieler.TextSize = new System.Drawing.Size(86, 20);
            this.layoutControlItemSchauspieler.TextToControlDistance = 5;
            // 
            // layoutControlItemRegisseur
            // 
            this.layoutControlItemRegisseur.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemRegisseur.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemRegisseur.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemRegisseur.AppearanceItemCaption.Image")));
            this.layoutControlItemRegisseur.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemRegisseur.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemRegisseur.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemRegisseur.Control = this.inpRegisseur;
            this.layoutControlItemRegisseur.CustomizationFormText = "Regisseur";
            this.layoutControlItemRegisseur.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemRegisseur.Name = "layoutControlItemRegisseur";
            this.layoutControlItemRegisseur.Size = new System.Drawing.Size(425, 28);
            this.layoutControlItemRegisseur.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemRegisseur.Text = "  Regisseur(e):";
            this.layoutControlItemRegisseur.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemRegisseur.TextSize = new System.Drawing.Size(86, 20);
            this.layoutControlItemRegisseur.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItemGenre,
            this.layoutControlItemMedium,
            this.layoutControlItemJahr,
            this.layoutControlItemFSK,
            this.layoutControlItemLand,
            this.layoutControlItemBewertung,
            this.layoutControlItemQualitaet,
            this.layoutControlItemKopie,
            this.layoutControlItemSprache,
            this.layoutControlItemSubtitel,
            this.layoutControlItemLagerort,
            this.layoutControlItemGesehen,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem19,
            this.emptySpaceItem5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 136);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(449, 238);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItemGenre
            // 
            this.layoutControlItemGenre.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemGenre.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemGenre.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemGenre.AppearanceItemCaption.Image")));
            this.layoutControlItemGenre.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemGenre.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemGenre.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemGenre.Control = this.cmbGenre;
            this.layoutControlItemGenre.CustomizationFormText = "Genre:";
            this.layoutControlItemGenre.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGenre.Name = "layoutControlItemGenre";
            this.layoutControlItemGenre.Size = new System.Drawing.Size(212, 28);
            this.layoutControlItemGenre.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemGenre.Text = "  Genre:";
            this.layoutControlItemGenre.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemGenre.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemGenre.TextToControlDistance = 5;
            // 
            // layoutControlItemMedium
            // 
            this.layoutControlItemMedium.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemMedium.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemMedium.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemMedium.AppearanceItemCaption.Image")));
            this.layoutControlItemMedium.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemMedium.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemMedium.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemMedium.Control = this.cmbMedium;
            this.layoutControlItemMedium.CustomizationFormText = "Medium:";
            this.layoutControlItemMedium.Location = new System.Drawing.Point(212, 0);
            this.layoutControlItemMedium.Name = "layoutControlItemMedium";
            this.layoutControlItemMedium.Size = new System.Drawing.Size(213, 28);
            this.layoutControlItemMedium.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemMedium.Text = "  Medium:";
            this.layoutControlItemMedium.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemMedium.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemMedium.TextToControlDistance = 5;
            // 
            // layoutControlItemJahr
            // 
            this.layoutControlItemJahr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemJahr.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemJahr.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemJahr.AppearanceItemCaption.Image")));
            this.layoutControlItemJahr.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemJahr.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemJahr.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemJahr.Control = this.cmbJahr;
            this.layoutControlItemJahr.CustomizationFormText = "Jahr:";
            this.layoutControlItemJahr.Location = new System.Drawing.Point(212, 28);
            this.layoutControlItemJahr.Name = "layoutControlItemJahr";
            this.layoutControlItemJahr.Size = new System.Drawing.Size(213, 28);
            this.layoutControlItemJahr.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemJahr.Text = "  Jahr:";
            this.layoutControlItemJahr.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemJahr.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemJahr.TextToControlDistance = 5;
            // 
            // layoutControlItemFSK
            // 
            this.layoutControlItemFSK.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemFSK.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemFSK.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemFSK.AppearanceItemCaption.Image")));
            this.layoutControlItemFSK.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemFSK.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemFSK.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemFSK.Control = this.cmbFSK;
            this.layoutControlItemFSK.CustomizationFormText = "FSK:";
            this.layoutControlItemFSK.Location = new System.Drawing.Point(212, 56);
            this.layoutControlItemFSK.Name = "layoutControlItemFSK";
            this.layoutControlItemFSK.Size = new System.Drawing.Size(213, 28);
            this.layoutControlItemFSK.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemFSK.Text = "  FSK:";
            this.layoutControlItemFSK.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemFSK.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemFSK.TextToControlDistance = 5;
            // 
            // layoutControlItemLand
            // 
            this.layoutControlItemLand.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemLand.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemLand.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemLand.AppearanceItemCaption.Image")));
            this.layoutControlItemLand.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemLand.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemLand.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemLand.Control = this.cmbLand;
            this.layoutControlItemLand.CustomizationFormText = "Land:";
            this.layoutControlItemLand.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemLand.Name = "layoutControlItemLand";
            this.layoutControlItemLand.Size = new System.Drawing.Size(212, 28);
            this.layoutControlItemLand.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemLand.Text = "  Land:";
            this.layoutControlItemLand.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemLand.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemLand.TextToControlDistance = 5;
            // 
            // layoutControlItemBewertung
            // 
            this.layoutControlItemBewertung.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemBewertung.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemBewertung.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemBewertung.AppearanceItemCaption.Image")));
            this.layoutControlItemBewertung.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemBewertung.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemBewertung.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemBewertung.Control = this.cmbBewertung;
            this.layoutControlItemBewertung.CustomizationFormText = "Bewertung:";
            this.layoutControlItemBewertung.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemBewertung.Name = "layoutControlItemBewertung";
            this.layoutControlItemBewertung.Size = new System.Drawing.Size(212, 28);
            this.layoutControlItemBewertung.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemBewertung.Text = "  Bewertung:";
            this.layoutControlItemBewertung.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemBewertung.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemBewertung.TextToControlDistance = 5;
            // 
            // layoutControlItemQualitaet
            // 
            this.layoutControlItemQualitaet.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemQualitaet.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemQualitaet.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemQualitaet.AppearanceItemCaption.Image")));
            this.layoutControlItemQualitaet.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemQualitaet.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemQualitaet.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemQualitaet.Control = this.cmbQualitaet;
            this.layoutControlItemQualitaet.CustomizationFormText = "Qualitaet";
            this.layoutControlItemQualitaet.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemQualitaet.Name = "layoutControlItemQualitaet";
            this.layoutControlItemQualitaet.Size = new System.Drawing.Size(212, 28);
            this.layoutControlItemQualitaet.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemQualitaet.Text = "  Qualität:";
            this.layoutControlItemQualitaet.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemQualitaet.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemQualitaet.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cmbAufloesung;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem19.Text = "  Auflösung:";
            this.layoutControlItem19.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(212, 214);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(213, 24);
            // 
            // layoutControlItemKopie
            // 
            this.layoutControlItemKopie.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemKopie.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemKopie.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemKopie.AppearanceItemCaption.Image")));
            this.layoutControlItemKopie.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemKopie.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemKopie.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemKopie.Control = this.cmbKopie;
            this.layoutControlItemKopie.CustomizationFormText = "Kopie:";
            this.layoutControlItemKopie.Location = new System.Drawing.Point(212, 112);
            this.layoutControlItemKopie.Name = "layoutControlItemKopie";
            this.layoutControlItemKopie.Size = new System.Drawing.Size(213, 28);
            this.layoutControlItemKopie.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemKopie.Text = "  Kopie:";
            this.layoutControlItemKopie.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemKopie.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemKopie.TextToControlDistance = 5;
            // 
            // layoutControlItemSprache
            // 
            this.layoutControlItemSprache.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemSprache.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemSprache.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemSprache.AppearanceItemCaption.Image")));
            this.layoutControlItemSprache.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemSprache.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemSprache.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemSprache.Control = this.cmbSprache;
            this.layoutControlItemSprache.CustomizationFormText = "Sprache:";
            this.layoutControlItemSprache.Location = new System.Drawing.Point(212, 84);
            this.layoutControlItemSprache.Name = "layoutControlItemSprache";
            this.layoutControlItemSprache.Size = new System.Drawing.Size(213, 28);
            this.layoutControlItemSprache.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemSprache.Text = "  Sprache:";
            this.layoutControlItemSprache.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemSprache.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemSprache.TextToControlDistance = 5;
            // 
            // layoutControlItemSubtitel
            // 
            this.layoutControlItemSubtitel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemSubtitel.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemSubtitel.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemSubtitel.AppearanceItemCaption.Image")));
            this.layoutControlItemSubtitel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemSubtitel.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemSubtitel.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemSubtitel.Control = this.cmbSubtitel;
            this.layoutControlItemSubtitel.CustomizationFormText = "Subtitel:";
            this.layoutControlItemSubtitel.Location = new System.Drawing.Point(212, 140);
            this.layoutControlItemSubtitel.Name = "layoutControlItemSubtitel";
            this.layoutControlItemSubtitel.Size = new System.Drawing.Size(213, 28);
            this.layoutControlItemSubtitel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemSubtitel.Text = "  Subtitel:";
            this.layoutControlItemSubtitel.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemSubtitel.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemSubtitel.TextToControlDistance = 5;
            // 
            // layoutControlItemLagerort
            // 
            this.layoutControlItemLagerort.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemLagerort.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemLagerort.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemLagerort.AppearanceItemCaption.Image")));
            this.layoutControlItemLagerort.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemLagerort.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemLagerort.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemLagerort.Control = this.cmbLagerort;
            this.layoutControlItemLagerort.CustomizationFormText = "Lagerort:";
            this.layoutControlItemLagerort.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItemLagerort.Name = "layoutControlItemLagerort";
            this.layoutControlItemLagerort.Size = new System.Drawing.Size(212, 28);
            this.layoutControlItemLagerort.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemLagerort.Text = "  Lagerort:";
            this.layoutControlItemLagerort.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemLagerort.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemLagerort.TextToControlDistance = 5;
            // 
            // layoutControlItemGesehen
            // 
            this.layoutControlItemGesehen.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemGesehen.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemGesehen.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemGesehen.AppearanceItemCaption.Image")));
            this.layoutControlItemGesehen.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemGesehen.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemGesehen.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItemGesehen.Control = this.cmbGesehen;
            this.layoutControlItemGesehen.CustomizationFormText = "Gesehen:";
            this.layoutControlItemGesehen.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItemGesehen.Name = "layoutControlItemGesehen";
            this.layoutControlItemGesehen.Size = new System.Drawing.Size(212, 28);
            this.layoutControlItemGesehen.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemGesehen.Text = "  Gesehen:";
            this.layoutControlItemGesehen.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemGesehen.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItemGesehen.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItem10.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItem10.Control = this.cmbTonformat;
            this.layoutControlItem10.CustomizationFormText = "  Tonformat:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(212, 46);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem10.Text = "  Tonformat:";
            this.layoutControlItem10.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItem11.AppearanceItemCaption.Image = global::Videola.Properties.Resources.caption_black;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseImage = true;
            this.layoutControlItem11.Control = this.cmb2D3D;
            this.layoutControlItem11.CustomizationFormText = "  2D oder 3D:";
            this.layoutControlItem11.Location = new System.Drawing.Point(212, 168);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(213, 46);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem11.Text = "  2D oder 3D:";
            this.layoutControlItem11.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(76, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.btnExit);
            this.panelControl1.Controls.Add(this.btnReport);
            this.panelControl1.Location = new System.Drawing.Point(2, 441);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(700, 46);
            this.panelControl1.TabIndex = 21;
            // 
            // btnReset
            // 
            this.btnReset.Appearance.Options.UseTextOptions = true;
            this.btnReset.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReset.Image = global::Videola.Properties.Resources.btn_standard;
            this.btnReset.Location = new System.Drawing.Point(131, 7);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(103, 32);
            this.btnReset.TabIndex = 14;
            this.btnReset.Text = "&Zurücksetzen";
            this.btnReset.ToolTip = "Alle ausgewählten Filterkriterien zurücksetzen.";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.Appearance.Options.UseBorderColor = true;
            this.btnExit.Appearance.Options.UseTextOptions = true;
            this.btnExit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::Videola.Properties.Resources.btn_close;
            this.btnExit.Location = new System.Drawing.Point(587, 7);
            this.btnExit.LookAndFeel.SkinName = "Coffee";
            this.btnExit.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(103, 32);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "&Schliessen";
            this.btnExit.ToolTip = "Schliessen der Berichtsfunktion!";
            this.btnExit.ToolTipController = this.toolTipController;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // tooltip
            // 
            this.toolTipController.Rounded = true;
            this.toolTipController.ShowBeak = true;
            // 
            // btnReport
            // 
            this.btnReport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnReport.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnReport.Appearance.Options.UseBackColor = true;
            this.btnReport.Appearance.Options.UseBorderColor = true;
            this.btnReport.Appearance.Options.UseTextOptions = true;
            this.btnReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnReport.Image = global::Videola.Properties.Resources.btn_report;
            this.btnReport.Location = new System.Drawing.Point(10, 7);
            this.btnReport.LookAndFeel.SkinName = "BlackEdition";
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(103, 32);
            this.btnReport.TabIndex = 11;
            this.btnReport.Text = "&Erstelle Bericht";
            this.btnReport.ToolTip = "Erstellen des ausgewählten Berichts";
            this.btnReport.ToolTipController = this.toolTipController;
            this.btnReport.Click += new EventHandler(this.btnReport_Click);
            // 
            // lbReport
            // 
            this.lbReport.Appearance.Options.UseTextOptions = true;
            this.lbReport.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lbReport.HighlightedItemStyle = HighlightStyle.Skinned;
            this.lbReport.ImageList = this.ilReports;
            this.lbReport.ItemHeight = 48;
            this.lbReport.Items.AddRange(new ImageListBoxItem[] {
            new ImageListBoxItem("Übersichtsbericht", 0),
            new ImageListBoxItem("Detailbericht", 3),
            new ImageListBoxItem("Top Ten Filme", 2),
            new ImageListBoxItem("Übersichtskatalog", 1),
            new ImageListBoxItem("Spezialdetailbericht", 4)});
            this.lbReport.Location = new System.Drawing.Point(14, 33);
            this.lbReport.Name = "lbReport";
            this.lbReport.Size = new System.Drawing.Size(186, 390);
            this.lbReport.StyleController = this.layoutControl1;
            this.lbReport.TabIndex = 3;
            this.lbReport.ToolTip = "Auswahl des gewünschten Berichtes";
            this.lbReport.ToolTipController = this.toolTipController;
            this.lbReport.SelectedIndexChanged += new EventHandler(this.lbReport_SelectedIndexChanged);
            this.lbReport.Click += new EventHandler(this.lbReport_Click);
            // 
            // ilReports
            // 
            this.ilReports.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilReports.ImageStream")));
            this.ilReports.TransparentColor = System.Drawing.Color.White;
            this.ilReports.Images.SetKeyName(0, "report_1.png");
            this.ilReports.Images.SetKeyName(1, "report_2.png");
            this.ilReports.Images.SetKeyName(2, "report_3.png");
            this.ilReports.Images.SetKeyName(3, "report_1_png");
            this.ilReports.Images.SetKeyName(4, "report_5.png");
            // 
            // Root
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.grpRepAuswahl,
            this.emptySpaceItem6,
            this.layoutControlItem13,
            this.layoutControlItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Size = new System.Drawing.Size(704, 489);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.grpRepAuswahl.CustomizationFormText = "Berichtauswahl";
            this.grpRepAuswahl.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1});
            this.grpRepAuswahl.Location = new System.Drawing.Point(0, 0);
            this.grpRepAuswahl.Name = "grpRepAuswahl";
            this.grpRepAuswahl.OptionsItemText.TextToControlDistance = 0;
            this.grpRepAuswahl.Size = new System.Drawing.Size(222, 437);
            this.grpRepAuswahl.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 2, 2);
            this.grpRepAuswahl.Text = "Berichtauswahl";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AllowHotTrack = false;
            this.layoutControlItem1.Control = this.lbReport;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(20, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(190, 394);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 437);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 2);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(104, 2);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(704, 2);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.panelControl1;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 439);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(203, 50);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(704, 50);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.xtraTabControl1;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(222, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(482, 437);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(477, 120);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // FormReports
            // 
            this.AcceptButton = this.btnReport;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(704, 489);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReports";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Berichte";
            this.Load += new EventHandler(this.frmReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabStandard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPosters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpSuchbegriff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortFeld1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortFeld2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortFeld3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpAenderungenDurchgefuehrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpEintragErstellt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortOrder3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortOrder1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortOrder2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDruckAuswahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSortierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilterung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEintragErstellt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAenderungenDurchgefuehrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSuchbegriff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.tabErweitert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb2D3D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTonformat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpRegisseur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpSchauspieler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpOriginaltitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubtitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGesehen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKopie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLagerort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSprache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualitaet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFSK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBewertung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMedium.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGenre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrignaltitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSchauspieler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegisseur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGenre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBewertung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQualitaet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKopie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubtitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLagerort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGesehen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRepAuswahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
