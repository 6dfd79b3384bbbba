/*
 * Builds a SQL WHERE clause from the dialog's inputs and hands it back to the caller through the
 * public fields szCriteria and bSuchen. On load, each lookup table fills its combo box with
 * display texts. On a search, HasSearchTerms guards entry. The code then either ORs LIKE tests
 * over the checked full-text fields or ANDs equality tests for each filled field, turning combo
 * texts back into sync ids through the same lookup tables. The caller should read bSuchen and
 * szCriteria after the dialog closes; cancelling leaves both untouched.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Devart.Data.Universal;
using Videola.Properties;
using magiXXfactory;

namespace Videola {
  /// <summary>
  /// Suchfenster
  /// </summary>
  public partial class frmSuchen : XtraForm {
    /// <summary>
    /// Gibt an ob eine Suche ausgeführt wurde.
    /// </summary>
    public bool bSuchen;

    /// <summary>
    /// Kindersicherung
    /// </summary>
    public bool bKs;

    /// <summary>
    /// Holt die Suchkriterien
    /// </summary>
    public string szCriteria;

    /// <summary>
    /// Datenbank Verbindung
    /// </summary>
    private readonly UniConnection dbConnection;
    /// <summary>
    /// Merkt sich ob Protokoll oder nicht
    /// </summary>
    private bool bProtokoll;

    /// <summary>
    /// Erzeugt die Instanz
    /// </summary>
    public frmSuchen(UniConnection dataBase, bool bKs) {
      // The connection and bKs are stored before the form loads because frmSuchen_Load and
      // FillComboBoxes read both, and bKs decides which FSK entries appear.
      dbConnection = dataBase;
      this.bKs = bKs;
      InitializeComponent();
    }

    /// <summary>
    /// Schließt das Suchfenster
    /// </summary>
    private void btnAbbruch_Click(object sender, EventArgs e) {
      // bSuchen stays false here, so the caller can tell a cancel from a search; the designer also
      // gives this button DialogResult.Cancel and makes it the form's CancelButton.
      Close();
    }

    /// <summary>
    /// Holt die Suchkriterien und bereitet SQL Filter auf
    /// </summary>
    private void btnSuchen_Click(object sender, EventArgs e) {
      procs.WaitCursor(true);
      string szFilter = "";
      // With no usable criterion, the else branch shows an error and the dialog stays open with
      // szCriteria unchanged.
      if (HasSearchTerms()) {
        // A non-empty full-text term with at least one checked field takes precedence over the
        // field inputs regardless of which tab is showing; the field branch below is then skipped
        // entirely.
        if (inpVollTextSuchbegriff.Text.Length > 0 && HasCheckedField()) {
          // Volltextsuche                  
          string szSuchbegriff = SqlText(inpVollTextSuchbegriff.Text.Trim());
          // Items 0 to 5 follow the designer order: title, original title, actors, director,
          // content, comment. The first checked item starts the clause with " WHERE " and each
          // later one is appended with OR.
          if (chkFields.Items[0].CheckState == CheckState.Checked) {
            szFilter = string.Format(" WHERE F_FILMTITEL LIKE '%{0}%'", szSuchbegriff);
          }
          if (chkFields.Items[1].CheckState == CheckState.Checked) {
            szFilter = szFilter.Length > 0
              ? string.Format("{0} OR F_ORIGINALTITEL LIKE '%{1}%'", szFilter, szSuchbegriff)
              : string.Format(" WHERE F_ORIGINALTITEL LIKE '%{0}%'", szSuchbegriff);
          }
          if (chkFields.Items[2].CheckState == CheckState.Checked) {
            szFilter = szFilter.Length > 0
              ? string.Format("{0} OR F_SCHAUSPIELER LIKE '%{1}%'", szFilter, szSuchbegriff)
              : string.Format(" WHERE F_SCHAUSPIELER LIKE '%{0}%'", szSuchbegriff);
          }
          if (chkFields.Items[3].CheckState == CheckState.Checked) {
            szFilter = szFilter.Length > 0
              ? string.Format("{0} OR F_REGISSEUR LIKE '%{1}%'", szFilter, szSuchbegriff)
              : string.Format(" WHERE F_REGISSEUR like '%{0}%'", szSuchbegriff);
          }
          if (chkFields.Items[4].CheckState == CheckState.Checked) {
            szFilter = szFilter.Length > 0
              ? string.Format("{0} OR F_INHALT LIKE '%{1}%'", szFilter, szSuchbegriff)
              : string.Format(" WHERE F_INHALT like '%{0}%'", szSuchbegriff);
          }
          if (chkFields.Items[5].CheckState == CheckState.Checked) {
            szFilter = szFilter.Length > 0
              ? string.Format("{0} OR F_KOMMENTAR LIKE '%{1}%'", szFilter, szSuchbegriff)
              : string.Format(" WHERE F_KOMMENTAR like '%{0}%'", szSuchbegriff);
          }
          // When no field is checked the filter stays empty and is passed on as an empty string.
          if (szFilter.Length > 0) {
            // The leading " WHERE " is stripped and the OR chain wrapped in parentheses, so a
            // later AND binds to the whole group. Example with title and director checked and term
            // Bond: " WHERE F_FILMTITEL LIKE '%Bond%' OR F_REGISSEUR like '%Bond%'" becomes "
            // WHERE (F_FILMTITEL LIKE '%Bond%' OR F_REGISSEUR like '%Bond%')".
            szFilter = string.Format(" WHERE ({0})", szFilter.Substring(" WHERE ".Length));
          }
        } else {
          // Suchen nach Feldern
          if (inpTitel.Text.Length > 0) {
            // Titles are compared with =, not LIKE, so the trimmed input must match the stored
            // title exactly.
            szFilter = string.Format(" WHERE F_FILMTITEL = '{0}'", SqlText(inpTitel.Text.Trim()));
          }
          if (inpOriginalTitel.Text.Length > 0) {
            // Every further criterion uses the same pattern: it appends " AND ..." when a clause
            // exists, or starts a new " WHERE ..." otherwise, so the order of these blocks only
            // affects the text and not the result.
            szFilter = szFilter.Length > 0
              ? string.Format("{0} AND F_ORIGINALTITEL = '{1}'", szFilter, SqlText(inpOriginalTitel.Text.Trim()))
              : string.Format(" WHERE F_ORIGINALTITEL = '{0}'", SqlText(inpOriginalTitel.Text.Trim()));
          }
          // The year is compared as a quoted text literal.
          if (inpJahr.Text.Length > 0) {
            szFilter = szFilter.Length > 0
              ? string.Format("{0} AND F_JAHR = '{1}'", szFilter, SqlText(inpJahr.Text.Trim()))
              : string.Format(" WHERE F_JAHR = '{0}'", SqlText(inpJahr.Text.Trim()));
          }
          // For the spin edits zero means "not set", so only values above zero filter. The number
          // is taken from the control's text and inserted unquoted.
          if (inpLagerOrt.Value > 0) {
            szFilter = szFilter.Length > 0
              ? string.Format("{0} AND F_BOX_NR = {1}", szFilter, inpLagerOrt.Text.Trim())
              : string.Format(" WHERE F_BOX_NR = {0}", inpLagerOrt.Text.Trim());
          }
          if (inpKopie.Value > 0) {
            szFilter = szFilter.Length > 0
              ? string.Format("{0} AND F_KOPIE = {1}", szFilter, inpKopie.Text.Trim())
              : string.Format(" WHERE F_KOPIE = {0}", inpKopie.Text.Trim());
          }
          // Each combo is resolved the same way: the selected display text is looked up by F_TEXT
          // in its lookup table, and on a hit that record's szSyncId is compared with the film
          // column. If no record is found, the criterion is silently left out.
          string szRestrict;

          if (cmbLand.EditValue != null) {
            // The display text is escaped with SqlText because it lands inside a quoted literal.
            szRestrict = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbLand.SelectedItem));
            if (tableLand.FindRecord(dbConnection, szRestrict)) {
              szFilter = szFilter.Length > 0
                ? string.Format("{0} AND F_LAND = '{1}'", szFilter, tableLand.szSyncId)
                : string.Format(" WHERE F_LAND = '{0}'", tableLand.szSyncId);
            }
          }

          if (cmbBewertung.EditValue != null) {
            szRestrict = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbBewertung.SelectedItem));
            if (tableBewertung.FindRecord(dbConnection, szRestrict)) {
              szFilter = szFilter.Length > 0
                ? string.Format("{0} AND F_BEWERTUNG = '{1}'", szFilter, tableBewertung.szSyncId)
                : string.Format(" WHERE F_BEWERTUNG = '{0}'", tableBewertung.szSyncId);
            }
          }

          if (cmbQualitaet.EditValue != null) {
            szRestrict = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbQualitaet.SelectedItem));
            if (tableQualitaet.FindRecord(dbConnection, szRestrict)) {
              szFilter = szFilter.Length > 0
                ? string.Format("{0} AND F_QUALITAET = '{1}'", szFilter, tableQualitaet.szSyncId)
                : string.Format(" WHERE F_QUALITAET = '{0}'", tableQualitaet.szSyncId);
            }
          }

          if (cmbFSK.EditValue != null) {
            szRestrict = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbFSK.SelectedItem));
            if (tableFsk.FindRecord(dbConnection, szRestrict)) {
              szFilter = szFilter.Length > 0
                ? string.Format("{0} AND F_FSK = '{1}'", szFilter, tableFsk.szSyncId)
                : string.Format(" WHERE F_FSK = '{0}'", tableFsk.szSyncId);
            }
          }

          if (cmbGenre.EditValue != null) {
            szRestrict = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbGenre.SelectedItem));
            if (tableGenre.FindRecord(dbConnection, szRestrict)) {
              szFilter = szFilter.Length > 0
                ? string.Format("{0} AND F_GENRE = '{1}'", szFilter, tableGenre.szSyncId)
                : string.Format(" WHERE F_GENRE = '{0}'", tableGenre.szSyncId);
            }
          }

          if (cmbMedium.EditValue != null) {
            szRestrict = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbMedium.SelectedItem));
            if (tableMedium.FindRecord(dbConnection, szRestrict)) {
              szFilter = szFilter.Length > 0
                ? string.Format("{0} AND F_MEDIUM = '{1}'", szFilter, tableMedium.szSyncId)
                : string.Format(" WHERE F_MEDIUM = '{0}'", tableMedium.szSyncId);
            }
          }

          if (cmbSprache.EditValue != null) {
            szRestrict = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbSprache.SelectedItem));
            if (tableSprache.FindRecord(dbConnection, szRestrict)) {
              szFilter = szFilter.Length > 0
                ? string.Format("{0} AND F_SPRACHE = '{1}'", szFilter, tableSprache.szSyncId)
                : string.Format(" WHERE F_SPRACHE = '{0}'", tableSprache.szSyncId);
            }
          }

          if (cmb2D3D.EditValue != null) {
            szRestrict = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmb2D3D.SelectedItem));
            if (table2D3D.FindRecord(dbConnection, szRestrict)) {
              szFilter = szFilter.Length > 0
                ? string.Format("{0} AND F_2D3D = '{1}'", szFilter, table2D3D.szSyncId)
                : string.Format(" WHERE F_2D3D = '{0}'", table2D3D.szSyncId);
            }
          }

          if (cmbTonformat.EditValue != null) {
            szRestrict = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbTonformat.SelectedItem));
            if (tableTonformat.FindRecord(dbConnection, szRestrict)) {
              szFilter = szFilter.Length > 0
                ? string.Format("{0} AND F_TONFORMAT = '{1}'", szFilter, tableTonformat.szSyncId)
                : string.Format(" WHERE F_TONFORMAT = '{0}'", tableTonformat.szSyncId);
            }
          }

          // The spin value is limited to 0 to 120 by the designer.
          if (inpMonate.Value > 0) {
            // AddMonths with the negated value goes back that many calendar months from today and
            // clamps to the last day of a shorter month. Wrapping both sides in DATE() compares
            // whole days, so entries made on the cutoff day itself still match.
            var szMonth = procs.SqLiteDate(
              DateTime.Today.AddMonths(Convert.ToInt32(inpMonate.Value*-1)));
            szFilter = szFilter.Length > 0
              ? string.Format("{0} AND DATE(F_EINTRAG) >= DATE('{1}')", szFilter, szMonth)
              : string.Format(" WHERE DATE(F_EINTRAG) >= DATE('{0}')", szMonth);
          }
        }

        // The plain filter is stored first, so szCriteria is already set when parental control is
        // off or yields no restriction.
        szCriteria = szFilter;

        // Kindersicherung
        if (bKs) {
          // A non-null restriction is joined with AND to the user filter; a null result leaves
          // szCriteria as the filter alone.
          var szWhere = kindersicherung.GetKinderSicherungWhere(dbConnection);
          if (szWhere != null) {
            szCriteria = szFilter.Length > 0
              ? string.Format("{0} AND {1}", szFilter, szWhere)
              : string.Format(" WHERE {0}", szWhere);
          }
        }

        // bProtokoll comes from the registry in frmSuchen_Load, so the finished criteria are
        // logged only when that setting is on.
        if (bProtokoll) {
          procs.WriteProtokol(string.Format("Suche nach :{0}", szCriteria));
        }

        // The flag is set only on this path, after szCriteria is final.
        bSuchen = true;
        Close();
      } else {
        procs.WaitCursor(false);
        procs.ShowFehlerMessage(Resources.ERR_NOSEARCHTERM);
      }
    }

    /// <summary>
    /// Prüft ob Suchkriterien angegeben wurden
    /// </summary>
    private bool HasSearchTerms() {
      // iRet is never reset to false below; each check can only switch it on, so the result is
      // true as soon as any one criterion is present.
      var iRet = inpJahr.Text.Trim().Length > 0 ||
                 inpOriginalTitel.Text.Trim().Length > 0 ||
                 inpTitel.Text.Trim().Length > 0;

      // A full-text term counts only if at least one of the six fields is checked; a term with
      // every box cleared leaves iRet unchanged.
      if (inpVollTextSuchbegriff.Text.Trim().Length > 0) {
        for (var i = 0; i < 6; i++) {
          if (chkFields.Items[i].CheckState == CheckState.Checked) {
            iRet = true;
          }
        }
      }

      if (inpMonate.Value > 0) {
        iRet = true;
      }

      if (cmbLand.EditValue != null) {
        iRet = true;
      }

      if (cmbGenre.EditValue != null) {
        iRet = true;
      }

      if (cmbSprache.EditValue != null) {
        iRet = true;
      }

      if (cmbBewertung.EditValue != null) {
        iRet = true;
      }

      if (cmbFSK.EditValue != null) {
        iRet = true;
      }

      if (cmbQualitaet.EditValue != null) {
        iRet = true;
      }

      if (cmb2D3D.EditValue != null) {
        iRet = true;
      }

      if (cmbTonformat.EditValue != null) {
        iRet = true;
      }

      if (cmbMedium.EditValue != null) {
        iRet = true;
      }

      if (inpLagerOrt.Value > 0) {
        iRet = true;
      }

      if (inpKopie.Value > 0) {
        iRet = true;
      }

      if (inpJahr.Text.Trim().Length > 0) {
        iRet = true;
      }

      return iRet;
    }

    /// <summary>
    /// Maskiert Hochkommas für die Verwendung in SQL Texten
    /// </summary>
    private static string SqlText(object value) {
      // Doubling single quotes lets the value sit inside a '...' literal; for example Ocean's
      // becomes Ocean''s. A null value becomes an empty string through Convert.ToString.
      return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// Prüft ob mindestens ein Volltextfeld angehakt ist
    /// </summary>
    private bool HasCheckedField() {
      for (var i = 0; i < 6; i++) {
        if (chkFields.Items[i].CheckState == CheckState.Checked) {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Setzt alle Suchkriterien zurück
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e) {
      // Each input is returned to the state HasSearchTerms treats as empty: blank text, zero spin
      // values and no combo selection.
      inpTitel.Text = "";
      inpOriginalTitel.Text = "";
      inpJahr.Text = "";
      inpLagerOrt.Text = "";
      inpMonate.Value = 0;
      // The value is set explicitly after clearing the text because the search checks Value, not
      // Text.
      inpLagerOrt.Value = 0;
      inpKopie.Value = 0;

      // SelectedIndex -1 removes the selection, so the combo no longer counts as a criterion.
      cmbGenre.SelectedIndex = -1;
      cmbLand.SelectedIndex = -1;
      cmbMedium.SelectedIndex = -1;
      cmbSprache.SelectedIndex = -1;
      cmbQualitaet.SelectedIndex = -1;
      cmbFSK.SelectedIndex = -1;
      cmbBewertung.SelectedIndex = -1;
      cmbTonformat.SelectedIndex = -1;
      cmb2D3D.SelectedIndex = -1;

      inpVollTextSuchbegriff.Text = "";
      // All six full-text fields are checked again, matching the designer default.
      for (int i = 0; i < 6; i++) {
        chkFields.Items[i].CheckState = CheckState.Checked;
      }
    }

    /// <summary>
    /// Läd die Datenbankreferenzen
    /// </summary>
    private void frmSuchen_Load(object sender, EventArgs e) {
      // The registry setting defaults to "False". Convert.ToBoolean accepts only "True" or "False"
      // text, in any case, and throws on anything else.
      bProtokoll = Convert.ToBoolean(windowsRegistry.GetRegistry("System", "Protokoll", "False")); // Debug schreiben
      // The combos are filled on every load because each new dialog instance starts with empty
      // item lists.
      FillComboBoxes();
      // This releases the wait cursor.
      procs.WaitCursor(false);
    }

    /// <summary>
    /// Fügt die Textdaten in die jeweiligen Comboboxen ein
    /// </summary>
    private void FillComboBoxes() {
      // Every lookup table is read ordered by F_SYNCID, and each record's szText becomes a combo
      // item. The search later maps the chosen text back to its record through F_TEXT, so the
      // displayed text must be unique within its table.
      UniDataReader reader;

      // tableGenre      
      reader = tableGenre.OpenTable(dbConnection, " ORDER BY F_SYNCID");
      while (tableGenre.NextRecord(reader)) {
        cmbGenre.Properties.Items.Add(tableGenre.szText);
      }
      tableMedium.CloseTable(reader);

      // tableMedium      
      reader = tableMedium.OpenTable(dbConnection, " ORDER BY F_SYNCID");
      while (tableMedium.NextRecord(reader)) {
        cmbMedium.Properties.Items.Add(tableMedium.szText);
      }
      tableMedium.CloseTable(reader);

      // tableSprache      
      reader = tableSprache.OpenTable(dbConnection, " ORDER BY F_SYNCID");
      while (tableSprache.NextRecord(reader)) {
        cmbSprache.Properties.Items.Add(tableSprache.szText);
      }
      tableSprache.CloseTable(reader);

      // tableLand
      reader = tableLand.OpenTable(dbConnection, " ORDER BY F_SYNCID");
      while (tableLand.NextRecord(reader)) {
        cmbLand.Properties.Items.Add(tableLand.szText);
      }
      tableLand.CloseTable(reader);

      // tableQualitaet      
      reader = tableQualitaet.OpenTable(dbConnection, " ORDER BY F_SYNCID");
      while (tableQualitaet.NextRecord(reader)) {
        cmbQualitaet.Properties.Items.Add(tableQualitaet.szText);
      }
      tableQualitaet.CloseTable(reader);

      // tableFsk      
      reader = tableFsk.OpenTable(dbConnection, " ORDER BY F_SYNCID");
      // The default of -1 only matters when bKs is true; without parental control every FSK entry
      // is added regardless of age.
      int iMaxAlter = -1;
      while (tableFsk.NextRecord(reader)) {
        if (bKs) {
          // With parental control on, only entries whose iAlter does not exceed the value from
          // GetMaxAlter are offered. For example, a limit of 12 keeps 0, 6 and 12 and drops higher
          // ages.
          iMaxAlter = kindersicherung.GetMaxAlter(dbConnection);
        }

        if (tableFsk.iAlter <= iMaxAlter || !bKs) {
          cmbFSK.Properties.Items.Add(tableFsk.szText);
        }
      }
      tableFsk.CloseTable(reader);

      // tableBewertung    
      reader = tableBewertung.OpenTable(dbConnection, " ORDER BY F_SYNCID");
      while (tableBewertung.NextRecord(reader)) {
        cmbBewertung.Properties.Items.Add(tableBewertung.szText);
      }
      tableBewertung.CloseTable(reader);

      // table2D3D
      reader = table2D3D.OpenTable(dbConnection, " ORDER BY F_SYNCID");
      while (table2D3D.NextRecord(reader)) {
        cmb2D3D.Properties.Items.Add(table2D3D.szText);
      }
      table2D3D.CloseTable(reader);

      // tableTonformat      
      reader = tableTonformat.OpenTable(dbConnection, " ORDER BY F_SYNCID");
      while (tableTonformat.NextRecord(reader)) {
        cmbTonformat.Properties.Items.Add(tableTonformat.szText);
      }
      tableTonformat.CloseTable(reader);
    }

    /// <summary>
    /// Setzt den Focus auf den Titel
    /// </summary>
    private void frmSuchen_Activated(object sender, EventArgs e) {
      // This runs on every activation, so the title box receives focus each time the dialog
      // regains focus.
      inpTitel.Focus();
    }

    /// <summary>
    /// Setzt den Focus auf den Suchbegriff
    /// </summary>
    private void tabVollText_VisibleChanged(object sender, EventArgs e) {
      // When this tab page becomes visible, the term box gets focus. Select(0, 0) places the caret
      // at the start with nothing selected.
      inpVollTextSuchbegriff.Focus();
      inpVollTextSuchbegriff.Select(0, 0);
    }

    /// <summary>
    /// Setzt den Focus auf den Titel
    /// </summary>
    private void tabSuche_VisibleChanged(object sender, EventArgs e) {
      // This mirrors the full-text tab handler for the field search page.
      inpTitel.Focus();
      inpTitel.Select(0, 0);
    }

    /// <summary>
    /// Zeichnet den Hintergrund des Btn-Panels
    /// </summary>
    private void panelControl1_Paint(object sender, PaintEventArgs e) {
      // Filling the clip bounds repaints only the invalidated area of the button panel, using the
      // brush from visualDesign.
      e.Graphics.FillRectangle(visualDesign.GetPanelBackground(), e.Graphics.ClipBounds);
    }
  }
}
