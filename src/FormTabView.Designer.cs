using System;
using System.Data;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Videola
{
    partial class FormTabView : DevExpress.XtraEditors.XtraForm
    {
        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTabView));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.grdFilme = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.F_INDEX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_SYNCID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_SELECT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit_Select = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.F_BOX_NR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_Box = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.F_KOPIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_Kopie = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.F_FILMTITEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_ORIGINALTITEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_GESEHEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_MEDIUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Medium = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_SCHAUSPIELER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEditVideola = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.F_REGISSEUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_BILD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEditPoster = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.F_FILMLAENGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_Filmlaenge = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.F_JAHR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_LAND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Land = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_SPRACHE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Sprache = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_INHALT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_GENRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Genre = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_FSK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_FSK = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_AUFLOESUNG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Aufloesung = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_QUALITAET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Qualitaet = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_BEWERTUNG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Bewertung = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_TONFORMAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_Tonformat = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_2D3D = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_2D3D = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.F_KOMMENTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_PRINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit_Print = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.F_SERVER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_SHARE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.F_FILEPFAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditFilePfad = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit_Schauspieler = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit_Inhalt = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.dsSprache = new System.Data.DataSet();
            this.dsMedium = new System.Data.DataSet();
            this.dsGenre = new System.Data.DataSet();
            this.dsFSK = new System.Data.DataSet();
            this.dsQualitaet = new System.Data.DataSet();
            this.dsBewertung = new System.Data.DataSet();
            this.dsLand = new System.Data.DataSet();
            this.ds2D3D = new System.Data.DataSet();
            this.dsTonformat = new System.Data.DataSet();
            this.dsFilme = new System.Data.DataSet();
            this.dsAufloesung = new System.Data.DataSet();
            this.dsServer = new System.Data.DataSet();
            this.dlgFiles = new System.Windows.Forms.OpenFileDialog();
            this.repositoryItemLookUpEditServer = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFilme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Kopie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Medium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditVideola)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEditPoster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Filmlaenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Land)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Sprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Genre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_FSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Aufloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Qualitaet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Bewertung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Tonformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_2D3D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Print)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditFilePfad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Schauspieler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Inhalt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGenre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsQualitaet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBewertung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds2D3D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTonformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFilme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAufloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditServer)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grdFilme);
            this.layoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.MinimumSize = new System.Drawing.Size(0, 54);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1646, 620);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // grdFilme
            // 
            this.grdFilme.Location = new System.Drawing.Point(12, 12);
            this.grdFilme.MainView = this.gridView;
            this.grdFilme.Name = "grdFilme";
            this.grdFilme.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Print,
            this.repositoryItemSpinEdit_Filmlaenge,
            this.repositoryItemLookUpEdit_Land,
            this.repositoryItemLookUpEdit_Sprache,
            this.repositoryItemLookUpEdit_Genre,
            this.repositoryItemLookUpEdit_Qualitaet,
            this.repositoryItemLookUpEdit_Bewertung,
            this.repositoryItemLookUpEdit_Medium,
            this.repositoryItemMemoEdit_Schauspieler,
            this.repositoryItemMemoEdit_Inhalt,
            this.repositoryItemLookUpEdit_FSK,
            this.repositoryItemSpinEdit_Box,
            this.repositoryItemSpinEdit_Kopie,
            this.repositoryItemMemoExEditVideola,
            this.repositoryItemLookUpEdit_2D3D,
            this.repositoryItemLookUpEdit_Tonformat,
            this.repositoryItemImageEditPoster,
            this.repositoryItemCheckEdit_Select,
            this.repositoryItemLookUpEdit_Aufloesung,
            this.repositoryItemButtonEditFilePfad,
            this.repositoryItemSpinEdit1,
            this.repositoryItemLookUpEditServer});
            this.grdFilme.Size = new System.Drawing.Size(1622, 596);
            this.grdFilme.TabIndex = 4;
            this.grdFilme.ToolTipController = this.toolTipController;
            this.grdFilme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.F_INDEX,
            this.F_SYNCID,
            this.F_SELECT,
            this.F_BOX_NR,
            this.F_KOPIE,
            this.F_FILMTITEL,
            this.F_ORIGINALTITEL,
            this.F_GESEHEN,
            this.F_MEDIUM,
            this.F_SCHAUSPIELER,
            this.F_REGISSEUR,
            this.F_BILD,
            this.F_FILMLAENGE,
            this.F_JAHR,
            this.F_LAND,
            this.F_SPRACHE,
            this.F_INHALT,
            this.F_GENRE,
            this.F_FSK,
            this.F_AUFLOESUNG,
            this.F_QUALITAET,
            this.F_BEWERTUNG,
            this.F_TONFORMAT,
            this.F_2D3D,
            this.F_KOMMENTAR,
            this.F_PRINT,
            this.F_SERVER,
            this.F_SHARE,
            this.F_FILEPFAD});
            this.gridView.GridControl = this.grdFilme;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.gridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowRowSizing = true;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
            this.gridView.PaintStyleName = "Skin";
            this.gridView.RowHeight = 25;
            this.gridView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gridView_ColumnWidthChanged);
            this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GridViewInitNewRow);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.GridViewFocusedColumnChanged);
            this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewCellValueChanging);
            this.gridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.GridViewBeforeLeaveRow);
            this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.GridViewRowUpdated);
            this.gridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyUp);
            // 
            // F_INDEX
            // 
            this.F_INDEX.Caption = "F_INDEX";
            this.F_INDEX.FieldName = "F_INDEX";
            this.F_INDEX.Name = "F_INDEX";
            this.F_INDEX.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.F_INDEX.Visible = true;
            this.F_INDEX.VisibleIndex = 0;
            this.F_INDEX.Width = 54;
            // 
            // F_SYNCID
            // 
            this.F_SYNCID.Caption = "F_SYNCID";
            this.F_SYNCID.FieldName = "F_SYNCID";
            this.F_SYNCID.Name = "F_SYNCID";
            // 
            // F_SELECT
            // 
            this.F_SELECT.AppearanceHeader.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.F_SELECT.AppearanceHeader.Options.UseFont = true;
            this.F_SELECT.AppearanceHeader.Options.UseTextOptions = true;
            this.F_SELECT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.F_SELECT.Caption = "ü";
            this.F_SELECT.ColumnEdit = this.repositoryItemCheckEdit_Select;
            this.F_SELECT.FieldName = "F_SELECT";
            this.F_SELECT.MaxWidth = 30;
            this.F_SELECT.MinWidth = 30;
            this.F_SELECT.Name = "F_SELECT";
            this.F_SELECT.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.F_SELECT.Visible = true;
            this.F_SELECT.VisibleIndex = 1;
            this.F_SELECT.Width = 30;
            // 
            // repositoryItemCheckEdit_Select
            // 
            this.repositoryItemCheckEdit_Select.Name = "repositoryItemCheckEdit_Select";
            // 
            // F_BOX_NR
            // 
            this.F_BOX_NR.Caption = "Box";
            this.F_BOX_NR.ColumnEdit = this.repositoryItemSpinEdit_Box;
            this.F_BOX_NR.FieldName = "F_BOX_NR";
            this.F_BOX_NR.Name = "F_BOX_NR";
            this.F_BOX_NR.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_BOX_NR.ToolTip = "Aufbewahrungsort des Films.";
            this.F_BOX_NR.Visible = true;
            this.F_BOX_NR.VisibleIndex = 2;
            this.F_BOX_NR.Width = 38;
            // 
            // repositoryItemSpinEdit_Box
            // 
            this.repositoryItemSpinEdit_Box.AutoHeight = false;
            this.repositoryItemSpinEdit_Box.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit_Box.DisplayFormat.FormatString = "N0";
            this.repositoryItemSpinEdit_Box.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit_Box.EditFormat.FormatString = "N0";
            this.repositoryItemSpinEdit_Box.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit_Box.IsFloatValue = false;
            this.repositoryItemSpinEdit_Box.Mask.EditMask = "N0";
            this.repositoryItemSpinEdit_Box.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit_Box.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_Box.Name = "repositoryItemSpinEdit_Box";
            // 
            // F_KOPIE
            // 
            this.F_KOPIE.Caption = "Kopie";
            this.F_KOPIE.ColumnEdit = this.repositoryItemSpinEdit_Kopie;
            this.F_KOPIE.FieldName = "F_KOPIE";
            this.F_KOPIE.Name = "F_KOPIE";
            this.F_KOPIE.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_KOPIE.ToolTip = "Aufbewahrungsort der Kopie.";
            this.F_KOPIE.Visible = true;
            this.F_KOPIE.VisibleIndex = 3;
            this.F_KOPIE.Width = 50;
            // 
            // repositoryItemSpinEdit_Kopie
            // 
            this.repositoryItemSpinEdit_Kopie.AutoHeight = false;
            this.repositoryItemSpinEdit_Kopie.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit_Kopie.IsFloatValue = false;
            this.repositoryItemSpinEdit_Kopie.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit_Kopie.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit_Kopie.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_Kopie.Name = "repositoryItemSpinEdit_Kopie";
            // 
            // F_FILMTITEL
            // 
            this.F_FILMTITEL.Caption = "Filmtitel";
            this.F_FILMTITEL.FieldName = "F_FILMTITEL";
            this.F_FILMTITEL.Name = "F_FILMTITEL";
            this.F_FILMTITEL.OptionsFilter.AllowFilter = false;
            this.F_FILMTITEL.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_FILMTITEL.ToolTip = "Titel des Films.";
            this.F_FILMTITEL.Visible = true;
            this.F_FILMTITEL.VisibleIndex = 4;
            this.F_FILMTITEL.Width = 38;
            // 
            // F_ORIGINALTITEL
            // 
            this.F_ORIGINALTITEL.Caption = "Originaltitel";
            this.F_ORIGINALTITEL.FieldName = "F_ORIGINALTITEL";
            this.F_ORIGINALTITEL.Name = "F_ORIGINALTITEL";
            this.F_ORIGINALTITEL.OptionsFilter.AllowFilter = false;
            this.F_ORIGINALTITEL.ToolTip = "Originaltitel des Films.";
            this.F_ORIGINALTITEL.Visible = true;
            this.F_ORIGINALTITEL.VisibleIndex = 5;
            this.F_ORIGINALTITEL.Width = 38;
            // 
            // F_GESEHEN
            // 
            this.F_GESEHEN.Caption = "Gesehen";
            this.F_GESEHEN.FieldName = "F_GESEHEN";
            this.F_GESEHEN.Name = "F_GESEHEN";
            this.F_GESEHEN.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_GESEHEN.ToolTip = "Anzahl wie oft der Film bisher gesehen wurde.";
            this.F_GESEHEN.Visible = true;
            this.F_GESEHEN.VisibleIndex = 6;
            this.F_GESEHEN.Width = 35;
            // 
            // F_MEDIUM
            // 
            this.F_MEDIUM.Caption = "Medium";
            this.F_MEDIUM.ColumnEdit = this.repositoryItemLookUpEdit_Medium;
            this.F_MEDIUM.FieldName = "F_MEDIUM";
            this.F_MEDIUM.Name = "F_MEDIUM";
            this.F_MEDIUM.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_MEDIUM.ToolTip = "Medium des Films.";
            this.F_MEDIUM.Visible = true;
            this.F_MEDIUM.VisibleIndex = 7;
            this.F_MEDIUM.Width = 38;
            // 
            // repositoryItemLookUpEdit_Medium
            // 
            this.repositoryItemLookUpEdit_Medium.AutoHeight = false;
            this.repositoryItemLookUpEdit_Medium.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Medium.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_Medium.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_Medium.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemLookUpEdit_Medium.Name = "repositoryItemLookUpEdit_Medium";
            this.repositoryItemLookUpEdit_Medium.ShowFooter = false;
            this.repositoryItemLookUpEdit_Medium.ShowHeader = false;
            this.repositoryItemLookUpEdit_Medium.ValueMember = "F_SYNCID";
            // 
            // F_SCHAUSPIELER
            // 
            this.F_SCHAUSPIELER.Caption = "Schauspieler";
            this.F_SCHAUSPIELER.ColumnEdit = this.repositoryItemMemoExEditVideola;
            this.F_SCHAUSPIELER.FieldName = "F_SCHAUSPIELER";
            this.F_SCHAUSPIELER.Name = "F_SCHAUSPIELER";
            this.F_SCHAUSPIELER.OptionsFilter.AllowFilter = false;
            this.F_SCHAUSPIELER.ToolTip = "Schauspieler des Films.";
            this.F_SCHAUSPIELER.Visible = true;
            this.F_SCHAUSPIELER.VisibleIndex = 8;
            this.F_SCHAUSPIELER.Width = 38;
            // 
            // repositoryItemMemoExEditVideola
            // 
            this.repositoryItemMemoExEditVideola.AutoHeight = false;
            this.repositoryItemMemoExEditVideola.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEditVideola.Name = "repositoryItemMemoExEditVideola";
            this.repositoryItemMemoExEditVideola.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.repositoryItemMemoExEditVideola.ShowIcon = false;
            // 
            // F_REGISSEUR
            // 
            this.F_REGISSEUR.Caption = "Regissseur(e)";
            this.F_REGISSEUR.FieldName = "F_REGISSEUR";
            this.F_REGISSEUR.Name = "F_REGISSEUR";
            this.F_REGISSEUR.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_REGISSEUR.ToolTip = "Regisseur(e) des Films.";
            this.F_REGISSEUR.Visible = true;
            this.F_REGISSEUR.VisibleIndex = 9;
            this.F_REGISSEUR.Width = 38;
            // 
            // F_BILD
            // 
            this.F_BILD.Caption = "Poster";
            this.F_BILD.ColumnEdit = this.repositoryItemImageEditPoster;
            this.F_BILD.FieldName = "F_BILD";
            this.F_BILD.Name = "F_BILD";
            this.F_BILD.OptionsColumn.ReadOnly = true;
            this.F_BILD.OptionsFilter.AllowAutoFilter = false;
            this.F_BILD.OptionsFilter.AllowFilter = false;
            this.F_BILD.Visible = true;
            this.F_BILD.VisibleIndex = 10;
            this.F_BILD.Width = 50;
            // 
            // repositoryItemImageEditPoster
            // 
            this.repositoryItemImageEditPoster.AutoHeight = false;
            this.repositoryItemImageEditPoster.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEditPoster.Name = "repositoryItemImageEditPoster";
            this.repositoryItemImageEditPoster.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemImageEditPoster.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // F_FILMLAENGE
            // 
            this.F_FILMLAENGE.Caption = "Filmlänge";
            this.F_FILMLAENGE.ColumnEdit = this.repositoryItemSpinEdit_Filmlaenge;
            this.F_FILMLAENGE.FieldName = "F_FILMLAENGE";
            this.F_FILMLAENGE.Name = "F_FILMLAENGE";
            this.F_FILMLAENGE.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_FILMLAENGE.ToolTip = "Länge des Films in Minuten.";
            this.F_FILMLAENGE.Visible = true;
            this.F_FILMLAENGE.VisibleIndex = 11;
            this.F_FILMLAENGE.Width = 38;
            // 
            // repositoryItemSpinEdit_Filmlaenge
            // 
            this.repositoryItemSpinEdit_Filmlaenge.AutoHeight = false;
            this.repositoryItemSpinEdit_Filmlaenge.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit_Filmlaenge.Mask.EditMask = "N0";
            this.repositoryItemSpinEdit_Filmlaenge.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit_Filmlaenge.Name = "repositoryItemSpinEdit_Filmlaenge";
            // 
            // F_JAHR
            // 
            this.F_JAHR.Caption = "Jahr";
            this.F_JAHR.FieldName = "F_JAHR";
            this.F_JAHR.Name = "F_JAHR";
            this.F_JAHR.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_JAHR.ToolTip = "Produktionsjahr(e).";
            this.F_JAHR.Visible = true;
            this.F_JAHR.VisibleIndex = 12;
            this.F_JAHR.Width = 38;
            // 
            // F_LAND
            // 
            this.F_LAND.Caption = "Land";
            this.F_LAND.ColumnEdit = this.repositoryItemLookUpEdit_Land;
            this.F_LAND.FieldName = "F_LAND";
            this.F_LAND.Name = "F_LAND";
            this.F_LAND.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_LAND.ToolTip = "Produktionsland.";
            this.F_LAND.Visible = true;
            this.F_LAND.VisibleIndex = 13;
            this.F_LAND.Width = 110;
            // 
            // repositoryItemLookUpEdit_Land
            // 
            this.repositoryItemLookUpEdit_Land.AutoHeight = false;
            this.repositoryItemLookUpEdit_Land.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Land.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_Land.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_Land.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemLookUpEdit_Land.Name = "repositoryItemLookUpEdit_Land";
            this.repositoryItemLookUpEdit_Land.ShowFooter = false;
            this.repositoryItemLookUpEdit_Land.ShowHeader = false;
            this.repositoryItemLookUpEdit_Land.ValueMember = "F_SYNCID";
            // 
            // F_SPRACHE
            // 
            this.F_SPRACHE.Caption = "Sprache";
            this.F_SPRACHE.ColumnEdit = this.repositoryItemLookUpEdit_Sprache;
            this.F_SPRACHE.FieldName = "F_SPRACHE";
            this.F_SPRACHE.Name = "F_SPRACHE";
            this.F_SPRACHE.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_SPRACHE.ToolTip = "Sprache des Films.";
            this.F_SPRACHE.Visible = true;
            this.F_SPRACHE.VisibleIndex = 14;
            this.F_SPRACHE.Width = 55;
            // 
            // repositoryItemLookUpEdit_Sprache
            // 
            this.repositoryItemLookUpEdit_Sprache.AutoHeight = false;
            this.repositoryItemLookUpEdit_Sprache.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Sprache.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_Sprache.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_Sprache.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemLookUpEdit_Sprache.Name = "repositoryItemLookUpEdit_Sprache";
            this.repositoryItemLookUpEdit_Sprache.ShowFooter = false;
            this.repositoryItemLookUpEdit_Sprache.ShowHeader = false;
            this.repositoryItemLookUpEdit_Sprache.ValueMember = "F_SYNCID";
            // 
            // F_INHALT
            // 
            this.F_INHALT.Caption = "Inhalt";
            this.F_INHALT.ColumnEdit = this.repositoryItemMemoExEditVideola;
            this.F_INHALT.FieldName = "F_INHALT";
            this.F_INHALT.Name = "F_INHALT";
            this.F_INHALT.OptionsFilter.AllowFilter = false;
            this.F_INHALT.ToolTip = "Inhalt des Filmes.";
            this.F_INHALT.Visible = true;
            this.F_INHALT.VisibleIndex = 15;
            this.F_INHALT.Width = 58;
            // 
            // F_GENRE
            // 
            this.F_GENRE.Caption = "Genre";
            this.F_GENRE.ColumnEdit = this.repositoryItemLookUpEdit_Genre;
            this.F_GENRE.FieldName = "F_GENRE";
            this.F_GENRE.Name = "F_GENRE";
            this.F_GENRE.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_GENRE.ToolTip = "Genre des Films.";
            this.F_GENRE.Visible = true;
            this.F_GENRE.VisibleIndex = 16;
            this.F_GENRE.Width = 41;
            // 
            // repositoryItemLookUpEdit_Genre
            // 
            this.repositoryItemLookUpEdit_Genre.AutoHeight = false;
            this.repositoryItemLookUpEdit_Genre.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Genre.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_Genre.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_Genre.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemLookUpEdit_Genre.Name = "repositoryItemLookUpEdit_Genre";
            this.repositoryItemLookUpEdit_Genre.ShowFooter = false;
            this.repositoryItemLookUpEdit_Genre.ShowHeader = false;
            this.repositoryItemLookUpEdit_Genre.ValueMember = "F_SYNCID";
            // 
            // F_FSK
            // 
            this.F_FSK.Caption = "FSK";
            this.F_FSK.ColumnEdit = this.repositoryItemLookUpEdit_FSK;
            this.F_FSK.FieldName = "F_FSK";
            this.F_FSK.Name = "F_FSK";
            this.F_FSK.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_FSK.ToolTip = "Altersfreigabe des Films.";
            this.F_FSK.Visible = true;
            this.F_FSK.VisibleIndex = 17;
            // 
            // repositoryItemLookUpEdit_FSK
            // 
            this.repositoryItemLookUpEdit_FSK.AutoHeight = false;
            this.repositoryItemLookUpEdit_FSK.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_FSK.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_FSK.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_FSK.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemLookUpEdit_FSK.Name = "repositoryItemLookUpEdit_FSK";
            this.repositoryItemLookUpEdit_FSK.ShowFooter = false;
            this.repositoryItemLookUpEdit_FSK.ShowHeader = false;
            this.repositoryItemLookUpEdit_FSK.ValueMember = "F_SYNCID";
            // 
            // F_AUFLOESUNG
            // 
            this.F_AUFLOESUNG.Caption = "Auflösung";
            this.F_AUFLOESUNG.ColumnEdit = this.repositoryItemLookUpEdit_Aufloesung;
            this.F_AUFLOESUNG.FieldName = "F_AUFLOESUNG";
            this.F_AUFLOESUNG.Name = "F_AUFLOESUNG";
            this.F_AUFLOESUNG.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_AUFLOESUNG.ToolTip = "Auflösung des Films";
            this.F_AUFLOESUNG.Visible = true;
            this.F_AUFLOESUNG.VisibleIndex = 18;
            // 
            // repositoryItemLookUpEdit_Aufloesung
            // 
            this.repositoryItemLookUpEdit_Aufloesung.AutoHeight = false;
            this.repositoryItemLookUpEdit_Aufloesung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Aufloesung.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_Aufloesung.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_Aufloesung.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemLookUpEdit_Aufloesung.Name = "repositoryItemLookUpEdit_Aufloesung";
            this.repositoryItemLookUpEdit_Aufloesung.ShowFooter = false;
            this.repositoryItemLookUpEdit_Aufloesung.ShowHeader = false;
            this.repositoryItemLookUpEdit_Aufloesung.ValueMember = "F_SYNCID";
            // 
            // F_QUALITAET
            // 
            this.F_QUALITAET.Caption = "Qualität";
            this.F_QUALITAET.ColumnEdit = this.repositoryItemLookUpEdit_Qualitaet;
            this.F_QUALITAET.FieldName = "F_QUALITAET";
            this.F_QUALITAET.Name = "F_QUALITAET";
            this.F_QUALITAET.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_QUALITAET.ToolTip = "Qualität des Films.";
            this.F_QUALITAET.Visible = true;
            this.F_QUALITAET.VisibleIndex = 19;
            // 
            // repositoryItemLookUpEdit_Qualitaet
            // 
            this.repositoryItemLookUpEdit_Qualitaet.AutoHeight = false;
            this.repositoryItemLookUpEdit_Qualitaet.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Qualitaet.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_Qualitaet.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_Qualitaet.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemLookUpEdit_Qualitaet.Name = "repositoryItemLookUpEdit_Qualitaet";
            this.repositoryItemLookUpEdit_Qualitaet.ShowFooter = false;
            this.repositoryItemLookUpEdit_Qualitaet.ShowHeader = false;
            this.repositoryItemLookUpEdit_Qualitaet.ValueMember = "F_SYNCID";
            // 
            // F_BEWERTUNG
            // 
            this.F_BEWERTUNG.Caption = "Bewertung";
            this.F_BEWERTUNG.ColumnEdit = this.repositoryItemLookUpEdit_Bewertung;
            this.F_BEWERTUNG.FieldName = "F_BEWERTUNG";
            this.F_BEWERTUNG.Name = "F_BEWERTUNG";
            this.F_BEWERTUNG.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_BEWERTUNG.ToolTip = "Bewertung des Films.";
            this.F_BEWERTUNG.Visible = true;
            this.F_BEWERTUNG.VisibleIndex = 20;
            this.F_BEWERTUNG.Width = 26;
            // 
            // repositoryItemLookUpEdit_Bewertung
            // 
            this.repositoryItemLookUpEdit_Bewertung.AutoHeight = false;
            this.repositoryItemLookUpEdit_Bewertung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Bewertung.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_Bewertung.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_Bewertung.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.repositoryItemLookUpEdit_Bewertung.Name = "repositoryItemLookUpEdit_Bewertung";
            this.repositoryItemLookUpEdit_Bewertung.ShowFooter = false;
            this.repositoryItemLookUpEdit_Bewertung.ShowHeader = false;
            this.repositoryItemLookUpEdit_Bewertung.ValueMember = "F_SYNCID";
            // 
            // F_TONFORMAT
            // 
            this.F_TONFORMAT.Caption = "Tonformat";
            this.F_TONFORMAT.ColumnEdit = this.repositoryItemLookUpEdit_Tonformat;
            this.F_TONFORMAT.FieldName = "F_TONFORMAT";
            this.F_TONFORMAT.Name = "F_TONFORMAT";
            this.F_TONFORMAT.ToolTip = "Tonformat des Films.";
            this.F_TONFORMAT.Visible = true;
            this.F_TONFORMAT.VisibleIndex = 21;
            // 
            // repositoryItemLookUpEdit_Tonformat
            // 
            this.repositoryItemLookUpEdit_Tonformat.AutoHeight = false;
            this.repositoryItemLookUpEdit_Tonformat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_Tonformat.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_Tonformat.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_Tonformat.Name = "repositoryItemLookUpEdit_Tonformat";
            this.repositoryItemLookUpEdit_Tonformat.ShowFooter = false;
            this.repositoryItemLookUpEdit_Tonformat.ShowHeader = false;
            this.repositoryItemLookUpEdit_Tonformat.ValueMember = "F_SYNCID";
            // 
            // F_2D3D
            // 
            this.F_2D3D.Caption = "2D / 3D";
            this.F_2D3D.ColumnEdit = this.repositoryItemLookUpEdit_2D3D;
            this.F_2D3D.FieldName = "F_2D3D";
            this.F_2D3D.Name = "F_2D3D";
            this.F_2D3D.ToolTip = "Ist der Film 2D oder 3D.";
            this.F_2D3D.Visible = true;
            this.F_2D3D.VisibleIndex = 22;
            // 
            // repositoryItemLookUpEdit_2D3D
            // 
            this.repositoryItemLookUpEdit_2D3D.AutoHeight = false;
            this.repositoryItemLookUpEdit_2D3D.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_2D3D.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("F_TEXT", "F_TEXT")});
            this.repositoryItemLookUpEdit_2D3D.DisplayMember = "F_TEXT";
            this.repositoryItemLookUpEdit_2D3D.DropDownRows = 3;
            this.repositoryItemLookUpEdit_2D3D.Name = "repositoryItemLookUpEdit_2D3D";
            this.repositoryItemLookUpEdit_2D3D.ShowFooter = false;
            this.repositoryItemLookUpEdit_2D3D.ShowHeader = false;
            this.repositoryItemLookUpEdit_2D3D.ValueMember = "F_SYNCID";
            // 
            // F_KOMMENTAR
            // 
            this.F_KOMMENTAR.Caption = "Kommentar";
            this.F_KOMMENTAR.FieldName = "F_KOMMENTAR";
            this.F_KOMMENTAR.Name = "F_KOMMENTAR";
            this.F_KOMMENTAR.OptionsFilter.AllowFilter = false;
            this.F_KOMMENTAR.ToolTip = "Kommentar zum Film.";
            this.F_KOMMENTAR.Visible = true;
            this.F_KOMMENTAR.VisibleIndex = 23;
            this.F_KOMMENTAR.Width = 30;
            // 
            // F_PRINT
            // 
            this.F_PRINT.Caption = "Druck";
            this.F_PRINT.ColumnEdit = this.repositoryItemCheckEdit_Print;
            this.F_PRINT.FieldName = "F_PRINT";
            this.F_PRINT.Name = "F_PRINT";
            this.F_PRINT.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_PRINT.ToolTip = "Satz soll gedruckt werden.";
            this.F_PRINT.Visible = true;
            this.F_PRINT.VisibleIndex = 24;
            this.F_PRINT.Width = 38;
            // 
            // repositoryItemCheckEdit_Print
            // 
            this.repositoryItemCheckEdit_Print.Caption = "Check";
            this.repositoryItemCheckEdit_Print.Name = "repositoryItemCheckEdit_Print";
            // 
            // F_SERVER
            // 
            this.F_SERVER.Caption = "Server";
            this.F_SERVER.ColumnEdit = this.repositoryItemLookUpEditServer;
            this.F_SERVER.FieldName = "F_SERVER";
            this.F_SERVER.Name = "F_SERVER";
            this.F_SERVER.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.F_SERVER.ToolTip = "Auf welchem Server liegt der Film";
            this.F_SERVER.Width = 60;
            // 
            // F_SHARE
            // 
            this.F_SHARE.Caption = "Share";
            this.F_SHARE.ColumnEdit = this.repositoryItemSpinEdit1;
            this.F_SHARE.FieldName = "F_SHARE";
            this.F_SHARE.Name = "F_SHARE";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaskSettings.Set("mask", "N0");
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // F_FILEPFAD
            // 
            this.F_FILEPFAD.Caption = "Dateipfad";
            this.F_FILEPFAD.ColumnEdit = this.repositoryItemButtonEditFilePfad;
            this.F_FILEPFAD.FieldName = "F_FILEPFAD";
            this.F_FILEPFAD.Name = "F_FILEPFAD";
            this.F_FILEPFAD.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.F_FILEPFAD.Visible = true;
            this.F_FILEPFAD.VisibleIndex = 25;
            this.F_FILEPFAD.Width = 200;
            // 
            // repositoryItemButtonEditFilePfad
            // 
            this.repositoryItemButtonEditFilePfad.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEditFilePfad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditFilePfad.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repositoryItemButtonEditFilePfad.Name = "repositoryItemButtonEditFilePfad";
            this.repositoryItemButtonEditFilePfad.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditFilePfad_ButtonClick);
            // 
            // repositoryItemMemoEdit_Schauspieler
            // 
            this.repositoryItemMemoEdit_Schauspieler.LinesCount = 5;
            this.repositoryItemMemoEdit_Schauspieler.Name = "repositoryItemMemoEdit_Schauspieler";
            // 
            // repositoryItemMemoEdit_Inhalt
            // 
            this.repositoryItemMemoEdit_Inhalt.LinesCount = 5;
            this.repositoryItemMemoEdit_Inhalt.Name = "repositoryItemMemoEdit_Inhalt";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1646, 620);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AllowHotTrack = false;
            this.layoutControlItem1.Control = this.grdFilme;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1626, 600);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 2500;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipControllerGetActiveObjectInfo);
            // 
            // dsSprache
            // 
            this.dsSprache.DataSetName = "dsSprache";
            // 
            // dsMedium
            // 
            this.dsMedium.DataSetName = "dsMedium";
            // 
            // dsGenre
            // 
            this.dsGenre.DataSetName = "dsGenre";
            // 
            // dsFSK
            // 
            this.dsFSK.DataSetName = "dsFSK";
            // 
            // dsQualitaet
            // 
            this.dsQualitaet.DataSetName = "dsQualitaet";
            // 
            // dsBewertung
            // 
            this.dsBewertung.DataSetName = "dsBewertung";
            // 
            // dsLand
            // 
            this.dsLand.DataSetName = "dsLand";
            // 
            // ds2D3D
            // 
            this.ds2D3D.DataSetName = "ds2D3D";
            // 
            // dsTonformat
            // 
            this.dsTonformat.DataSetName = "dsTonformat";
            // 
            // dsFilme
            // 
            this.dsFilme.DataSetName = "dsFilme";
            // 
            // dsAufloesung
            // 
            this.dsAufloesung.DataSetName = "dsAufloesung";
            // 
            // dsServer
            // 
            this.dsServer.DataSetName = "dsServer";
            // 
            // repositoryItemLookUpEditServer
            // 
            this.repositoryItemLookUpEditServer.AutoHeight = false;
            this.repositoryItemLookUpEditServer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditServer.Items.AddRange(new object[] {
            "Kein Server",
            "moviebase-alpha",
            "moviebase-beta"});
            this.repositoryItemLookUpEditServer.Name = "repositoryItemLookUpEditServer";
            // 
            // FormTabView
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1646, 620);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTabView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTabView_FormClosing);
            this.Load += new System.EventHandler(this.FrmTabViewLoad);
            this.Shown += new System.EventHandler(this.FrmTabView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFilme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Kopie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Medium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditVideola)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEditPoster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Filmlaenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Land)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Sprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Genre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_FSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Aufloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Qualitaet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Bewertung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_Tonformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_2D3D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Print)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditFilePfad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Schauspieler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Inhalt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGenre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsQualitaet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBewertung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds2D3D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTonformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFilme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAufloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditServer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// LayoutControl
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        /// <summary>
        /// LayoutControl Gruppe 1
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// Grid für die Anzeige der Filmliste.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdFilme;

        /// <summary>
        /// LayoyutControl Item für den Grid
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// View für den Grid als GridView
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        /// <summary>
        /// Columnformatierung
        /// </summary>
        public bool bColWidthChanged;

        /// <summary>
        /// Spalte für lfd Nr
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_INDEX;

        /// <summary>
        /// Spalte für Drucken
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_PRINT;

        /// <summary>
        /// Kontrollkästchen für Drucken
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Print;

        /// <summary>
        /// Spalte für Filmbox
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_BOX_NR;

        /// <summary>
        /// Spalte für Filmtitel
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_FILMTITEL;

        /// <summary>
        /// Spalte für Originaltitel
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_ORIGINALTITEL;

        /// <summary>
        /// Spalte für Schauspieler
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_SCHAUSPIELER;

        /// <summary>
        /// Spalte für Regisseur
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_REGISSEUR;

        /// <summary>
        /// Spalte für Filmdauer
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_FILMLAENGE;

        /// <summary>
        /// Spinedit für die Filmdauer
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Filmlaenge;

        /// <summary>
        /// Spalte für Jahr
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_JAHR;

        /// <summary>
        /// Spalte für Land
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_LAND;

        /// <summary>
        /// Spalte für Sprache
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_SPRACHE;

        /// <summary>
        /// Spalte für Inhaltsangabe
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_INHALT;

        /// <summary>
        /// Spalte für Genre
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_GENRE;

        /// <summary>
        /// Spalte für Qualität
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_QUALITAET;

        /// <summary>
        /// Spalte für Bewertung
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_BEWERTUNG;

        /// <summary>
        /// Spalte für Kommentar
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_KOMMENTAR;

        /// <summary>
        /// Spalte für Medien
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_MEDIUM;

        /// <summary>
        /// Combobox für Land
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Land;

        /// <summary>
        /// COmbobox für Sprache
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Sprache;

        /// <summary>
        /// Combobox für Genre
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Genre;

        /// <summary>
        /// Combobox für Qualität
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Qualitaet;

        /// <summary>
        /// Combobox für Bewertung
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Bewertung;

        /// <summary>
        /// Combobox für Medium
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Medium;

        /// <summary>
        /// Tooltip Controller
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController;

        /// <summary>
        /// Memoedit für Schauspieler
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Schauspieler;

        /// <summary>
        /// Memoedit für Inhalt
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Inhalt;

        /// <summary>
        /// Spalte für Kopie
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_KOPIE;

        /// <summary>
        /// Combobox für fsk
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_FSK;

        /// <summary>
        /// Spalte für FSK
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_FSK;


        /// <summary>
        /// Sprachen 
        /// </summary>
        private DataSet dsSprache;

        /// <summary>
        /// Medien
        /// </summary>
        private DataSet dsMedium;

        /// <summary>
        /// Genres
        /// </summary>
        private DataSet dsGenre;

        /// <summary>
        /// FSK
        /// </summary>
        private DataSet dsFSK;


        /// <summary>
        /// Qualität
        /// </summary>
        private DataSet dsQualitaet;


        /// <summary>
        /// Bewertungen
        /// </summary>
        private DataSet dsBewertung;

        /// <summary>
        /// Spinedit um ganze Boxnummern einzugeben.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Box;

        /// <summary>
        /// Spinedit um ganze Kopienummern einzugeben.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Kopie;

        /// <summary>
        /// Spalte für gesehen
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_GESEHEN;

        /// <summary>
        /// Dataset mit Ländern mit Synckeys aus DB.
        /// </summary>
        private DataSet dsLand;

        /// <summary>
        /// SyncID Column
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_SYNCID;

        /// <summary>
        /// Memoedit für Schauspieler und Inhalt
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditVideola;

        /// <summary>
        /// Spalte für 2D / 3D Filme
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_2D3D;

        /// <summary>
        /// Kombobox für 2D / 3D
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_2D3D;

        /// <summary>
        /// Spalte für Tonformat
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_TONFORMAT;

        /// <summary>
        /// Combobox für Tonformat
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Tonformat;

        /// <summary>
        /// Dataset mit 2D / 3D Beschreibung mit Synckeys aus DB.
        /// </summary>
        private DataSet ds2D3D;

        /// <summary>
        /// Dataset mit Tonformaten mit Synckeys aus DB.
        /// </summary>
        private DataSet dsTonformat;

        /// <summary>
        /// Spalte für Bild.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_BILD;

        /// <summary>
        /// RepositoryItem für Bild Anzeige.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEditPoster;

        /// <summary>
        /// Lokaler DataSet für Datengrid.
        /// </summary>
        private DataSet dsFilme;

        /// <summary>
        /// Spalte für select von Filmen.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_SELECT;

        /// <summary>
        /// RepositoryItem für Boolfeld Selekt
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Select;


        /// <summary>
        /// Dataset mit Auflösungen.
        /// </summary>
        private DataSet dsAufloesung;

        /// <summary>
        /// Spalte mit Anzeigeauflösung für den Film.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_AUFLOESUNG;

        /// <summary>
        /// Kombobox mit den gespeicherten Auflösungen.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Aufloesung;

        /// <summary>
        /// Spalte mit Servername.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_SERVER;

        /// <summary>
        /// Dataset mit Serverliste.
        /// </summary>
        private DataSet dsServer;

        /// <summary>
        /// Spalte mit dem Share vom Server, auf der der Film liegt.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_SHARE;

        /// <summary>
        /// Spalte mit dom absoluten Dateipfad des Films.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn F_FILEPFAD;

        /// <summary>
        /// Kombobox für Dateipfad mit Explorer Aufruf.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditFilePfad;

        /// <summary>
        /// File Dialog für Dateipfade.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog dlgFiles;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemLookUpEditServer;
        #endregion
    }
}
