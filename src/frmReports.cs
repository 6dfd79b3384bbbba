/*
 * Lets the user pick one of five reports, narrow it with filters, and preview or print it. On
 * load, the filter dropdowns are filled from the film tables and lookup tables. Choosing a report
 * reloads the three sort-field lists from resource strings. Clicking the report button runs
 * ReadPrintSettings, then BuildFilter, which extends the shared _where and rebuilds _orderBy. It
 * then creates the report class matching lbReport's index, sets the watermark and shows a preview
 * or the print dialog. Report 2 runs a fixed query, so its filter and sort inputs are disabled and
 * BuildFilter returns early for it. _where is emptied after each output attempt.
 */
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
    /// <summary>
    /// FrmReports ist das Formular für den Aufruf der integrierten Berichte.
    /// </summary>
    public class frmReports : XtraForm
    {
        /// <summary>
        /// Datenbankverbindung für die Berichte und für Standardsuchen.
        /// </summary>
        readonly UniConnection _database;

        /// <summary>
        /// Der anzuzeigende Bericht.
        /// </summary>
        XtraReport _report;

        /// <summary>
        /// Suchen-Parameter.
        /// </summary>
        string _where = "";

        /// <summary>
        /// Sortieren-Parameter für die gefillterten Berichte.
        /// </summary>
        string _orderBy = "";

        /// <summary>
        /// Version für die Lizenzprüfung.
        /// </summary>
        readonly int _version;

        /// <summary>
        /// Sucheigenschaftenwert.
        /// </summary>
        string _header = "";

        /// <summary>
        /// Wenn false, kein Druckkopf.
        /// </summary>
        bool _printHeader = true;

        /// <summary>
        /// Wenn false, nicht drucken Datum am Untersatz auf der Seite
        /// </summary>
        bool _printDate = true;

        /// <summary>
        /// Wenn false, dann nicht Seite drucken in der Fusszeile
        /// </summary>
        bool _printPage = true;

        /// <summary>
        /// Aktuell ausgewählter Bericht.
        /// </summary>
        int _reportIndex;

        /// <summary>
        /// Sortierung Teil 1.
        /// </summary>
        string _sortField1;

        /// <summary>
        /// Sortierung Teil 2.
        /// </summary>
        string _sortField2;

        /// <summary>
        /// Sortierung Teil 3.
        /// </summary>
        string _sortField3;

        /// <summary>
        /// Sortierung Teil 1 (auf- | absteigend) "ASC" | "DESC".
        /// </summary>
        string _sortOrder1;

        /// <summary>
        /// Sortierung Teil 2 (auf- | absteigend) "ASC" | "DESC".
        /// </summary>
        string _sortOrder2;

        /// <summary>
        /// Sortierung Teil 3 (auf- | absteigend) "ASC" | "DESC".
        /// </summary>
        string _sortOrder3;

        /// <summary>
        /// Art der Ausgabe (0|1) - Vorschau | Ausdrucken
        /// </summary>
        readonly int _outputMode;

        /// <summary>
        /// Resource manager für String-Ressourcen zur Laufzeit nach Spracheinstellung positionieren
        /// </summary>
        readonly ResourceManager _resourceManager = new ResourceManager("Videola.Properties.Resources", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Auszugebenden Report basierend auf der ausgewählten Druckart und Datenbankverbindung suchen und ausgeben lassen.
        /// </summary>
        /// <param name="iAusgabe">Art der Ausgabe (0|1) - Vorschau | Ausdrucken</param>
        /// <param name="dataBase">Datenbankverbindung</param>
        /// <param name="iVl">Version</param>
        public frmReports(int iAusgabe, UniConnection dataBase, int iVl)
        {
            // The arguments are only stored here; no database access happens until the Load event
            // fills the filter lists.
            _database = dataBase;
            // _outputMode later selects both the button caption in frmReports_Load and the preview
            // or print branch in btnReport_Click.
            _outputMode = iAusgabe;                                 // 0 = Preview | 1 = Ausdrucken
            _version = iVl;
            InitializeComponent();
        }
        
        /// <summary>
        /// Schliessen der Berichtsfunktion.
        /// </summary>
        void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit is also the form's CancelButton with DialogResult.Cancel, so Escape reaches
            // the same close.
            Close();
        }

        /// <summary>
        /// Bericht erstellen.
        /// </summary>
        void btnReport_Click(object sender, EventArgs e)
        {
            // Cursor and wait info come first because reading settings, building the filter and
            // generating the document can all take time.
            procs.WaitCursor(true);
            waitinfo.StartWaitInfo("Videola", Properties.Resources.Info_CreateReport);
            // Must run before the switch: each report receives _header and the three print flags
            // that this call sets.
            ReadPrintSettings(_reportIndex);                        // PrintHeader lesen.
            // BuildFilter extends whatever _where already holds instead of starting over, which is
            // why _where is emptied after output further down.
            BuildFilter(_reportIndex);                              // Suchen-Filter erstellen
            string shCmd;
            // The index follows the item order of lbReport: 0 Übersichtsbericht, 1 Detailbericht,
            // 2 Top Ten Filme, 3 Übersichtskatalog, 4 Spezialdetailbericht. Index 0 and any
            // unexpected value fall into the default branch.
            switch (_reportIndex)
            {
                case 3:
                    // _where begins with " WHERE" or "WHERE", and _orderBy begins with " ORDER
                    // BY", so plain concatenation works. For example: "SELECT * FROM V_DETAILS
                    // WHERE [F_PRINT] = 1 ORDER BY F_FILMTITEL ASC", with the sort field as an
                    // example only. When both are empty, the whole view is read unsorted.
                    shCmd = "SELECT * FROM V_DETAILS " + _where + _orderBy;
                    repKatalog rep = new repKatalog();
                    rep.SetDb(_database, shCmd);
                    rep.SetHeader(_header);
                    rep.SetPrintHf(_printHeader, _printDate, _printPage);
                    _report = rep;
                    break;
                case 4:
                    shCmd = "SELECT * FROM V_DETAILS " + _where + _orderBy;
                    repSpezialDetail rep4 = new repSpezialDetail();
                    rep4.SetDb(_database, shCmd);
                    rep4.SetHeader(_header);
                    rep4.SetPrintHf(_printHeader, _printDate, _printPage);
                    _report = rep4;
                    break;
                case 1:
                    shCmd = "SELECT * FROM V_DETAILS " + _where + _orderBy;
                    repDetail rep1 = new repDetail();
                    rep1.SetDb(_database, shCmd);
                    rep1.SetHeader(_header);
                    rep1.SetPrintHf(_printHeader, _printDate, _printPage);
                    _report = rep1;
                    break;
                case 2:
                    // This query ignores _where and _orderBy and reads T_FILME directly. It orders
                    // by F_GESEHEN descending and caps the row count with LIMIT.
                    shCmd = "SELECT F_FILMTITEL, F_BILD, F_GESEHEN from T_FILME ORDER BY F_GESEHEN DESC LIMIT 10";
                    repTop10 rep2 = new repTop10();
                    rep2.SetDb(_database, shCmd);
                    rep2.SetHeader(_header);
                    rep2.SetPrintHf(_printHeader, _printDate, _printPage);
                    _report = rep2;
                    break;
                default:
                    shCmd = "SELECT * FROM V_DETAILS " + _where + _orderBy;
                    repOverview rep0 = new repOverview();
                    rep0.SetDb(_database, shCmd);
                    rep0.SetHeader(_header);
                    rep0.SetPrintHf(_printHeader, _printDate, _printPage);
                    _report = rep0;
                    break;
            }
            // Wasserzeichen erstellen wenn die Lizensierung nicht stimmt.
            _report.Watermark.Text = procs._ir(_version) ? "" : "VIDEOLA TRIAL VERSION";
            try
            {
                // Only 0 means preview; any other value takes the print branch.
                if (_outputMode == 0)
                {
                    // CreateDocument(true) builds pages in the background, so the preview window
                    // can open before all pages exist.
                    _report.CreateDocument(true);
                    _report.ShowPreviewDialog();
                }
                else
                {
                    // In print mode the document is built completely before the print dialog
                    // opens.
                    _report.CreateDocument();
                    _report.PrintDialog();
                }
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
                procs.ShowFehlerMessage("Problem beim Drucken. " + ex.Message + " ");
            }
            finally
            {
                // These three steps run whether or not an exception was thrown.
                waitinfo.StopWaitInfo();
                _report.Dispose();
                // Clearing _where lets the next click's BuildFilter start from an empty condition,
                // because BuildFilter only appends.
                _where = "";
            }
            // Reached whether or not an exception occurred, so the normal cursor always comes
            // back.
            procs.WaitCursor(false);
        }

        /// <summary>
        /// Index 2 has a fixed query, so its filter and sort inputs are disabled. The index is
        /// stored before FillSortFields, which reloads the sort lists for the newly chosen report.
        /// </summary>
        void lbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFilterInputsEnabled(lbReport.SelectedIndex != 2);
            _reportIndex = lbReport.SelectedIndex;
            FillSortFields(_reportIndex);
        }

        /// <summary>
        /// Eingabeoptionen für Kataloge und Bereiche setzen.
        /// </summary>
        /// <param name="enabled">true oder false</param>
        void SetFilterInputsEnabled(bool enabled)
        {
            // The whole set is switched together by the selection handler, so a report that
            // ignores filters shows no editable filters.
            chkPrint.Enabled = enabled;
            cmbSortFeld1.Enabled = enabled;
            cmbSortFeld3.Enabled = enabled;
            cmbSortFeld2.Enabled = enabled;
            cmbSortOrder1.Enabled = enabled;
            cmbSortOrder3.Enabled = enabled;
            cmbSortOrder2.Enabled = enabled;
            inpEintragErstellt.Enabled = enabled;
            inpAenderungenDurchgefuehrt.Enabled = enabled;
            inpSuchbegriff.Enabled = enabled;
            inpTitel.Enabled = enabled;
            inpOriginaltitel.Enabled = enabled;
            inpSchauspieler.Enabled = enabled;
            inpRegisseur.Enabled = enabled;
            cmbBewertung.Enabled = enabled;
            cmbFSK.Enabled = enabled;
            cmbGenre.Enabled = enabled;
            cmbGesehen.Enabled = enabled;
            cmbJahr.Enabled = enabled;
            cmbKopie.Enabled = enabled;
            cmbLagerort.Enabled = enabled;
            cmbLand.Enabled = enabled;
            cmbMedium.Enabled = enabled;
            cmbQualitaet.Enabled = enabled;
            cmbSprache.Enabled = enabled;
            cmbSubtitel.Enabled = enabled;
        }

        /// <summary>
        /// In der Liste der Datenbankeinträge zurück command enabled.
        /// </summary>
        void lbReport_Click(object sender, EventArgs e)
        {
            // Any click on the list enables the report button, whichever item is hit.
            btnReport.Enabled = true;
        }

        /// <summary>
        /// Hochkommas für SQL-Zeichenketten verdoppeln.
        /// </summary>
        /// <param name="value">Eingabetext</param>
        static string SqlEscape(string value)
        {
            // Doubling quotes keeps a quote in typed text from ending the SQL string literal:
            // O'Brien becomes O''Brien. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Suchparameter für die Berichte errechnen.
        /// </summary>
        /// <param name="reportIndex">Auswahl des Berichts</param>
        void BuildFilter(int reportIndex)
        {
            // Index 2 builds nothing, so _where and _orderBy keep their current values; the fixed
            // query for that report does not use them.
            if (reportIndex == 2) return;
            // Unlike the later clauses, this one assigns instead of appending, so it expects
            // _where to be empty on entry.
            if (chkPrint.Checked)
                _where = " WHERE [F_PRINT] = " + 1;

            // The same pattern is used throughout. If _where already has text, " AND …" is
            // appended; otherwise the clause starts with " WHERE". With both boxes checked the
            // result is " WHERE [F_PRINT] = 1 AND [F_BILD] IS NOT NULL".
            if (chkPrintPosters.Checked)
                _where = _where.Length > 0 ? _where + " AND [F_BILD] IS NOT NULL" : " WHERE [F_BILD] IS NOT NULL";

            // The length test uses the untrimmed text but the pattern uses the trimmed text. Input
            // of only spaces passes the test and produces LIKE '%%'. Matching is by substring
            // anywhere in the column.
            if (inpTitel.Text.Length > 0)
                _where = _where.Length > 0 ? _where + " AND [F_FILMTITEL] LIKE '%" + SqlEscape(inpTitel.Text.Trim()) + "%'" : " WHERE [F_FILMTITEL] LIKE '%" + SqlEscape(inpTitel.Text.Trim()) + "%'";

            // The Suchbegriff field on the Standard tab searches the comment column, F_KOMMENTAR.
            if (inpSuchbegriff.Text.Length > 0)
                _where = _where.Length > 0 ? _where + " AND [F_KOMMENTAR] LIKE '%" + SqlEscape(inpSuchbegriff.Text.Trim()) + "%'" : " WHERE [F_KOMMENTAR] LIKE '%" + SqlEscape(inpSuchbegriff.Text.Trim()) + "%'";

            if (inpOriginaltitel.Text.Length > 0)
                _where = _where.Length > 0 ? _where + " AND [F_ORIGINALTITEL] LIKE '%" + SqlEscape(inpOriginaltitel.Text.Trim()) + "%'" : " WHERE [F_ORIGINALTITEL] LIKE '%" + SqlEscape(inpOriginaltitel.Text.Trim()) + "%'";

            if (inpSchauspieler.Text.Length > 0)
                _where = _where.Length > 0 ? _where + " AND [F_SCHAUSPIELER] LIKE '%" + SqlEscape(inpSchauspieler.Text.Trim()) + "%'" : " WHERE [F_SCHAUSPIELER] LIKE '%" + SqlEscape(inpSchauspieler.Text.Trim()) + "%'";

            if (inpRegisseur.Text.Length > 0)
                _where = _where.Length > 0 ? _where + " AND [F_REGISSEUR] LIKE '%" + SqlEscape(inpRegisseur.Text.Trim()) + "%'" : " WHERE [F_REGISSEUR] LIKE '%" + SqlEscape(inpRegisseur.Text.Trim()) + "%'";

            // Every checked item's Value is joined with OR in shList, then the group is joined to
            // _where with AND inside parentheses. With two checked values a and b, shList is
            // " [F_BEWERTUNG] = 'a' OR [F_BEWERTUNG] = 'b'" and the result is
            // " WHERE ( [F_BEWERTUNG] = 'a' OR [F_BEWERTUNG] = 'b')".
            string shList = "";
            int i;
            for (i = 0; i < cmbBewertung.Properties.Items.Count; i++)
            {
                // Value is the first argument given to Items.Add in FillFilterLists. For
                // lookup-table fields it is the szSyncId, not the caption shown to the user.
                if (cmbBewertung.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_BEWERTUNG] = '{1}'" : "{0} [F_BEWERTUNG] = '{1}'", shList, cmbBewertung.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            // shList is emptied before each field so that every field gets its own OR group.
            shList = "";
            for (i = 0; i < cmbMedium.Properties.Items.Count; i++)
            {
                if (cmbMedium.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_MEDIUM] = '{1}'" : "{0} [F_MEDIUM] = '{1}'", shList, cmbMedium.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmbGenre.Properties.Items.Count; i++)
            {
                if (cmbGenre.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_GENRE] = '{1}'" : "{0} [F_GENRE] = '{1}'", shList, cmbGenre.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmbLand.Properties.Items.Count; i++)
            {
                if (cmbLand.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_LAND] = '{1}'" : "{0} [F_LAND] = '{1}'", shList, cmbLand.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmbFSK.Properties.Items.Count; i++)
            {
                if (cmbFSK.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_FSK] = '{1}'" : "{0} [F_FSK] = '{1}'", shList, cmbFSK.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmbSprache.Properties.Items.Count; i++)
            {
                if (cmbSprache.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_SPRACHE] = '{1}'" : "{0} [F_SPRACHE] = '{1}'", shList, cmbSprache.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmbQualitaet.Properties.Items.Count; i++)
            {
                if (cmbQualitaet.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_QUALITAET] = '{1}'" : "{0} [F_QUALITAET] = '{1}'", shList, cmbQualitaet.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            // The box number is written without quotes because FillFilterLists loads these values
            // as integers via GetInt32. The same holds for Kopie and Gesehen below.
            shList = "";
            for (i = 0; i < cmbLagerort.Properties.Items.Count; i++)
            {
                if (cmbLagerort.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_BOX_NR] = {1}" : "{0} [F_BOX_NR] = {1}", shList, cmbLagerort.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmbSubtitel.Properties.Items.Count; i++)
            {
                if (cmbSubtitel.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_SUBTITLE] = '{1}'" : "{0} [F_SUBTITLE] = '{1}'", shList, cmbSubtitel.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmbTonformat.Properties.Items.Count; i++)
            {
                if (cmbTonformat.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_TONFORMAT] = '{1}'" : "{0} [F_TONFORMAT] = '{1}'", shList, cmbTonformat.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmb2D3D.Properties.Items.Count; i++)
            {
                if (cmb2D3D.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_2D3D] = '{1}'" : "{0} [F_2D3D] = '{1}'", shList, cmb2D3D.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            // The year is quoted because FillFilterLists reads F_JAHR with GetString.
            shList = "";
            for (i = 0; i < cmbJahr.Properties.Items.Count; i++)
            {
                if (cmbJahr.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_JAHR] = '{1}'" : "{0} [F_JAHR] = '{1}'", shList, cmbJahr.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmbKopie.Properties.Items.Count; i++)
            {
                if (cmbKopie.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_KOPIE] = {1}" : "{0} [F_KOPIE] = {1}", shList, cmbKopie.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            shList = "";
            for (i = 0; i < cmbGesehen.Properties.Items.Count; i++)
            {
                if (cmbGesehen.Properties.Items[i].CheckState == CheckState.Checked)
                    shList = string.Format(shList.Length > 0 ? "{0} OR [F_GESEHEN] = {1}" : "{0} [F_GESEHEN] = {1}", shList, cmbGesehen.Properties.Items[i].Value);
            }
            if (shList.Length > 0)
                _where = _where.Length > 0 ? string.Format("{0} AND ({1})", _where, shList) : string.Format(" WHERE ({0})", shList);

            // The spin value counts months back from today. A value of 3 keeps rows whose
            // F_EINTRAG is on or after today minus three months, written as yyyy-MM-dd. Only one
            // date filter applies: when both spins are above zero, the creation date wins because
            // of the else-if.
            if (inpEintragErstellt.Value > 0)
            {
                string date = DateTime.Today.AddMonths(Convert.ToInt32(inpEintragErstellt.Value * -1)).ToString(@"yyyy-MM-dd");
                // When _where is empty the clause starts with "WHERE" and no leading space. The
                // query text "V_DETAILS " already ends with a space, so the SQL still reads
                // correctly.
                _where = _where.Trim().Length > 0 ? string.Format("{0} AND [F_EINTRAG] >= '{1}'", _where, date) : string.Format("WHERE [F_EINTRAG] >= '{0}'", date);
            }
            else if (inpAenderungenDurchgefuehrt.Value > 0)
            {
                string date = DateTime.Today.AddMonths(Convert.ToInt32(inpAenderungenDurchgefuehrt.Value * -1)).ToString(@"yyyy-MM-dd");
                _where = _where.Trim().Length > 0 ? string.Format("{0} AND [F_UPDATE] >= '{1}'", _where, date) : string.Format("WHERE [F_UPDATE] >= '{0}'", date);
            }
            string szKS;

            // A null result adds nothing. Any other string is added with AND after all user
            // filters, whatever the user selected.
            szKS = kindersicherung.GetKinderSicherungWhere(_database);
            if (szKS != null)
                _where = _where.Trim().Length > 0 ? string.Format("{0} AND {1}", _where, szKS) : string.Format("WHERE {0}", szKS);
            // Each sort combo's SelectedIndex indexes a column-name table: report 0 and report 3
            // have their own tables, and the others share tabSortFields1. The order of the
            // resource entries loaded by FillSortFields must therefore match these tables.
            switch (reportIndex)
            {
                case 0:
                    _sortField1 = defaults.tabSortFields0[cmbSortFeld1.SelectedIndex];
                    _sortField2 = defaults.tabSortFields0[cmbSortFeld2.SelectedIndex];
                    _sortField3 = defaults.tabSortFields0[cmbSortFeld3.SelectedIndex];
                    break;
                case 3:
                    _sortField1 = defaults.tabSortFields3[cmbSortFeld1.SelectedIndex];
                    _sortField2 = defaults.tabSortFields3[cmbSortFeld2.SelectedIndex];
                    _sortField3 = defaults.tabSortFields3[cmbSortFeld3.SelectedIndex];
                    break;
                default:
                    _sortField1 = defaults.tabSortFields1[cmbSortFeld1.SelectedIndex];
                    _sortField2 = defaults.tabSortFields1[cmbSortFeld2.SelectedIndex];
                    _sortField3 = defaults.tabSortFields1[cmbSortFeld3.SelectedIndex];
                    break;
            }
            // The order combos hold two items, Aufsteigend and Absteigend, and their index selects
            // the matching entry of tabSortOrder.
            _sortOrder1 = defaults.tabSortOrder[cmbSortOrder1.SelectedIndex];
            _sortOrder2 = defaults.tabSortOrder[cmbSortOrder2.SelectedIndex];
            _sortOrder3 = defaults.tabSortOrder[cmbSortOrder3.SelectedIndex];
            // _orderBy is rebuilt from scratch each time. A blank first field leaves it empty, so
            // the report query gets no ORDER BY.
            _orderBy = "";
            if (_sortField1.Trim().Length <= 0) return;
            _orderBy = string.Format(" ORDER BY {0} {1}", _sortField1, _sortOrder1);
            // A blank second field ends the chain, so the third field is ignored even when it is
            // set. With the second field set, a result looks like " ORDER BY x ASC,y DESC".
            if (_sortField2.Trim().Length <= 0) return;
            {
                _orderBy = string.Format("{0},{1} {2}", _orderBy, _sortField2, _sortOrder2);
                if (_sortField3.Trim().Length <= 0) return;
                _orderBy = string.Format("{0},{1} {2}", _orderBy, _sortField3, _sortOrder3);
            }
        }

        /// <summary>
        /// Setzen der Sortierungsfelder abhängig vom Report.
        /// </summary>
        /// <param name="reportIndex">Auswahl des Berichts</param>
        void FillSortFields(int reportIndex)
        {
            // Resource keys are built from the report index, for example "Report3_MAX_SF" for the
            // count and "Report3_Sort_0", "Report3_Sort_1" and so on for the names. A missing
            // count resource gives null, which Convert.ToInt32 turns into 0, so no entries are
            // added.
            int count = Convert.ToInt32(_resourceManager.GetString($"Report{reportIndex}_MAX_SF")); // Anzahl der verschiedenen Sortierungsfelder

            // Clearing is needed because this runs on every report change; otherwise the lists
            // would grow with each selection.
            cmbSortFeld1.Properties.Items.Clear();
            cmbSortFeld2.Properties.Items.Clear();
            cmbSortFeld3.Properties.Items.Clear();
            for (int i = 0; i < count; i++)
            {
                // All three combos get the same list, so any field can be chosen at any sort
                // level.
                cmbSortFeld1.Properties.Items.Add(_resourceManager.GetString($"Report{reportIndex}_Sort_{i.ToString(CultureInfo.InvariantCulture).Trim()}"));
                cmbSortFeld2.Properties.Items.Add(_resourceManager.GetString($"Report{reportIndex}_Sort_{i.ToString(CultureInfo.InvariantCulture).Trim()}"));
                cmbSortFeld3.Properties.Items.Add(_resourceManager.GetString($"Report{reportIndex}_Sort_{i.ToString(CultureInfo.InvariantCulture).Trim()}"));
            }
            // These defaults match those used in frmReports_Load and btnReset_Click: entry 1 for
            // the first level and entry 0 for the other two.
            cmbSortFeld1.SelectedIndex = 1;
            cmbSortFeld2.SelectedIndex = 0;
            cmbSortFeld3.SelectedIndex = 0;
        }

        /// <summary>
        /// PrintHeader abfragen für die aktuelle Sprache. Besser wäre natürlich eine vernünftige Datenbank Struktur.
        /// </summary>
        /// <param name="reportIndex">Auswahl des Berichts</param>
        void ReadPrintSettings(int reportIndex)
        {
            // Header and footer flags are reread on every report run, so settings changed
            // elsewhere take effect without reopening the form.
            string szKeyName;

            // Registry values are read as text with "True" as the default. Convert.ToBoolean
            // accepts only True or False in any case and throws FormatException on other text.
            _printDate = Convert.ToBoolean(windowsRegistry.GetRegistry("Report", "PrintDate", "True"));
            _printPage = Convert.ToBoolean(windowsRegistry.GetRegistry("Report", "PrintPage", "True"));

            // System table rows are keyed by category and key. The category is the entry of
            // defaults.tabReports for this report, and the value comes back in tableSystem.szWert
            // after FindRecord succeeds.
            szKeyName = "F_KAT = '" + defaults.tabReports[reportIndex] + "' AND F_KEY = 'Header'";
            if (tableSystem.FindRecord(_database, szKeyName))
            {
                // A stored header that is empty after trimming falls back to the resource string,
                // just as a missing record does.
                _header = tableSystem.szWert.Trim();
                if (_header.Trim().Length < 1)
                    _header = _resourceManager.GetString(defaults.tabReports[reportIndex]);
            }
            else
            {
                _header = _resourceManager.GetString(defaults.tabReports[reportIndex]);
            }
            szKeyName = "F_KAT = '" + defaults.tabReports[reportIndex] + "' AND F_KEY = 'PrintHeader'";
            // Because && short-circuits, szWert is parsed only when a record was found. A missing
            // PrintHeader row therefore means no header is printed.
            _printHeader = tableSystem.FindRecord(_database, szKeyName) && Convert.ToBoolean(tableSystem.szWert);
        }

        /// <summary>
        /// Formular laden: Vorgaben setzen und Auswahllisten füllen.
        /// </summary>
        void frmReports_Load(object sender, EventArgs e)
        {
            // The sort orders start ascending. Setting lbReport.SelectedIndex can raise
            // SelectedIndexChanged, which reloads the sort-field lists for report 0; cmbSortFeld1
            // is set to 1 afterwards so the default survives that reload.
            cmbSortFeld1.SelectedIndex = 0;
            cmbSortFeld2.SelectedIndex = 0;
            cmbSortFeld3.SelectedIndex = 0;
            cmbSortOrder1.SelectedIndex = 0;
            cmbSortOrder2.SelectedIndex = 0;
            cmbSortOrder3.SelectedIndex = 0;
            lbReport.SelectedIndex = 0;
            cmbSortFeld1.SelectedIndex = 1;
            // Only mode 1 gets the print caption and tooltip; every other value is treated as
            // preview, as in btnReport_Click.
            if (_outputMode == 1)	// Druckausgabe
            {
                btnReport.Text = Videola.Properties.Resources.Reports_btnReport_D_Caption;
                btnReport.ToolTip = Videola.Properties.Resources.Reports_btnReport_D_Hint;
            }
            else
            {
                btnReport.Text = Videola.Properties.Resources.Reports_btnReport_V_Caption;
                btnReport.ToolTip = Videola.Properties.Resources.Reports_btnReport_V_Hint;
            }
            // The filter lists are filled once per form instance. Items are added without
            // clearing, so calling this again would duplicate entries.
            FillFilterLists();
            procs.WaitCursor(false);
        }

        /// <summary>
        /// DataFelder der Datenbank für SortDropDowns lesen.
        /// </summary>
        void FillFilterLists()
        {
            // There are two sources. DISTINCT values from T_FILME fill year, box, copy and watched
            // count, with the same string as value and caption. Lookup tables fill the rest, with
            // szSyncId as the value BuildFilter compares and szText as the caption.
            string shWert;
            UniDataReader rs;
            // Each reader is closed with DbSqlClose before the next query is opened on the same
            // connection.
            rs = dbFilme.DbSqlOpen(_database, "SELECT DISTINCT F_JAHR FROM T_FILME ORDER BY F_JAHR;");
            while (rs.Read())
            {
                if (rs.IsDBNull(rs.GetOrdinal("F_JAHR"))) continue;
                shWert = procs.IsNull(rs.GetString(rs.GetOrdinal("F_JAHR")).Trim());
                cmbJahr.Properties.Items.Add(shWert, shWert, CheckState.Unchecked, true);
            }
            dbFilme.DbSqlClose(rs);
            rs = dbFilme.DbSqlOpen(_database, "SELECT DISTINCT F_BOX_NR FROM T_FILME ORDER BY F_BOX_NR;");
            while (rs.Read())
            {
                // The box number is read as an integer and formatted with the invariant culture,
                // so the value BuildFilter writes unquoted into SQL has plain digits.
                shWert = rs.GetInt32(rs.GetOrdinal("F_BOX_NR")).ToString(CultureInfo.InvariantCulture);
                cmbLagerort.Properties.Items.Add(shWert, shWert, CheckState.Unchecked, true);
            }
            dbFilme.DbSqlClose(rs);
            rs = dbFilme.DbSqlOpen(_database, "SELECT DISTINCT F_KOPIE FROM T_FILME ORDER BY F_KOPIE;");
            while (rs.Read())
            {
                shWert = rs.GetInt32(rs.GetOrdinal("F_KOPIE")).ToString(CultureInfo.InvariantCulture);
                cmbKopie.Properties.Items.Add(shWert, shWert, CheckState.Unchecked, true);
            }
            dbFilme.DbSqlClose(rs);
            rs = dbFilme.DbSqlOpen(_database, "SELECT DISTINCT F_GESEHEN FROM T_FILME ORDER BY F_GESEHEN;");
            while (rs.Read())
            {
                shWert = rs.GetInt32(rs.GetOrdinal("F_GESEHEN")).ToString(CultureInfo.InvariantCulture);
                cmbGesehen.Properties.Items.Add(shWert, shWert, CheckState.Unchecked, true);
            }
            dbFilme.DbSqlClose(rs);
            UniDataReader rs1;
            // The lookup-table helpers expose the current row through szSyncId and szText after
            // each NextRecord call, which is why these are read inside the loop.
            rs1 = tableGenre.OpenTable(_database, " ORDER BY F_TEXT");
            while (tableGenre.NextRecord(rs1))
            {
                cmbGenre.Properties.Items.Add(tableGenre.szSyncId, tableGenre.szText, CheckState.Unchecked, true);
            }
            tableGenre.CloseTable(rs1);
            UniDataReader rsm;
            rsm = tableMedium.OpenTable(_database, " ORDER BY F_TEXT");
            while (tableMedium.NextRecord(rsm))
            {
                cmbMedium.Properties.Items.Add(tableMedium.szSyncId, tableMedium.szText, CheckState.Unchecked, true);
            }
            tableMedium.CloseTable(rsm);
            UniDataReader rsq;
            rsq = tableQualitaet.OpenTable(_database, " ORDER BY F_TEXT");
            while (tableQualitaet.NextRecord(rsq))
            {
                cmbQualitaet.Properties.Items.Add(tableQualitaet.szSyncId, tableQualitaet.szText, CheckState.Unchecked, true);
            }
            tableQualitaet.CloseTable(rsq);
            UniDataReader rs3;
            rs3 = tableLand.OpenTable(_database, " ORDER BY F_TEXT");
            while (tableLand.NextRecord(rs3))
            {
                cmbLand.Properties.Items.Add(tableLand.szSyncId, tableLand.szText, CheckState.Unchecked, true);
            }
            tableLand.CloseTable(rs3);
            UniDataReader rs4;
            rs4 = tableBewertung.OpenTable(_database, " ORDER BY F_TEXT");
            while (tableBewertung.NextRecord(rs4))
            {
                cmbBewertung.Properties.Items.Add(tableBewertung.szSyncId, tableBewertung.szText, CheckState.Unchecked, true);
            }
            tableBewertung.CloseTable(rs4);
            UniDataReader rs8;
            rs8 = tableSprache.OpenTable(_database, " ORDER BY  F_TEXT");
            while (tableSprache.NextRecord(rs8))
            {
                cmbSprache.Properties.Items.Add(tableSprache.szSyncId, tableSprache.szText, CheckState.Unchecked, true);
            }
            tableSprache.CloseTable(rs8);
            UniDataReader rs9;
            rs9 = tableSubtitle.OpenTable(_database, " ORDER BY  F_TEXT");
            while (tableSubtitle.NextRecord(rs9))
            {
                cmbSubtitel.Properties.Items.Add(tableSubtitle.szSyncId, tableSubtitle.szText, CheckState.Unchecked, true);
            }
            tableSubtitle.CloseTable(rs9);
            UniDataReader rs2;
            // FSK entries are ordered by F_ALTER instead of by caption text, unlike the other
            // lookup lists.
            rs2 = tableFsk.OpenTable(_database, " ORDER BY F_ALTER");
            while (tableFsk.NextRecord(rs2))
            {
                cmbFSK.Properties.Items.Add(tableFsk.szSyncId, tableFsk.szText, CheckState.Unchecked, true);
            }
            tableFsk.CloseTable(rs2);
            UniDataReader rst;
            rst = tableTonformat.OpenTable(_database, " ORDER BY  F_TEXT");
            while (tableTonformat.NextRecord(rst))
            {
                cmbTonformat.Properties.Items.Add(tableTonformat.szSyncId, tableTonformat.szText, CheckState.Unchecked, true);
            }
            tableTonformat.CloseTable(rst);
            UniDataReader rs2d;
            rs2d = table2D3D.OpenTable(_database, " ORDER BY  F_TEXT");
            while (table2D3D.NextRecord(rs2d))
            {
                cmb2D3D.Properties.Items.Add(table2D3D.szSyncId, table2D3D.szText, CheckState.Unchecked, true);
            }
            table2D3D.CloseTable(rs2d);
        }

        /// <summary>
        /// Die Panelhintergrundfunktion muss aufgerufen werden, um die Farbverläufe korrekt zu erzeugen.
        /// </summary>
        void panelControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The whole clip area is filled with the brush from visualDesign on every paint of the
            // panel behind the buttons.
            e.Graphics.FillRectangle(visualDesign.GetPanelBackground(), e.Graphics.ClipBounds);
        }

        /// <summary>
        /// Clear all data entry fields.
        /// </summary>
        void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the same defaults that frmReports_Load sets. It does not change the chosen
            // report or the sort-field lists.
            chkPrint.Checked = false;
            cmbSortFeld1.SelectedIndex = 1;
            cmbSortFeld2.SelectedIndex = 0;
            cmbSortFeld3.SelectedIndex = 0;
            cmbSortOrder1.SelectedIndex = 0;
            cmbSortOrder2.SelectedIndex = 0;
            cmbSortOrder3.SelectedIndex = 0;
            inpEintragErstellt.Value = 0;
            inpAenderungenDurchgefuehrt.Value = 0;
            inpSuchbegriff.Text = "";
            inpTitel.Text = "";
            inpOriginaltitel.Text = "";
            inpRegisseur.Text = "";
            inpSchauspieler.Text = "";

            // BuildFilter reads each item's CheckState, not EditValue. Clearing these editors
            // matters to the filter only through the item check states they drive.
            cmbBewertung.EditValue = string.Empty;
            cmbBewertung.RefreshEditValue();
            cmbFSK.EditValue = string.Empty;
            cmbFSK.RefreshEditValue();
            cmbGenre.EditValue = string.Empty;
            cmbGenre.RefreshEditValue();
            cmbGesehen.EditValue = string.Empty;
            cmbGesehen.RefreshEditValue();
            cmbJahr.EditValue = string.Empty;
            cmbJahr.RefreshEditValue();
            cmbKopie.EditValue = string.Empty;
            cmbKopie.RefreshEditValue();
            cmbLagerort.EditValue = string.Empty;
            cmbLagerort.RefreshEditValue();
            cmbLand.EditValue = string.Empty;
            cmbLand.RefreshEditValue();
            cmbTonformat.EditValue = string.Empty;
            cmbTonformat.RefreshEditValue();
            cmb2D3D.EditValue = string.Empty;
            cmb2D3D.RefreshEditValue();
            cmbMedium.EditValue = string.Empty;
            cmbMedium.RefreshEditValue();
            cmbQualitaet.EditValue = string.Empty;
            cmbQualitaet.RefreshEditValue();
            cmbSprache.EditValue = string.Empty;
            cmbSprache.RefreshEditValue();
            cmbSubtitel.EditValue = string.Empty;
            cmbSubtitel.RefreshEditValue();
            // _where is not touched here; it is emptied after each output attempt in
            // btnReport_Click.
            chkPrintPosters.Checked = false;
        }
        

        #region Nach hier Neue Version
        #region AdditionalInline
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip controller and the image list, because both were created
            // with it as container in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container disposed in Dispose: it holds tooltip and ilReports.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private DevExpress.Utils.ToolTipController tooltip;
        private System.Windows.Forms.ImageList ilReports;
        /// <summary>
        /// The order of this list's items defines the report index used by btnReport_Click,
        /// BuildFilter and FillSortFields.
        /// </summary>
        private ImageListBoxControl lbReport;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// When checked, BuildFilter starts _where with [F_PRINT] = 1.
        /// </summary>
        private CheckEdit chkPrint;
        private LabelControl label3;
        private LabelControl label2;
        private LabelControl label1;
        /// <summary>
        /// The entries come from resource strings per report, and SelectedIndex selects a column
        /// from the defaults.tabSortFields tables.
        /// </summary>
        private ComboBoxEdit cmbSortFeld1;
        private ComboBoxEdit cmbSortFeld2;
        private ComboBoxEdit cmbSortFeld3;
        /// <summary>
        /// A month count from 0 to 9999. It is used only when inpEintragErstellt is 0, and then
        /// filters on F_UPDATE.
        /// </summary>
        private SpinEdit inpAenderungenDurchgefuehrt;
        private System.Windows.Forms.Label labSortOrder;
        /// <summary>
        /// A month count from 0 to 9999; 0 disables the F_EINTRAG filter.
        /// </summary>
        private SpinEdit inpEintragErstellt;
        private ComboBoxEdit cmbSortOrder3;
        /// <summary>
        /// Index 0 is ascending and 1 is descending, mapped through defaults.tabSortOrder.
        /// </summary>
        private ComboBoxEdit cmbSortOrder1;
        private ComboBoxEdit cmbSortOrder2;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem13;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup Root3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem15;
        private XtraTabPage xtraTabPage2;
        /// <summary>
        /// The text is matched as a substring of F_KOMMENTAR.
        /// </summary>
        private TextEdit inpSuchbegriff;
        /// <summary>
        /// When checked, only rows with a non-null F_BILD are kept.
        /// </summary>
        private CheckEdit chkPrintPosters;
        private LayoutControlItem layoutControlItem6;
        private LayoutControl layoutControl3;
        private CheckedComboBoxEdit cmb2D3D;
        private CheckedComboBoxEdit cmbTonformat;
        private TextEdit inpRegisseur;
        private TextEdit inpSchauspieler;
        private TextEdit inpOriginaltitel;
        private TextEdit inpTitel;
        private CheckedComboBoxEdit cmbSubtitel;
        private CheckedComboBoxEdit cmbGesehen;
        private CheckedComboBoxEdit cmbKopie;
        /// <summary>
        /// Items hold box numbers as invariant-culture integer strings and are compared unquoted in
        /// SQL.
        /// </summary>
        private CheckedComboBoxEdit cmbLagerort;
        /// <summary>
        /// Items hold trimmed year strings and are compared quoted in SQL.
        /// </summary>
        private CheckedComboBoxEdit cmbJahr;
        private CheckedComboBoxEdit cmbSprache;
        private CheckedComboBoxEdit cmbQualitaet;
        private CheckedComboBoxEdit cmbFSK;
        private CheckedComboBoxEdit cmbBewertung;
        private CheckedComboBoxEdit cmbLand;
        private CheckedComboBoxEdit cmbMedium;
        /// <summary>
        /// Item values are szSyncId entries from the genre table; the captions are the texts.
        /// </summary>
        private CheckedComboBoxEdit cmbGenre;
        private LayoutControlGroup Root2;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItemTitel;
        private LayoutControlItem layoutControlItemOrignaltitel;
        private LayoutControlItem layoutControlItemSchauspieler;
        private LayoutControlItem layoutControlItemRegisseur;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItemGenre;
        private LayoutControlItem layoutControlItemMedium;
        private LayoutControlItem layoutControlItemJahr;
        private LayoutControlItem layoutControlItemFSK;
        private LayoutControlItem layoutControlItemLand;
        private LayoutControlItem layoutControlItemBewertung;
        private LayoutControlItem layoutControlItemQualitaet;
        private LayoutControlItem layoutControlItemKopie;
        private LayoutControlItem layoutControlItemSprache;
        private LayoutControlItem layoutControlItemSubtitel;
        private LayoutControlItem layoutControlItemLagerort;
        private LayoutControlItem layoutControlItemGesehen;
        private LayoutControlItem layoutControlItemEintragErstellt;
        private LayoutControlItem layoutAenderungenDurchgefuehrt;
        private LayoutControlItem layoutSuchbegriff;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private SimpleButton btnReset;
        /// <summary>
        /// Also the form's CancelButton.
        /// </summary>
        private SimpleButton btnExit;
        /// <summary>
        /// Also the form's AcceptButton, so Enter runs the same report handler.
        /// </summary>
        private SimpleButton btnReport;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.Label labSortField;
        #endregion

        #endregion
    }
}
