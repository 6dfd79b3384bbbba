/*
 * Collects film search input in a modal dialog and turns it into an SQL WHERE fragment, which the
 * caller reads from szCriteria once bSuchen is true. When the form loads, it fills the lookup
 * combo boxes from their tables. If bKs is set, age ratings above the child-protection limit are
 * left out. On Search, EnterAnyField first checks that some criterion is given. Then either the
 * keyword tab's OR chain or the detail tab's AND chain is built, with lookup selections translated
 * to their sync ids, and the child-protection condition is appended when bKs is set.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Customization;
using Devart.Data.Universal;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;

namespace Videola
{
    /// <summary>
    /// Summary description for FormSuchen.
    /// </summary>
    public partial class FormSuchen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only after a successful search. Cancel leaves it false, and a caller that sees false
        /// after the dialog closes should ignore szCriteria.
        /// </summary>
        public bool bSuchen = false;
        /// <summary>
        /// When true, the age-rating list is limited by the child-protection maximum and the
        /// finished filter gets the child-protection condition appended.
        /// </summary>
        public bool bKs = false;
        /// <summary>
        /// Result handed to the caller: a WHERE fragment with a leading space, or empty if no
        /// condition was built, plus the child-protection clause when bKs is set.
        /// </summary>
        public string szCriteria;

        /// <summary>
        /// Connection passed to every Table helper and Kindersicherung call. The form only uses it
        /// and never opens or closes it.
        /// </summary>
        private readonly UniConnection _db = null;
        /// <summary>
        /// Read from the registry on Load. When true, each executed search is written to the
        /// protocol.
        /// </summary>
        private bool _bProtokoll;

        /// <summary>
        /// Only stores the connection and flag. The database is first read in the Load handler, so
        /// the lookups are filled only when the form is shown.
        /// </summary>
        public FormSuchen(UniConnection dataBase, bool bKs)
        {
            _db = dataBase;
            this.bKs = bKs;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value fits inside a '...' SQL literal, so O'Brien
        /// becomes O''Brien. A null value is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Either the keyword tab or the detail tab decides the filter. A non-empty keyword with at
        /// least one field ticked makes every detail field be ignored. Keyword conditions are
        /// joined with OR, and detail conditions with AND.
        /// </summary>
        private void btnSuchen_Click(object sender, EventArgs e)
        {
            Procs.WaitCursor(true);
            string szWhere = "";
            // Without any criterion the dialog stays open and shows an error instead of returning
            // an empty filter.
            if (EnterAnyField())
            {
                if (inpVollTextSuchbegriff.Text.Trim().Length > 0 && chkFields.CheckedItems.Count > 0)
                {
                    // Each checked field adds a LIKE '%term%' test on the trimmed term. The first
                    // test opens with " WHERE " and the rest are joined with " OR ". Indexes
                    // follow the six chkFields entries: title, original title, actors, director,
                    // content, comment.
                    if (chkFields.Items[0].CheckState == CheckState.Checked) szWhere = " WHERE F_FILMTITEL LIKE '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'";
                    if (chkFields.Items[1].CheckState == CheckState.Checked) szWhere = szWhere.Length > 0 ? szWhere + " OR F_ORIGINALTITEL LIKE '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'" : " WHERE F_ORIGINALTITEL LIKE '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'";
                    if (chkFields.Items[2].CheckState == CheckState.Checked) szWhere = szWhere.Length > 0 ? szWhere + " OR F_SCHAUSPIELER LIKE '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'" : " WHERE F_SCHAUSPIELER LIKE '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'";
                    if (chkFields.Items[3].CheckState == CheckState.Checked) szWhere = szWhere.Length > 0 ? szWhere + " OR F_REGISSEUR LIKE '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'" : " WHERE F_REGISSEUR like '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'";
                    if (chkFields.Items[4].CheckState == CheckState.Checked) szWhere = szWhere.Length > 0 ? szWhere + " OR F_INHALT LIKE '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'" : " WHERE F_INHALT like '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'";
                    if (chkFields.Items[5].CheckState == CheckState.Checked) szWhere = szWhere.Length > 0 ? szWhere + " OR F_KOMMENTAR LIKE '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'" : " WHERE F_KOMMENTAR like '%" + SqlText(inpVollTextSuchbegriff.Text.Trim()) + "%'";
                    // Strips the 7-character " WHERE " prefix and wraps the OR chain in
                    // parentheses, so an appended AND covers the whole group. For example, " WHERE
                    // F_FILMTITEL LIKE '%x%' OR F_INHALT LIKE '%x%'" becomes " WHERE (F_FILMTITEL
                    // LIKE '%x%' OR F_INHALT LIKE '%x%')".
                    if (szWhere.Length > 0) szWhere = " WHERE (" + szWhere.Substring(7) + ")";
                }
                else
                {
                    // Title, original title and year are matched exactly on the trimmed text, not
                    // as substrings.
                    if (inpTitel.Text.Length > 0)
                        szWhere = " WHERE F_FILMTITEL = '" + SqlText(inpTitel.Text.Trim()) + "'";
                    if (inpOriginalTitel.Text.Length > 0)
                        szWhere = szWhere.Length > 0 ? szWhere + " AND F_ORIGINALTITEL = '" + SqlText(inpOriginalTitel.Text.Trim()) + "'" : " WHERE F_ORIGINALTITEL = '" + SqlText(inpOriginalTitel.Text.Trim()) + "'";
                    if (inpJahr.Text.Length > 0)
                        szWhere = szWhere.Length > 0 ? szWhere + " AND F_JAHR = '" + SqlText(inpJahr.Text.Trim()) + "'" : " WHERE F_JAHR = '" + SqlText(inpJahr.Text.Trim()) + "'";
                    // A spin value above zero counts as set, and its numeric text is inserted
                    // unquoted. Zero, the designer default, means no filter on box or copy.
                    if (inpLagerOrt.Value > 0)
                        szWhere = szWhere.Length > 0 ? szWhere + " AND F_BOX_NR = " + inpLagerOrt.Text.Trim() : " WHERE F_BOX_NR = " + inpLagerOrt.Text.Trim();
                    if (inpKopie.Value > 0)
                        szWhere = szWhere.Length > 0 ? szWhere + " AND F_KOPIE = " + inpKopie.Text.Trim() : " WHERE F_KOPIE = " + inpKopie.Text.Trim();
                    // Each combo selection is looked up by its display text in its own lookup
                    // table. On a hit, the film column is compared with that row's szSyncId; on a
                    // miss, the selection adds no condition.
                    string szWert;
                    if (cmbLand.EditValue != null)
                    {
                        szWert = $@"F_TEXT = '{SqlText(Convert.ToString(cmbLand.SelectedItem))}'";
                        if (TableLand.FindRecord(_db, szWert))
                            szWhere = szWhere.Length > 0 ? szWhere + " AND F_LAND = '" + TableLand.szSyncId + "'" : " WHERE F_LAND = '" + TableLand.szSyncId + "'";
                    }

                    if (cmbBewertung.EditValue != null)
                    {
                        szWert = $@"F_TEXT = '{SqlText(Convert.ToString(cmbBewertung.SelectedItem))}'";
                        if (TableBewertung.FindRecord(_db, szWert))
                            szWhere = szWhere.Length > 0 ? szWhere + " AND F_BEWERTUNG = '" + TableBewertung.szSyncId + "'" : " WHERE F_BEWERTUNG = '" + TableBewertung.szSyncId + "'";
                    }

                    if (cmbQualitaet.EditValue != null)
                    {
                        szWert = $@"F_TEXT = '{SqlText(Convert.ToString(cmbQualitaet.SelectedItem))}'";
                        if (TableQualitaet.FindRecord(_db, szWert))
                            szWhere = szWhere.Length > 0 ? szWhere + " AND F_QUALITAET = '" + TableQualitaet.szSyncId + "'" : " WHERE F_QUALITAET = '" + TableQualitaet.szSyncId + "'";
                    }

                    if (cmbFSK.EditValue != null)
                    {
                        szWert = $@"F_TEXT = '{SqlText(Convert.ToString(cmbFSK.SelectedItem))}'";
                        if (TableFsk.FindRecord(_db, szWert))
                            szWhere = szWhere.Length > 0 ? szWhere + " AND F_FSK = '" + TableFsk.szSyncId + "'" : " WHERE F_FSK = '" + TableFsk.szSyncId + "'";
                    }

                    if (cmbGenre.EditValue != null)
                    {
                        szWert = $@"F_TEXT = '{SqlText(Convert.ToString(cmbGenre.SelectedItem))}'";
                        if (TableGenre.FindRecord(_db, szWert))
                            szWhere = szWhere.Length > 0 ? szWhere + " AND F_GENRE = '" + TableGenre.szSyncId + "'" : " WHERE F_GENRE = '" + TableGenre.szSyncId + "'";
                    }

                    if (cmbMedium.EditValue != null)
                    {
                        szWert = $@"F_TEXT = '{SqlText(Convert.ToString(cmbMedium.SelectedItem))}'";
                        if (TableMedium.FindRecord(_db, szWert))
                            szWhere = szWhere.Length > 0 ? szWhere + " AND F_MEDIUM = '" + TableMedium.szSyncId + "'" : " WHERE F_MEDIUM = '" + TableMedium.szSyncId + "'";
                    }

                    if (cmbSprache.EditValue != null)
                    {
                        szWert = $@"F_TEXT = '{SqlText(Convert.ToString(cmbSprache.SelectedItem))}'";
                        if (TableSprache.FindRecord(_db, szWert))
                            szWhere = szWhere.Length > 0 ? szWhere + " AND F_SPRACHE = '" + TableSprache.szSyncId + "'" : " WHERE F_SPRACHE = '" + TableSprache.szSyncId + "'";
                    }
                    if (cmb2D3D.EditValue != null)
                    {
                        szWert = $@"F_TEXT = '{SqlText(Convert.ToString(cmb2D3D.SelectedItem))}'";
                        if (Table2D3D.FindRecord(_db, szWert))
                            szWhere = szWhere.Length > 0 ? szWhere + " AND F_2D3D = '" + Table2D3D.szSyncId + "'" : " WHERE F_2D3D = '" + Table2D3D.szSyncId + "'";
                    }
                    if (cmbTonformat.EditValue != null)
                    {
                        szWert = $@"F_TEXT = '{SqlText(Convert.ToString(cmbTonformat.SelectedItem))}'";
                        if (TableTonformat.FindRecord(_db, szWert))
                            szWhere = szWhere.Length > 0 ? szWhere + " AND F_TONFORMAT = '" + TableTonformat.szSyncId + "'" : " WHERE F_TONFORMAT = '" + TableTonformat.szSyncId + "'";
                    }

                    // Keeps entries created within the last N months. With 3, the cutoff is today
                    // minus three months, converted by Procs.SqLiteDate and compared by day
                    // through DATE(). The designer caps the value at 120.
                    if (inpMonate.Value > 0)
                    {
                        string szDatum = Procs.SqLiteDate(DateTime.Today.AddMonths(Convert.ToInt32(inpMonate.Value * (-1))));
                        szWhere = szWhere.Length > 0 ? szWhere + " AND DATE(F_EINTRAG) >= DATE('" + szDatum + "')" : " WHERE DATE(F_EINTRAG) >= DATE('" + szDatum + "')";
                    }
                }
                szCriteria = szWhere;
                // The child-protection condition is joined with AND, so it narrows whatever was
                // built above. A null result from Kindersicherung leaves the filter as built.
                if (bKs)
                {
                    string szKs = Kindersicherung.GetKinderSicherungWhere(_db);
                    if (szKs != null) szCriteria = szWhere.Length > 0 ? szWhere + " AND " + szKs : " WHERE " + szKs;
                }
                // Logged after the child-protection clause is added, so the protocol shows the
                // complete filter.
                if (_bProtokoll) Procs.WriteProtokol("Suche nach :" + szCriteria);
                // Set before Close so the caller can read it once the dialog returns.
                bSuchen = true;
                Close();
            }
            else
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_NOSEARCHTERM);
            }
        }

        /// <summary>
        /// True when at least one criterion is entered. A keyword counts only if one of the six
        /// fields is checked, so a term with every box cleared and nothing else set is rejected.
        /// Combos count by a non-null EditValue and spin boxes by a value above zero.
        /// </summary>
        private bool EnterAnyField()
        {
            bool bOk = inpJahr.Text.Trim().Length > 0 || inpTitel.Text.Trim().Length > 0;
            if (inpVollTextSuchbegriff.Text.Trim().Length > 0)
            {
                for (int ind = 0; ind < 6; ind++)
                {
                    if (chkFields.Items[ind].CheckState == CheckState.Checked) bOk = true;
                }
            }
            if (inpMonate.Value > 0) bOk = true;
            if (cmbLand.EditValue != null) bOk = true;
            if (cmbGenre.EditValue != null) bOk = true;
            if (cmbSprache.EditValue != null) bOk = true;
            if (cmbBewertung.EditValue != null) bOk = true;
            if (cmbFSK.EditValue != null) bOk = true;
            if (cmbQualitaet.EditValue != null) bOk = true;
            if (cmb2D3D.EditValue != null) bOk = true;
            if (cmbTonformat.EditValue != null) bOk = true;
            if (cmbMedium.EditValue != null) bOk = true;
            if (inpLagerOrt.Value > 0) bOk = true;
            if (inpKopie.Value > 0) bOk = true;
            if (inpOriginalTitel.Text.Trim().Length > 0) bOk = true;
            return bOk;
        }

        /// <summary>
        /// Returns the inputs to their starting state. The keyword field checkboxes all go back to
        /// checked, as the designer creates them.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // mask
            inpTitel.Text = "";
            inpOriginalTitel.Text = "";
            inpJahr.Text = "";
            inpLagerOrt.Text = "";
            inpMonate.Value = 0;
            inpLagerOrt.Value = 0;
            inpKopie.Value = 0;
            cmbGenre.SelectedIndex = -1;
            cmbLand.SelectedIndex = -1;
            cmbMedium.SelectedIndex = -1;
            cmbSprache.SelectedIndex = -1;
            cmbQualitaet.SelectedIndex = -1;
            cmbFSK.SelectedIndex = -1;
            cmbBewertung.SelectedIndex = -1;
            cmbTonformat.SelectedIndex = -1;
            cmb2D3D.SelectedIndex = -1;
            // Vollsuche löschen
            inpVollTextSuchbegriff.Text = "";
            for (int ind = 0; ind < 6; ind++)
            {
                chkFields.Items[ind].CheckState = CheckState.Checked;
            }
        }

        private void frmSuchen_Load(object sender, EventArgs e)
        {
            // The registry value is parsed with Convert.ToBoolean, with "False" passed as the
            // default.
            _bProtokoll = Convert.ToBoolean(WindowsRegistry.GetRegistry("System", "Protokoll", "False"));
            // Lookups are filled here rather than in the constructor, after the controls exist.
            FillComboBoxen();
            // Restores the normal cursor once the lists are filled.
            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Each lookup table is read in F_SYNCID order, and its szText is added to the matching
        /// combo. btnSuchen later maps the chosen text back to a row through F_TEXT, so the shown
        /// texts are what the search looks up.
        /// </summary>
        private void FillComboBoxen()
        {
            UniDataReader resDb = TableGenre.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableGenre.NextRecord(resDb))
                cmbGenre.Properties.Items.Add(TableGenre.szText);
            TableMedium.CloseTable(resDb);

            resDb = TableMedium.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableMedium.NextRecord(resDb))
                cmbMedium.Properties.Items.Add(TableMedium.szText);
            TableMedium.CloseTable(resDb);

            resDb = TableSprache.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableSprache.NextRecord(resDb))
                cmbSprache.Properties.Items.Add(TableSprache.szText);
            TableSprache.CloseTable(resDb);

            resDb = TableLand.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableLand.NextRecord(resDb))
                cmbLand.Properties.Items.Add(TableLand.szText);
            TableLand.CloseTable(resDb);

            resDb = TableQualitaet.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableQualitaet.NextRecord(resDb))
                cmbQualitaet.Properties.Items.Add(TableQualitaet.szText);
            TableQualitaet.CloseTable(resDb);

            // Starts at -1. When bKs is set it is replaced by the child-protection maximum on
            // every row; otherwise it is not consulted.
            int iMaxAlter = -1;

            resDb = TableFsk.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableFsk.NextRecord(resDb))
            {
                //wir prüfen, ob die auwahloption mit der auswahl des benutzers einverstanden ist (bei jugendgeschützem medium lt. altersbeschränkung)
                if (bKs) iMaxAlter = Kindersicherung.GetMaxAlter(_db);
                // With bKs and a maximum of 12, ratings with iAlter 0, 6 and 12 are listed, while
                // 16 and 18 are left out. A protected user therefore cannot pick a higher rating.
                if (TableFsk.iAlter <= iMaxAlter || !bKs) cmbFSK.Properties.Items.Add(TableFsk.szText);
            }

            TableFsk.CloseTable(resDb);

            resDb = TableBewertung.OpenTable(_db, " ORDER BY F_SYNCID");

            while (TableBewertung.NextRecord(resDb))
            {
                cmbBewertung.Properties.Items.Add(TableBewertung.szText);
            }

            TableBewertung.CloseTable(resDb);

            resDb = Table2D3D.OpenTable(_db, " ORDER BY F_SYNCID");

            while (Table2D3D.NextRecord(resDb))
                cmb2D3D.Properties.Items.Add(Table2D3D.szText);

            Table2D3D.CloseTable(resDb);

            resDb = TableTonformat.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableTonformat.NextRecord(resDb))
                cmbTonformat.Properties.Items.Add(TableTonformat.szText);
            TableTonformat.CloseTable(resDb);

        }
        /// <summary>
        /// Puts the cursor in the title field each time the dialog is activated.
        /// </summary>
        private void frmSuchen_Activated(object sender, EventArgs e)
        {
            inpTitel.Focus();
        }

        private void tabVollText_VisibleChanged(object sender, EventArgs e)
        {
            // Switching to the keyword tab focuses its input with the caret at the start and no
            // text selected.
            inpVollTextSuchbegriff.Focus();
            inpVollTextSuchbegriff.Select(0, 0);
        }

        private void tabSuche_VisibleChanged(object sender, EventArgs e)
        {
            // Switching back to the detail tab does the same for the title field.
            inpTitel.Focus();
            inpTitel.Select(0, 0);
        }
    }
}
