/*
 * Builds the filter and sort clauses for the film reports from the form's controls, fills the
 * filter lists from the database, and loads per-report print settings. CreateReportSql turns text
 * boxes, checked list items, date spinners and the parental-control clause into a WHERE string in
 * _szCriteria, and turns the three sort combos into an ORDER BY string in _szOrder. SetSortFeld
 * and GetRepInfos read resource strings, the registry and the system table for the chosen report.
 * frmReport_Load sets the default selections and calls FillComboBoxes, and btnReset_Click returns
 * every filter to its empty state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using Devart.Data.Universal;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;

using Videola.Properties;
using Path = System.IO.Path;

namespace Videola
{
    public partial class FormReports : XtraForm
    {
		#region [Procs]

		/// <summary>
		/// Doubles each single quote so a value can sit inside a quoted SQL string literal; for
		/// example, O'Brien becomes O''Brien. A null value gives an empty string.
		/// </summary>
		static string EscapeSql(object value)
		{
			return value == null ? "" : value.ToString().Replace("'", "''");
		}

		/// <summary>
		/// Builds _szCriteria as a chain of clauses joined with AND. Each clause is added with a
		/// leading WHERE when the string is still empty, and with AND otherwise. Text fields become
		/// LIKE '%text%' tests. Each multi-select list becomes an OR chain over its checked items.
		/// _szOrder is built from the three sort selections, and the choice of sort-field table
		/// depends on iReport.
		/// </summary>
		void CreateReportSql(int iReport)
        {
			// The table overview report takes no filter or sort, so neither _szCriteria nor
			// _szOrder is touched for it.
			if (iReport == (int)Reports.Tabellenuebersicht)
			{
			    return;
			}

			// This branch assigns _szCriteria instead of appending to it, so when it runs the
			// print flag is always the first clause.
			if (chkPrint.Checked == true)
			{
			    _szCriteria = string.Format(" WHERE [F_PRINT] = {0}", 1);
			}

			// Keeps only films whose F_BILD column holds a value.
			if (chkPrintPosters.Checked == true)
			{
			    _szCriteria = (_szCriteria.Length > 0) ? _szCriteria + " AND [F_BILD] IS NOT NULL" : " WHERE [F_BILD] IS NOT NULL";
			}

			// Only an empty box skips the filter, since the length check happens before trimming.
			// A box holding only spaces trims to '' and produces LIKE '%%', which matches every
			// non-null title.
			if (inpTitel.Text.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND [F_FILMTITEL] LIKE '%" + EscapeSql(inpTitel.Text.Trim()) + "%'"
			        : " WHERE [F_FILMTITEL] LIKE '%" + EscapeSql(inpTitel.Text.Trim()) + "%'";
			}

			if (inpSuchbegriff.Text.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND [F_KOMMENTAR] LIKE '%" + EscapeSql(inpSuchbegriff.Text.Trim()) + "%'"
			        : " WHERE [F_KOMMENTAR] LIKE '%" + EscapeSql(inpSuchbegriff.Text.Trim()) + "%'";
			}

			if (inpOriginaltitel.Text.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND [F_ORIGINALTITEL] LIKE '%" + EscapeSql(inpOriginaltitel.Text.Trim()) + "%'"
			        : " WHERE [F_ORIGINALTITEL] LIKE '%" + EscapeSql(inpOriginaltitel.Text.Trim()) + "%'";
			}

			if (inpSchauspieler.Text.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND [F_SCHAUSPIELER] LIKE '%" + EscapeSql(inpSchauspieler.Text.Trim()) + "%'"
			        : " WHERE [F_SCHAUSPIELER] LIKE '%" + EscapeSql(inpSchauspieler.Text.Trim()) + "%'";
			}

			if (inpRegisseur.Text.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND [F_REGISSEUR] LIKE '%" + EscapeSql(inpRegisseur.Text.Trim()) + "%'"
			        : " WHERE [F_REGISSEUR] LIKE '%" + EscapeSql(inpRegisseur.Text.Trim()) + "%'";
			}


			// szOderListe collects one OR chain at a time and is cleared before each list. With
			// two checked ratings a and b it becomes " [F_BEWERTUNG] = 'a' OR [F_BEWERTUNG] =
			// 'b'". The leading space comes from formatting "{0} " with an empty {0}. Each chain
			// goes into brackets, so the AND of the next filter or of the lock applies to all of it.
			String szOderListe = "";

			// The Value of each item is the sync id stored by FillComboBoxes, not the display
			// text, so the comparison is against the stored id.
			for (int i = 0; i < cmbBewertung.Properties.Items.Count; i++)
			{
			    if (cmbBewertung.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_BEWERTUNG] = '{1}'"
								: "{0} [F_BEWERTUNG] = '{1}'"
						, szOderListe
						, EscapeSql(cmbBewertung.Properties.Items[i].Value)
					);
				}
			}

			// When no item is checked the chain stays empty and this filter adds nothing. Leaving
			// every item unchecked therefore means the filter does not apply.
			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmbMedium.Properties.Items.Count; i++)
			{
			    if (cmbMedium.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_MEDIUM] = '{1}'"
								: "{0} [F_MEDIUM] = '{1}'"
						, szOderListe
						, EscapeSql(cmbMedium.Properties.Items[i].Value)
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmbGenre.Properties.Items.Count; i++)
			{
			    if (cmbGenre.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_GENRE] = '{1}'"
								: "{0} [F_GENRE] = '{1}'"
						, szOderListe
						, EscapeSql(cmbGenre.Properties.Items[i].Value)
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmbLand.Properties.Items.Count; i++)
			{
			    if (cmbLand.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_LAND] = '{1}'"
								: "{0} [F_LAND] = '{1}'"
						, szOderListe
						, EscapeSql(cmbLand.Properties.Items[i].Value)
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmbFSK.Properties.Items.Count; i++)
			{
			    if (cmbFSK.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_FSK] = '{1}'"
								: "{0} [F_FSK] = '{1}'"
						, szOderListe
						, EscapeSql(cmbFSK.Properties.Items[i].Value)
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmbSprache.Properties.Items.Count; i++)
			{
			    if (cmbSprache.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_SPRACHE] = '{1}'"
								: "{0} [F_SPRACHE] = '{1}'"
						, szOderListe
						, EscapeSql(cmbSprache.Properties.Items[i].Value)
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmbQualitaet.Properties.Items.Count; i++)
			{
			    if (cmbQualitaet.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
						szOderListe.Length > 0
							? "{0} OR [F_QUALITAET] = '{1}'"
							: "{0} [F_QUALITAET] = '{1}'"
						, szOderListe
						, EscapeSql(cmbQualitaet.Properties.Items[i].Value)
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}

			szOderListe = "";
			for (int i = 0; i < cmbAufloesung.Properties.Items.Count; i++)
			{
			    if (cmbAufloesung.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe =
			            string.Format(
						    szOderListe.Length > 0
							    ? "{0} OR [F_AUFLOESUNG] = '{1}'"
							    : "{0} [F_AUFLOESUNG] = '{1}'"
			                , szOderListe
			                , EscapeSql(cmbAufloesung.Properties.Items[i].Value)
			            );
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			// Box numbers are written without quotes and without EscapeSql. FillComboBoxes creates
			// these values from GetInt32 in invariant culture, so they are always plain digits.
			szOderListe = "";
			for (int i = 0; i < cmbLagerort.Properties.Items.Count; i++)
			{
			    if (cmbLagerort.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe =
			            string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_BOX_NR] = {1}"
								: "{0} [F_BOX_NR] = {1}"
							, szOderListe
							, cmbLagerort.Properties.Items[i].Value
						);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmbSubtitel.Properties.Items.Count; i++)
			{
			    if (cmbSubtitel.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_SUBTITLE] = '{1}'"
								: "{0} [F_SUBTITLE] = '{1}'"
						, szOderListe
						, EscapeSql(cmbSubtitel.Properties.Items[i].Value)
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmbTonformat.Properties.Items.Count; i++)
			{
			    if (cmbTonformat.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_TONFORMAT] = '{1}'"
								: "{0} [F_TONFORMAT] = '{1}'"
						, szOderListe
						, EscapeSql(cmbTonformat.Properties.Items[i].Value)
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmb2D3D.Properties.Items.Count; i++)
			{
			    if (cmb2D3D.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_2D3D] = '{1}'"
								: "{0} [F_2D3D] = '{1}'"
						, szOderListe
						, EscapeSql(cmb2D3D.Properties.Items[i].Value)
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			// The year items hold F_JAHR read as strings, so the year filter quotes them, unlike
			// the numeric box, copy and seen filters.
			szOderListe = "";
			for (int i = 0; i < cmbJahr.Properties.Items.Count; i++)
			{
			    if (cmbJahr.Properties.Items[i].CheckState == CheckState.Checked)
			    {
			        szOderListe = string.Format(
			                szOderListe.Length > 0
			                    ? "{0} OR [F_JAHR] = '{1}'"
			                    : "{0} [F_JAHR] = '{1}'"
			            , szOderListe
			            , EscapeSql(cmbJahr.Properties.Items[i].Value)
			        );
			    }
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			// Copy and seen values come from GetInt32, like the box numbers, and are compared as
			// unquoted numbers.
			szOderListe = "";
			for (int i = 0; i < cmbKopie.Properties.Items.Count; i++)
			{
			    if (cmbKopie.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_KOPIE] = {1}"
								: "{0} [F_KOPIE] = {1}"
						, szOderListe
						, cmbKopie.Properties.Items[i].Value
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			szOderListe = "";
			for (int i = 0; i < cmbGesehen.Properties.Items.Count; i++)
			{
			    if (cmbGesehen.Properties.Items[i].CheckState == CheckState.Checked)
				{
					szOderListe = string.Format(
							szOderListe.Length > 0
								? "{0} OR [F_GESEHEN] = {1}"
								: "{0} [F_GESEHEN] = {1}"
						, szOderListe
						, cmbGesehen.Properties.Items[i].Value
					);
				}
			}

			if (szOderListe.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Length > 0)
			        ? _szCriteria + " AND (" + szOderListe + ")"
			        : " WHERE (" + szOderListe + ")";
			}


			// At most one date filter is applied. When both spinners are above zero, the creation
			// date wins and the change date is ignored.
			String szEintragErstellt = "";
			String szAenderungenDurchgefuehrt = "";

			// The spinner counts months back from today. A value of 3 gives the date three months
			// before today, and AddMonths clamps the day to the last day of a shorter month. The
			// yyyy-MM-dd format makes the string compare in date order.
			if (inpEintragErstellt.Value > 0)
			{
			    DateTime dt = DateTime.Today;
			    dt = dt.AddMonths(Convert.ToInt32(inpEintragErstellt.Value * -1));
			    szEintragErstellt = dt.ToString("yyyy-MM-dd");
			}
			else if (inpAenderungenDurchgefuehrt.Value > 0)
			{
			    DateTime dt = DateTime.Today;
			    dt = dt.AddMonths(Convert.ToInt32(inpAenderungenDurchgefuehrt.Value * -1));
			    szAenderungenDurchgefuehrt = dt.ToString("yyyy-MM-dd");
			}

			// These checks trim before measuring, and the clause uses "WHERE " with no leading
			// space. Unlike the clauses above, the spacing here does not depend on the string
			// being empty.
			if (szEintragErstellt.Length > 0)
			{
			    _szCriteria =
			        (_szCriteria.Trim().Length > 0)
			        ? _szCriteria + " AND [F_EINTRAG] >= '" + szEintragErstellt + "'"
			        : "WHERE [F_EINTRAG] >= '" + szEintragErstellt + "'";
			}
			else
			{
			    if (szAenderungenDurchgefuehrt.Length > 0)
			    {
			        _szCriteria =
			            (_szCriteria.Trim().Length > 0)
			            ? _szCriteria + " AND [F_UPDATE] >= '" + szAenderungenDurchgefuehrt + "'"
			            : "WHERE [F_UPDATE] >= '" + szAenderungenDurchgefuehrt + "'";
			    }
			}

			//Kindersicherung
			String szKindersicherung = Kindersicherung.GetKinderSicherungWhere(_db);
			// A null result means no parental restriction applies. Any other result is appended as
			// a further AND clause, after all user filters.
			if (szKindersicherung != null)
			{
			    _szCriteria =
			        (_szCriteria.Trim().Length > 0)
			        ? _szCriteria + " AND " + szKindersicherung
			        : "WHERE " + szKindersicherung;
			}


			//Sortierung
			switch (iReport)
			{
			    // Each report has its own sort-field table. The combo indices built by SetSortFeld
			    // for that report must line up with that table, or the wrong column is sorted.
			    case (int)Reports.Uebersichtsliste:
			        _szSortField1 = Defaults.tabSortFields0[cmbSortFeld1.SelectedIndex];
			        _szSortField2 = Defaults.tabSortFields0[cmbSortFeld2.SelectedIndex];
			        _szSortField3 = Defaults.tabSortFields0[cmbSortFeld3.SelectedIndex];
			        break;

			    case (int)Reports.Datenblaetter:
			        _szSortField1 = Defaults.tabSortFields3[cmbSortFeld1.SelectedIndex];
			        _szSortField2 = Defaults.tabSortFields3[cmbSortFeld2.SelectedIndex];
			        _szSortField3 = Defaults.tabSortFields3[cmbSortFeld3.SelectedIndex];
			        break;

			    default:
			        _szSortField1 = Defaults.tabSortFields1[cmbSortFeld1.SelectedIndex];
			        _szSortField2 = Defaults.tabSortFields1[cmbSortFeld2.SelectedIndex];
			        _szSortField3 = Defaults.tabSortFields1[cmbSortFeld3.SelectedIndex];
			        break;
			}


			// The sort direction text comes from one table that all reports share, indexed by the
			// position of the order combo.
			_szSortOrder1 = Defaults.tabSortOrder[cmbSortOrder1.SelectedIndex];
			_szSortOrder2 = Defaults.tabSortOrder[cmbSortOrder2.SelectedIndex];
			_szSortOrder3 = Defaults.tabSortOrder[cmbSortOrder3.SelectedIndex];

			// The ORDER BY list is a cascade. The second field is used only when the first is
			// non-empty, and the third only when the second is. A third field chosen after an
			// empty second field is dropped.
			if (_szSortField1.Trim().Length > 0)
			{
			    _szOrder = " ORDER BY " + _szSortField1 + " " + _szSortOrder1;

			    if (_szSortField2.Trim().Length > 0)
			    {
			        _szOrder = _szOrder + "," + _szSortField2 + " " + _szSortOrder2;

			        if (_szSortField3.Trim().Length > 0)
			        {
			            _szOrder = _szOrder + "," + _szSortField3 + " " + _szSortOrder3;
			        }
			    }
			}
		}

		/// <summary>
		/// Refills the three sort-field combos with the same entries for the given report. The
		/// entry count comes from the resource Report{n}_MAX_SF, and each entry from
		/// Report{n}_Sort_{i}; for report 2 the first entry is Report2_Sort_0.
		/// </summary>
		void SetSortFeld(int iReport)
        {
            // Convert.ToInt32 turns a missing resource, which is null, into 0. The loop then adds
            // nothing and leaves the combos empty.
            int iSize =
                Convert.ToInt32(_mResourceManager.GetString(string.Format("Report{0}_MAX_SF", iReport)));

            cmbSortFeld1.Properties.Items.Clear();
            cmbSortFeld2.Properties.Items.Clear();
            cmbSortFeld3.Properties.Items.Clear();

			// The index is formatted with the invariant culture so the resource key is the same on
			// every system.
			for (int n = 0; n < iSize; n++)
			{
				cmbSortFeld1.Properties.Items.Add(_mResourceManager.GetString(string.Format("Report{0}_Sort_{1}", iReport, n.ToString(CultureInfo.InvariantCulture).Trim())));
				cmbSortFeld2.Properties.Items.Add(_mResourceManager.GetString(string.Format("Report{0}_Sort_{1}", iReport, n.ToString(CultureInfo.InvariantCulture).Trim())));
				cmbSortFeld3.Properties.Items.Add(_mResourceManager.GetString(string.Format("Report{0}_Sort_{1}", iReport, n.ToString(CultureInfo.InvariantCulture).Trim())));
			}

			// The first sort field starts on entry 1 and the other two on entry 0. These are the
			// same defaults frmReport_Load and btnReset_Click use.
			cmbSortFeld1.SelectedIndex = 1;
            cmbSortFeld2.SelectedIndex = 0;
            cmbSortFeld3.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the print settings for one report. The date and page flags come from the registry
        /// and default to true. The header text and header flag come from system-table records
        /// keyed by the report's entry in Defaults.tabReports.
        /// </summary>
        void GetRepInfos(int iReport)
        {
            // Convert.ToBoolean accepts only "True" or "False", ignoring case and surrounding
            // spaces. Any other stored registry text throws a FormatException.
            _bPrintDate =
                Convert.ToBoolean(WindowsRegistry.GetRegistry("Report", "PrintDate", "True"));

            _bPrintPage =
                Convert.ToBoolean(WindowsRegistry.GetRegistry("Report", "PrintPage", "True"));

			// Selects the system record whose category is this report's name and whose key is
			// Header.
			String szCriteria = "F_KAT = '" + Defaults.tabReports[iReport] + "' AND F_KEY = 'Header'";

			// TableSystem.szWert is read right after each FindRecord call, so the lookup must come
			// immediately before the read.
			if (TableSystem.FindRecord(_db, szCriteria))
			{
				_szHeader = TableSystem.szWert.Trim();
				if (_szHeader.Trim().Length < 1)
				{
					_szHeader = _mResourceManager.GetString(Defaults.tabReports[iReport]);
				}
			}
			else
			{
				_szHeader = _mResourceManager.GetString(Defaults.tabReports[iReport]);
			}

			// The && short-circuits, so when the PrintHeader record is missing szWert is never
			// read and the flag is false.
			szCriteria = "F_KAT = '" + Defaults.tabReports[iReport] + "' AND F_KEY = 'PrintHeader'";
			_bPrintHeader = TableSystem.FindRecord(_db, szCriteria) && Convert.ToBoolean(TableSystem.szWert);
		}
		#endregion


		#region [Events]


		/// <summary>
		/// Resets all sort combos to entry 0 and selects the first report. It then restores sort
		/// field 1 to entry 1, sets the run button text for printer or preview output, fills the
		/// filter lists and clears the wait cursor.
		/// </summary>
		private void frmReport_Load(object sender, EventArgs e)
		{
			// The chained assignment sets all six combos to 0 in one statement.
			cmbSortFeld1.SelectedIndex =
			cmbSortFeld2.SelectedIndex =
			cmbSortFeld3.SelectedIndex =
			cmbSortOrder1.SelectedIndex =
			cmbSortOrder2.SelectedIndex =
			cmbSortOrder3.SelectedIndex = 0;

			// Sort field 1 is set again after the report is selected, so the default of entry 1
			// holds even if selecting the report changes the combos.
			lbReport.SelectedIndex = 0;

			cmbSortFeld1.SelectedIndex = 1;

			// _iAusgabe decides the output. The printer value gets the print caption and hint, and
			// every other value gets the preview caption and hint.
			if (_iAusgabe == (int)Ausgabe.Drucker)
			{
				btnReport.Text = Resources.Reports_btnReport_D_Caption;
				btnReport.ToolTip = Resources.Reports_btnReport_D_Hint;
			}
			else
			{
				btnReport.Text = Resources.Reports_btnReport_V_Caption;
				btnReport.ToolTip = Resources.Reports_btnReport_V_Hint;
			}

			// The filter lists are filled on every load and never cleared first, so the method
			// runs once per form instance.
			FillComboBoxes();

			Procs.WaitCursor(false);
		}

		/// <summary>
		/// Fills each multi-select filter list with unchecked items. Year, box, copy and seen use
		/// the distinct values found in T_FILME. The other lists use the rows of their lookup
		/// tables, with the sync id as the value and the text as the display caption. Each reader
		/// is closed before the shared variable is reused.
		/// </summary>
		private void FillComboBoxes()
		{
			String szValue;
			UniDataReader myDataReader;

			// DISTINCT with ORDER BY lists each year once, in ascending order. The year is read
			// with GetString, so it is added as text.
			myDataReader = DbFilme.DbSqlOpen(_db, "SELECT DISTINCT F_JAHR FROM T_FILME ORDER BY F_JAHR;");
			while (myDataReader.Read())
			{
			    // A null database value is passed to Procs.IsNull as an empty string, and any other
			    // value is trimmed first.
			    szValue = Procs.IsNull(myDataReader.IsDBNull(myDataReader.GetOrdinal("F_JAHR")) ? "" : myDataReader.GetString(myDataReader.GetOrdinal("F_JAHR")).Trim());
			    cmbJahr.Properties.Items.Add(szValue, szValue, CheckState.Unchecked, true);
			}
			DbFilme.DbSqlClose(myDataReader);

			// Box numbers are read with GetInt32 and formatted in invariant culture.
			// CreateReportSql writes these strings into the SQL unquoted.
			myDataReader = DbFilme.DbSqlOpen(_db, "SELECT DISTINCT F_BOX_NR FROM T_FILME ORDER BY F_BOX_NR;");
			while (myDataReader.Read())
			{
			    szValue = myDataReader.GetInt32(myDataReader.GetOrdinal("F_BOX_NR")).ToString(CultureInfo.InvariantCulture);
			    cmbLagerort.Properties.Items.Add(szValue, szValue, CheckState.Unchecked, true);
			}
			DbFilme.DbSqlClose(myDataReader);

			myDataReader = DbFilme.DbSqlOpen(_db, "SELECT DISTINCT F_KOPIE FROM T_FILME ORDER BY F_KOPIE;");
			while (myDataReader.Read())
			{
			    szValue = myDataReader.GetInt32(myDataReader.GetOrdinal("F_KOPIE")).ToString(CultureInfo.InvariantCulture);
			    cmbKopie.Properties.Items.Add(szValue, szValue, CheckState.Unchecked, true);
			}
			DbFilme.DbSqlClose(myDataReader);

			myDataReader = DbFilme.DbSqlOpen(_db, "SELECT DISTINCT F_GESEHEN FROM T_FILME ORDER BY F_GESEHEN;");
			while (myDataReader.Read())
			{
			    szValue = myDataReader.GetInt32(myDataReader.GetOrdinal("F_GESEHEN")).ToString(CultureInfo.InvariantCulture);
			    cmbGesehen.Properties.Items.Add(szValue, szValue, CheckState.Unchecked, true);
			}
			DbFilme.DbSqlClose(myDataReader);

			// Lookup items store TableGenre.szSyncId as the value. CreateReportSql compares
			// F_GENRE against that id, not against the caption the user sees.
			myDataReader = TableGenre.OpenTable(_db, " ORDER BY F_TEXT");
			while (TableGenre.NextRecord(myDataReader))
			{
			    cmbGenre.Properties.Items.Add(TableGenre.szSyncId, TableGenre.szText, CheckState.Unchecked, true);
			}
			TableGenre.CloseTable(myDataReader);

			myDataReader = TableMedium.OpenTable(_db, " ORDER BY F_TEXT");
			while (TableMedium.NextRecord(myDataReader))
			{
			    cmbMedium.Properties.Items.Add(TableMedium.szSyncId, TableMedium.szText, CheckState.Unchecked, true);
			}
			TableMedium.CloseTable(myDataReader);

			myDataReader = TableQualitaet.OpenTable(_db, " ORDER BY F_TEXT");
			while (TableQualitaet.NextRecord(myDataReader))
			{
			    cmbQualitaet.Properties.Items.Add(TableQualitaet.szSyncId, TableQualitaet.szText, CheckState.Unchecked, true);
			}
			TableQualitaet.CloseTable(myDataReader);

			myDataReader = TableAufloesung.OpenTable(_db, " ORDER BY F_TEXT");
			while (TableAufloesung.NextRecord(myDataReader))
			{
			    cmbAufloesung.Properties.Items.Add(TableAufloesung.szSyncId, TableAufloesung.szText, CheckState.Unchecked, true);
			}
			TableAufloesung.CloseTable(myDataReader);

			myDataReader = TableLand.OpenTable(_db, " ORDER BY F_TEXT");
			while (TableLand.NextRecord(myDataReader))
			{
			    cmbLand.Properties.Items.Add(TableLand.szSyncId, TableLand.szText, CheckState.Unchecked, true);
			}
			TableLand.CloseTable(myDataReader);

			myDataReader = TableBewertung.OpenTable(_db, " ORDER BY F_TEXT");
			while (TableBewertung.NextRecord(myDataReader))
			{
			    cmbBewertung.Properties.Items.Add(TableBewertung.szSyncId, TableBewertung.szText, CheckState.Unchecked, true);
			}
			TableBewertung.CloseTable(myDataReader);

			myDataReader = TableSprache.OpenTable(_db, " ORDER BY  F_TEXT");
			while (TableSprache.NextRecord(myDataReader))
			{
			    cmbSprache.Properties.Items.Add(TableSprache.szSyncId, TableSprache.szText, CheckState.Unchecked, true);
			}
			TableSprache.CloseTable(myDataReader);

			myDataReader = TableSubtitle.OpenTable(_db, " ORDER BY  F_TEXT");
			while (TableSubtitle.NextRecord(myDataReader))
			{
			    cmbSubtitel.Properties.Items.Add(TableSubtitle.szSyncId, TableSubtitle.szText, CheckState.Unchecked, true);
			}
			TableSubtitle.CloseTable(myDataReader);

			// The age-rating list is ordered by F_ALTER, unlike the other lists, which are ordered
			// by F_TEXT. This keeps the ratings in age order.
			myDataReader = TableFsk.OpenTable(_db, " ORDER BY F_ALTER");
			while (TableFsk.NextRecord(myDataReader))
			{
			    cmbFSK.Properties.Items.Add(TableFsk.szSyncId, TableFsk.szText, CheckState.Unchecked, true);
			}
			TableFsk.CloseTable(myDataReader);

			myDataReader = TableTonformat.OpenTable(_db, " ORDER BY  F_TEXT");
			while (TableTonformat.NextRecord(myDataReader))
			{
			    cmbTonformat.Properties.Items.Add(TableTonformat.szSyncId, TableTonformat.szText, CheckState.Unchecked, true);
			}
			TableTonformat.CloseTable(myDataReader);

			myDataReader = Table2D3D.OpenTable(_db, " ORDER BY  F_TEXT");
			while (Table2D3D.NextRecord(myDataReader))
			{
			    cmb2D3D.Properties.Items.Add(Table2D3D.szSyncId, Table2D3D.szText, CheckState.Unchecked, true);
			}
			Table2D3D.CloseTable(myDataReader);
		}

		/// <summary>
		/// Returns every filter, date spinner and sort setting to its load-time default. It leaves
		/// the selected report, the filled list items and any values already built in _szCriteria
		/// and _szOrder unchanged.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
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

			// An empty EditValue unchecks every item. RefreshEditValue then updates the editor, so
			// the CheckState values read by CreateReportSql are all Unchecked.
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

			cmbAufloesung.EditValue = string.Empty;
			cmbAufloesung.RefreshEditValue();

			cmbSprache.EditValue = string.Empty;
			cmbSprache.RefreshEditValue();

			cmbSubtitel.EditValue = string.Empty;
			cmbSubtitel.RefreshEditValue();

			chkPrintPosters.Checked = false;
		}
		#endregion


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only during an explicit dispose, then
			// lets the base form release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
    }
}
