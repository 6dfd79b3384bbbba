/*
 * Implements a dialog that replaces one value of a chosen film attribute with another across every
 * row of T_FILME in a single UPDATE. The Load handler fills the field list, and picking a field
 * swaps the inputs between two combo boxes and two free text boxes. For lookup-table fields it
 * also fills the combos from that table. The execute button asks for confirmation, then maps the
 * field index to a column. For lookup fields it turns the chosen texts into their sync ids, builds
 * the statement, runs it through DbFilme.RunQuery and reports the outcome. The field index is the
 * only link between the two switch statements, so their case numbers must stay in step.
 */
using System;
using System.Windows.Forms;
using Videola.Properties;
using Devart.Data.Universal;

namespace Videola
{
    public class FormGlobaleAenderung : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Connection handed in by the caller and used for every lookup and for the update; this
        /// form never opens or closes it.
        /// </summary>
        private readonly UniConnection _db;

        /// <summary>
        /// Holds the statement built by the last click; every branch of the switch assigns it
        /// before it is run.
        /// </summary>
        string _szSql = "";
        public FormGlobaleAenderung(UniConnection dataBase)
        {
            _db = dataBase;
            InitializeComponent();
        }

        /// <summary>
        /// Only a Yes answer goes on. Inside the try, any exception from a lookup or from the
        /// update goes to the catch, so the wait display is stopped on every path.
        /// </summary>
        private void btnAusfuehren_Click(object sender, EventArgs e)
        {
            if (Procs.AktionsMessage(string.Format("Wollen Sie die Aktion wirklich ausführen.{0}{0}" +
                                                   "Sie kann nicht mehr rückgänging gemacht werden."
                                                  , Environment.NewLine), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    Waitinfo.StartWaitInfo("Die Änderungen werden durchgeführt", "Bitte haben Sie Gedult.");

                    switch (cmbFelder.SelectedIndex)
                    {
                        case Consts.FIELD_PRINT:
                            // Values are the combo indexes, not their texts. The combos hold FALSE
                            // at 0 and TRUE at 1, so replacing false with true gives UPDATE
                            // T_FILME SET F_PRINT = '1' WHERE F_PRINT = '0'. An unselected combo
                            // yields '-1'.
                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                                  , "F_PRINT"
                                                  , cmbNeuerWert.SelectedIndex
                                                  , cmbAlterWert.SelectedIndex);
                            break;
                        case Consts.FIELD_BOX_NR:
                            // Typed text is trimmed and each single quote is doubled so it stays
                            // inside the SQL literal, e.g. O'Neil becomes O''Neil. An empty box
                            // matches and writes ''.
                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                                  , "F_BOX_NR"
                                                  , inpNeuerWert.Text.Trim().Replace("'", "''")
                                                  , inpAlterWert.Text.Trim().Replace("'", "''"));
                            break;
                        case Consts.FIELD_KOPIE:
                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                                  , "F_KOPIE"
                                                  , inpNeuerWert.Text.Trim().Replace("'", "''")
                                                  , inpAlterWert.Text.Trim().Replace("'", "''"));
                            break;
                        case Consts.FIELD_MEDIUM:
                            // The films table holds the lookup row's sync id, not its text, so the
                            // chosen text is resolved to a row first. The old id is copied out
                            // before the second FindRecord because both lookups go through the
                            // same static TableMedium.szSyncId.
                            TableMedium.FindRecord(_db, "F_TEXT = '" + cmbAlterWert.Text.Trim().Replace("'", "''") + "'");
                            string szSyncIdAlt = TableMedium.szSyncId;
                            TableMedium.FindRecord(_db, "F_TEXT = '" + cmbNeuerWert.Text.Trim().Replace("'", "''") + "'");
                            string szSyncIdNeu = TableMedium.szSyncId;

                            // With old id 3 and new id 7 this becomes UPDATE T_FILME SET F_MEDIUM
                            // = '7' WHERE F_MEDIUM = '3'.
                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                                  , "F_MEDIUM"
                                                  , szSyncIdNeu
                                                  , szSyncIdAlt);
                            break;
                        case Consts.FIELD_LAND:
                            // Same text-to-sync-id resolution as the medium case, against
                            // TableLand, reusing the two locals declared there.
                            TableLand.FindRecord(_db, "F_TEXT = '" + cmbAlterWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdAlt = TableLand.szSyncId;
                            TableLand.FindRecord(_db, "F_TEXT = '" + cmbNeuerWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdNeu = TableLand.szSyncId;

                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                , "F_LAND"
                                , szSyncIdNeu
                                , szSyncIdAlt);
                            break;
                        case Consts.FIELD_SPRACHE:
                            // Same resolution against TableSprache for the F_SPRACHE column.
                            TableSprache.FindRecord(_db, "F_TEXT = '" + cmbAlterWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdAlt = TableSprache.szSyncId;
                            TableSprache.FindRecord(_db, "F_TEXT = '" + cmbNeuerWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdNeu = TableSprache.szSyncId;

                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                , "F_SPRACHE"
                                , szSyncIdNeu
                                , szSyncIdAlt);
                            break;
                        case Consts.FIELD_GENRE:
                            // Same resolution against TableGenre for the F_GENRE column.
                            TableGenre.FindRecord(_db, "F_TEXT = '" + cmbAlterWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdAlt = TableGenre.szSyncId;
                            TableGenre.FindRecord(_db, "F_TEXT = '" + cmbNeuerWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdNeu = TableGenre.szSyncId;

                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                                  , "F_GENRE"
                                                  , szSyncIdNeu
                                                  , szSyncIdAlt);
                            break;
                        case Consts.FIELD_FSK:
                            // Same resolution against TableFsk for the F_FSK column.
                            TableFsk.FindRecord(_db, "F_TEXT = '" + cmbAlterWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdAlt = TableFsk.szSyncId;
                            TableFsk.FindRecord(_db, "F_TEXT = '" + cmbNeuerWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdNeu = TableFsk.szSyncId;

                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                                  , "F_FSK"
                                                  , szSyncIdNeu
                                                  , szSyncIdAlt);
                            break;
                        case Consts.FIELD_QUALITAET:
                            // Same resolution against TableQualitaet for the F_QUALITAET column.
                            TableQualitaet.FindRecord(_db, "F_TEXT = '" + cmbAlterWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdAlt = TableQualitaet.szSyncId;
                            TableQualitaet.FindRecord(_db, "F_TEXT = '" + cmbNeuerWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdNeu = TableQualitaet.szSyncId;

                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                , "F_QUALITAET"
                                , szSyncIdNeu
                                , szSyncIdAlt);
                            break;
                        case Consts.FIELD_BEWERTUNG:
                            // Same resolution against TableBewertung for the F_BEWERTUNG column.
                            TableBewertung.FindRecord(_db, "F_TEXT = '" + cmbAlterWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdAlt = TableBewertung.szSyncId;
                            TableBewertung.FindRecord(_db, "F_TEXT = '" + cmbNeuerWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdNeu = TableBewertung.szSyncId;

                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                , "F_BEWERTUNG"
                                , szSyncIdNeu
                                , szSyncIdAlt);
                            break;
                        default:
                            // Any index other than 0 to 9 lands here, including -1 when no field
                            // is chosen, and is treated as the 2D/3D field.
                            Table2D3D.FindRecord(_db, "F_TEXT = '" + cmbAlterWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdAlt = Table2D3D.szSyncId;
                            Table2D3D.FindRecord(_db, "F_TEXT = '" + cmbNeuerWert.Text.Trim().Replace("'", "''") + "'");
                            szSyncIdNeu = Table2D3D.szSyncId;

                            _szSql = string.Format(Consts.SQL_GLOBAL_UPDATE
                                , "F_2D3D"
                                , szSyncIdNeu
                                , szSyncIdAlt);
                            break;
                    }

                    Procs.ShowFehlerMessage(_szSql);
                    // Alle werde in die Filmtabelle geändert
                    Procs.ShowFehlerMessage(DbFilme.RunQuery(_db, _szSql)
                                           ? "Die Aktion wurde erfolgreich ausgeführt."
                                           : "Fehler beim Durchführen der Aktion aufgetreten.");
                    // Reached after either result of RunQuery; success and failure texts are both
                    // shown through ShowFehlerMessage.
                    Waitinfo.StopWaitInfo();
                }
                catch (Exception ex)
                {
                    // The exception is logged and the wait display closed before the message. The
                    // user then sees the same failure text as when RunQuery returns false.
                    Procs.WriteErrorLog(ex);
                    Waitinfo.StopWaitInfo();
                    Procs.ShowFehlerMessage("Fehler beim Durchführen der Aktion aufgetreten.");
                }
            }
        }

        /// <summary>
        /// Leaves the dialog without any database action.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The position of each entry in Defaults.changeFields is the index both switch statements
        /// act on, so reordering that list changes which column gets updated.
        /// </summary>
        private void frmGlobaleAenderung_Load(object sender, EventArgs e)
        {
            foreach (var t in Defaults.changeFields)
            {
                cmbFelder.Properties.Items.Add(t);
            }
        }

        /// <summary>
        /// Every selection first restores combo mode and empties both lists, so entries from the
        /// previously chosen field never pile up. The switch then adds the new items or switches to
        /// free text.
        /// </summary>
        private void cmbFelder_SelectedIndexChanged(object sender, EventArgs e)
        {
            layoutWertAuswahl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutWertFrei.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutAlterWertAuswahl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutAlterWertFrei.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            cmbAlterWert.Properties.Items.Clear();
            cmbNeuerWert.Properties.Items.Clear();
            switch (cmbFelder.SelectedIndex)
            {
                // Bool-Felder
                case Consts.FIELD_PRINT:
                    cmbAlterWert.Properties.Items.Clear();
                    cmbNeuerWert.Properties.Items.Clear();

                    // Order matters: FALSE at index 0 and TRUE at index 1 is what lets the execute
                    // handler write SelectedIndex straight into F_PRINT.
                    cmbAlterWert.Properties.Items.Add(Resources.FALSE);
                    cmbAlterWert.Properties.Items.Add(Resources.TRUE);
                    cmbNeuerWert.Properties.Items.Add(Resources.FALSE);
                    cmbNeuerWert.Properties.Items.Add(Resources.TRUE);
                    break;
                // Char-Felder
                case Consts.FIELD_BOX_NR:
                // Both text fields share free-text mode; earlier typing is cleared and the combo
                // groups are hidden in favour of the text box groups.
                case Consts.FIELD_KOPIE:
                    inpAlterWert.Text = "";
                    inpNeuerWert.Text = "";
                    layoutWertAuswahl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutWertFrei.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutAlterWertAuswahl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutAlterWertFrei.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                // Auswahlwerte in Tabellen
                case Consts.FIELD_MEDIUM:
                    // Both combos get the same texts in F_SYNCID order, and the reader is closed
                    // once NextRecord reports no more rows.
                    UniDataReader rtm = TableMedium.OpenTable(_db, " ORDER BY F_SYNCID");
                    while (TableMedium.NextRecord(rtm))
                    {
                        cmbAlterWert.Properties.Items.Add(TableMedium.szText);
                        cmbNeuerWert.Properties.Items.Add(TableMedium.szText);
                    }
                    TableMedium.CloseTable(rtm);
                    break;
                case Consts.FIELD_LAND:
                    // Same filling pattern for the country lookup table.
                    UniDataReader rtl = TableLand.OpenTable(_db, " ORDER BY F_SYNCID");
                    while (TableLand.NextRecord(rtl))
                    {
                        cmbAlterWert.Properties.Items.Add(TableLand.szText);
                        cmbNeuerWert.Properties.Items.Add(TableLand.szText);
                    }
                    TableLand.CloseTable(rtl);
                    break;
                case Consts.FIELD_SPRACHE:
                    // Same filling pattern for the language lookup table.
                    UniDataReader rts = TableSprache.OpenTable(_db, " ORDER BY F_SYNCID");
                    while (TableSprache.NextRecord(rts))
                    {
                        cmbAlterWert.Properties.Items.Add(TableSprache.szText);
                        cmbNeuerWert.Properties.Items.Add(TableSprache.szText);
                    }
                    TableSprache.CloseTable(rts);
                    break;
                case Consts.FIELD_GENRE:
                    // Same filling pattern for the genre lookup table.
                    UniDataReader rtge = TableGenre.OpenTable(_db, " ORDER BY F_SYNCID");
                    while (TableGenre.NextRecord(rtge))
                    {
                        cmbAlterWert.Properties.Items.Add(TableGenre.szText);
                        cmbNeuerWert.Properties.Items.Add(TableGenre.szText);
                    }
                    TableGenre.CloseTable(rtge);
                    break;
                case Consts.FIELD_FSK:
                    // Same filling pattern for the age rating lookup table.
                    UniDataReader rtfsk = TableFsk.OpenTable(_db, " ORDER BY F_SYNCID");
                    while (TableFsk.NextRecord(rtfsk))
                    {
                        cmbAlterWert.Properties.Items.Add(TableFsk.szText);
                        cmbNeuerWert.Properties.Items.Add(TableFsk.szText);
                    }
                    TableFsk.CloseTable(rtfsk);
                    break;
                case Consts.FIELD_QUALITAET:
                    // Same filling pattern for the quality lookup table.
                    UniDataReader rtqua = TableQualitaet.OpenTable(_db, " ORDER BY F_SYNCID");
                    while (TableQualitaet.NextRecord(rtqua))
                    {
                        cmbAlterWert.Properties.Items.Add(TableQualitaet.szText);
                        cmbNeuerWert.Properties.Items.Add(TableQualitaet.szText);
                    }
                    TableFsk.CloseTable(rtqua);
                    break;
                case Consts.FIELD_BEWERTUNG:
                    // Same filling pattern for the rating lookup table.
                    UniDataReader rtbew = TableBewertung.OpenTable(_db, " ORDER BY F_SYNCID");
                    while (TableBewertung.NextRecord(rtbew))
                    {
                        cmbAlterWert.Properties.Items.Add(TableBewertung.szText);
                        cmbNeuerWert.Properties.Items.Add(TableBewertung.szText);
                    }
                    TableBewertung.CloseTable(rtbew);
                    break;
                default:
                    // Any index outside 0 to 9, including -1, fills the combos from Table2D3D,
                    // matching the default branch of the execute handler.
                    UniDataReader rt2D3D = Table2D3D.OpenTable(_db, " ORDER BY F_SYNCID");
                    while (Table2D3D.NextRecord(rt2D3D))
                    {
                        cmbAlterWert.Properties.Items.Add(Table2D3D.szText);
                        cmbNeuerWert.Properties.Items.Add(Table2D3D.szText);
                    }
                    Table2D3D.CloseTable(rt2D3D);
                    break;
            }
        }

        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only on an explicit dispose, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and hooks the Load, field-change and button handlers. The two
        /// free-text groups start hidden, so the combo inputs show until a text field is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbAlterWert = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inpNeuerWert = new DevExpress.XtraEditors.TextEdit();
            this.cmbNeuerWert = new DevExpress.XtraEditors.ComboBoxEdit();
            this.inpAlterWert = new DevExpress.XtraEditors.TextEdit();
            this.cmbFelder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAusfuehren = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutWertAuswahl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutAlterWertAuswahl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutWertFrei = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAlterWertFrei = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlterWert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpNeuerWert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNeuerWert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpAlterWert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFelder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWertAuswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAlterWertAuswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWertFrei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAlterWertFrei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbAlterWert);
            this.layoutControl1.Controls.Add(this.inpNeuerWert);
            this.layoutControl1.Controls.Add(this.cmbNeuerWert);
            this.layoutControl1.Controls.Add(this.inpAlterWert);
            this.layoutControl1.Controls.Add(this.cmbFelder);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(622, 159, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(507, 280);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbAlterWert
            // 
            this.cmbAlterWert.Location = new System.Drawing.Point(157, 96);
            this.cmbAlterWert.Name = "cmbAlterWert";
            this.cmbAlterWert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlterWert.Size = new System.Drawing.Size(338, 20);
            this.cmbAlterWert.StyleController = this.layoutControl1;
            this.cmbAlterWert.TabIndex = 9;
            // 
            // inpNeuerWert
            // 
            this.inpNeuerWert.Location = new System.Drawing.Point(157, 160);
            this.inpNeuerWert.Name = "inpNeuerWert";
            this.inpNeuerWert.Size = new System.Drawing.Size(338, 20);
            this.inpNeuerWert.StyleController = this.layoutControl1;
            this.inpNeuerWert.TabIndex = 8;
            // 
            // cmbNeuerWert
            // 
            this.cmbNeuerWert.Location = new System.Drawing.Point(157, 128);
            this.cmbNeuerWert.Name = "cmbNeuerWert";
            this.cmbNeuerWert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNeuerWert.Size = new System.Drawing.Size(338, 20);
            this.cmbNeuerWert.StyleController = this.layoutControl1;
            this.cmbNeuerWert.TabIndex = 7;
            // 
            // inpAlterWert
            // 
            this.inpAlterWert.Location = new System.Drawing.Point(157, 54);
            this.inpAlterWert.Name = "inpAlterWert";
            this.inpAlterWert.Size = new System.Drawing.Size(338, 20);
            this.inpAlterWert.StyleController = this.layoutControl1;
            this.inpAlterWert.TabIndex = 6;
            // 
            // cmbFelder
            // 
            this.cmbFelder.Location = new System.Drawing.Point(157, 12);
            this.cmbFelder.Name = "cmbFelder";
            this.cmbFelder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFelder.Size = new System.Drawing.Size(338, 20);
            this.cmbFelder.StyleController = this.layoutControl1;
            this.cmbFelder.TabIndex = 5;
            this.cmbFelder.SelectedIndexChanged += new System.EventHandler(this.cmbFelder_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnAusfuehren);
            this.panelControl1.Location = new System.Drawing.Point(12, 218);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(483, 50);
            this.panelControl1.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = global::Videola.Properties.Resources.btn_cancel;
            this.btnClose.Location = new System.Drawing.Point(354, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(102, 32);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Schliessen";
            this.btnClose.ToolTip = "Funktion beenden.";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAusfuehren
            // 
            this.btnAusfuehren.ImageOptions.Image = global::Videola.Properties.Resources.btn_ok;
            this.btnAusfuehren.Location = new System.Drawing.Point(11, 9);
            this.btnAusfuehren.Name = "btnAusfuehren";
            this.btnAusfuehren.Size = new System.Drawing.Size(102, 32);
            this.btnAusfuehren.TabIndex = 0;
            this.btnAusfuehren.Text = "&Ausführen";
            this.btnAusfuehren.ToolTip = "Änderung ausführen.";
            this.btnAusfuehren.Click += new System.EventHandler(this.btnAusfuehren_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.layoutWertAuswahl,
            this.layoutWertFrei,
            this.layoutAlterWertFrei});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(507, 280);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 54);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 54);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(487, 54);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.cmbFelder;
            this.layoutControlItem2.CustomizationFormText = "  Zu änderndes Feld:  ";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(487, 24);
            this.layoutControlItem2.Text = "  Zu änderndes Feld:  ";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(140, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 172);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(487, 34);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutWertAuswahl
            // 
            this.layoutWertAuswahl.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.layoutWertAuswahl.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutWertAuswahl.CustomizationFormText = "layoutWertAuswahl";
            this.layoutWertAuswahl.GroupBordersVisible = false;
            this.layoutWertAuswahl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlGroup2});
            this.layoutWertAuswahl.Location = new System.Drawing.Point(0, 66);
            this.layoutWertAuswahl.Name = "layoutWertAuswahl";
            this.layoutWertAuswahl.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 9, 9, 9);
            this.layoutWertAuswahl.Size = new System.Drawing.Size(487, 74);
            this.layoutWertAuswahl.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.cmbNeuerWert;
            this.layoutControlItem4.CustomizationFormText = "  Neuer Eintrag:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(487, 32);
            this.layoutControlItem4.Text = "  Neuer Eintrag:";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(140, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutAlterWertAuswahl});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 9, 9, 9);
            this.layoutControlGroup2.Size = new System.Drawing.Size(487, 42);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutAlterWertAuswahl
            // 
            this.layoutAlterWertAuswahl.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutAlterWertAuswahl.AppearanceItemCaption.Options.UseFont = true;
            this.layoutAlterWertAuswahl.Control = this.cmbAlterWert;
            this.layoutAlterWertAuswahl.CustomizationFormText = "  Zu änderdner Eintrag:";
            this.layoutAlterWertAuswahl.Location = new System.Drawing.Point(0, 0);
            this.layoutAlterWertAuswahl.Name = "layoutAlterWertAuswahl";
            this.layoutAlterWertAuswahl.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 2);
            this.layoutAlterWertAuswahl.Size = new System.Drawing.Size(487, 42);
            this.layoutAlterWertAuswahl.Text = "  Zu änderdner Eintrag:";
            this.layoutAlterWertAuswahl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutAlterWertAuswahl.TextSize = new System.Drawing.Size(140, 20);
            this.layoutAlterWertAuswahl.TextToControlDistance = 5;
            // 
            // layoutWertFrei
            // 
            this.layoutWertFrei.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.layoutWertFrei.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutWertFrei.CustomizationFormText = " ";
            this.layoutWertFrei.GroupBordersVisible = false;
            this.layoutWertFrei.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutWertFrei.Location = new System.Drawing.Point(0, 140);
            this.layoutWertFrei.Name = "layoutWertFrei";
            this.layoutWertFrei.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 9, 9, 9);
            this.layoutWertFrei.Size = new System.Drawing.Size(487, 32);
            this.layoutWertFrei.Text = " ";
            this.layoutWertFrei.TextVisible = false;
            this.layoutWertFrei.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.inpNeuerWert;
            this.layoutControlItem5.CustomizationFormText = "  Neuer Wert:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(487, 32);
            this.layoutControlItem5.Text = "  Neuer Eintrag:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(140, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutAlterWertFrei
            // 
            this.layoutAlterWertFrei.CustomizationFormText = "layoutControlGroup2";
            this.layoutAlterWertFrei.GroupBordersVisible = false;
            this.layoutAlterWertFrei.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutAlterWertFrei.Location = new System.Drawing.Point(0, 24);
            this.layoutAlterWertFrei.Name = "layoutAlterWertFrei";
            this.layoutAlterWertFrei.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 9, 9, 9);
            this.layoutAlterWertFrei.Size = new System.Drawing.Size(487, 42);
            this.layoutAlterWertFrei.TextVisible = false;
            this.layoutAlterWertFrei.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.inpAlterWert;
            this.layoutControlItem3.CustomizationFormText = "  Zu ändernder Eintrag:  ";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(487, 42);
            this.layoutControlItem3.Text = "  Zu ändernder Eintrag:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(140, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // FormGlobaleAenderung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(507, 280);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGlobaleAenderung";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Globale Änderung";
            this.Load += new System.EventHandler(this.frmGlobaleAenderung_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlterWert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpNeuerWert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNeuerWert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpAlterWert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFelder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWertAuswahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAlterWertAuswahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWertFrei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAlterWertFrei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnAusfuehren;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// Field selector whose SelectedIndex drives both switch statements.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbFelder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Free-text new value, read only for the F_BOX_NR and F_KOPIE cases.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit inpNeuerWert;
        /// <summary>
        /// New-value combo, read by index for F_PRINT and by its text for the lookup
        /// fields.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbNeuerWert;
        /// <summary>
        /// Free-text old value, used for the same two cases as inpNeuerWert.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit inpAlterWert;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Group holding inpNeuerWert; shown only in free-text mode.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutWertFrei;
        /// <summary>
        /// Group holding cmbNeuerWert and the inner group with cmbAlterWert; hidden in free-text
        /// mode.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutWertAuswahl;
        /// <summary>
        /// Old-value combo, read the same way as cmbNeuerWert.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlterWert;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Item around cmbAlterWert, toggled together with layoutWertAuswahl.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutAlterWertAuswahl;
        /// <summary>
        /// Group holding inpAlterWert; shown only in free-text mode.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutAlterWertFrei;
    }
}
