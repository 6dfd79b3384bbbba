/*
 * Lets the user pick a report from a list, builds the SQL query for it, and either previews or
 * prints it through DevExpress XtraReports. Changing the selection in lbReport stores the index in
 * _iReport, turns the filter and sort controls on or off, and refreshes the sort fields; clicking
 * the list enables the report button. The report button calls GetRepInfos and CreateReportSql for
 * the stored index, then reads the criteria, order and header fields to set up a new report object
 * with the query, header and print flags. The output mode given to the constructor decides between
 * a preview window and a print dialog, and the report is disposed after both successful and failed
 * runs.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Devart.Data.Universal;
using Videola.Properties;

namespace Videola
{
    public partial class FormReports : XtraForm
    {
        /// <summary>
        /// Connection supplied by the caller. Each report object receives it through SetDb together
        /// with its query text.
        /// </summary>
        private readonly UniConnection _db;
        /// <summary>
        /// Report built by the latest btnReport_Click. It is replaced on every run and disposed
        /// once preview or printing ends, whether or not that succeeds.
        /// </summary>
        private XtraReport _report;
        /// <summary>
        /// Index of the selected lbReport entry, compared against Reports values. It keeps its
        /// default of 0 until the selection changes, so a run before any selection uses whichever
        /// case matches 0, or the default case.
        /// </summary>
        private int _iReport;

        private string _szSortField1;
        private string _szSortField2;
        private string _szSortField3;
        private string _szSortOrder1;
        private string _szSortOrder2;
        private string _szSortOrder3;

        /// <summary>
        /// Text placed directly after "SELECT * FROM V_DETAILS ". It must be empty or SQL that can
        /// legally follow that text. btnReport_Click clears it after each run on both the success
        /// and error paths.
        /// </summary>
        private string _szCriteria = "";
        /// <summary>
        /// Appended right after _szCriteria, so together the two form the tail of the query. For
        /// example, empty criteria plus an order clause gives "SELECT * FROM V_DETAILS " followed
        /// only by that clause.
        /// </summary>
        private string _szOrder = "";
        private string _szHeader = "";

        /// <summary>
        /// These three flags default to true and are passed to each report's SetPrintHf in the
        /// order header, date, page.
        /// </summary>
        private bool _bPrintHeader = true;
        private bool _bPrintDate = true;
        private bool _bPrintPage = true;

        /// <summary>
        /// Output mode fixed at construction. Only Ausgabe.Vorschau opens a preview; any other
        /// value goes to the print dialog.
        /// </summary>
        private readonly int _iAusgabe;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ToolTipController toolTipController;
        private ImageList ilReports;
        private ImageListBoxControl lbReport;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup grpRepAuswahl;
        private CheckEdit chkPrint;
        private Label labSortField;
        private Label labSortOrder;
        private SpinEdit inpAenderungenDurchgefuehrt;
        private SpinEdit inpEintragErstellt;
        private SimpleButton btnReport;
        private SimpleButton btnExit;
        private EmptySpaceItem emptySpaceItem6;
        private ComboBoxEdit cmbSortFeld1;
        private ComboBoxEdit cmbSortFeld3;
        private ComboBoxEdit cmbSortFeld2;
        private ComboBoxEdit cmbSortOrder1;
        private ComboBoxEdit cmbSortOrder3;
        private ComboBoxEdit cmbSortOrder2;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem13;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabStandard;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private XtraTabPage tabErweitert;
        private LayoutControlItem layoutControlItem15;
        private LabelControl label3;
        private LabelControl label2;
        private LabelControl label1;
        private LayoutControlGroup grpDruckAuswahl;
        private LayoutControlGroup grpSortierung;
        private EmptySpaceItem emptySpaceItem1;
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
        private LayoutControlItem layoutControlItemEintragErstellt;
        private LayoutControlItem layoutAenderungenDurchgefuehrt;
        private TextEdit inpSuchbegriff;
        private LayoutControlItem layoutSuchbegriff;
        private LayoutControlGroup grpFilterung;
        private LayoutControl layoutControl3;
        private CheckedComboBoxEdit cmbMedium;
        private CheckedComboBoxEdit cmbGenre;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItemGenre;
        private LayoutControlItem layoutControlItemMedium;
        private CheckedComboBoxEdit cmbLand;
        private LayoutControlItem layoutControlItemLand;
        private CheckedComboBoxEdit cmbFSK;
        private CheckedComboBoxEdit cmbBewertung;
        private LayoutControlItem layoutControlItemBewertung;
        private LayoutControlItem layoutControlItemFSK;
        private CheckedComboBoxEdit cmbSprache;
        private CheckedComboBoxEdit cmbQualitaet;
        private LayoutControlItem layoutControlItemQualitaet;
        private LayoutControlItem layoutControlItemSprache;
        private CheckedComboBoxEdit cmbJahr;
        private LayoutControlItem layoutControlItemJahr;
        private CheckedComboBoxEdit cmbSubtitel;
        private CheckedComboBoxEdit cmbGesehen;
        private CheckedComboBoxEdit cmbKopie;
        private CheckedComboBoxEdit cmbLagerort;
        private LayoutControlItem layoutControlItemLagerort;
        private LayoutControlItem layoutControlItemKopie;
        private LayoutControlItem layoutControlItemGesehen;
        private LayoutControlItem layoutControlItemSubtitel;
        private TextEdit inpRegisseur;
        private TextEdit inpSchauspieler;
        private TextEdit inpOriginaltitel;
        private TextEdit inpTitel;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItemTitel;
        private LayoutControlItem layoutControlItemOrignaltitel;
        private LayoutControlItem layoutControlItemSchauspieler;
        private LayoutControlItem layoutControlItemRegisseur;
        private SimpleButton btnReset;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem4;
        private CheckEdit chkPrintPosters;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem3;
        private CheckedComboBoxEdit cmb2D3D;
        private CheckedComboBoxEdit cmbTonformat;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private CheckedComboBoxEdit cmbAufloesung;
        private LayoutControlItem layoutControlItem19;
        private EmptySpaceItem emptySpaceItem5;

        /// <summary>
        /// Looks up the compiled Videola.Properties.Resources table in the executing assembly by
        /// its full manifest name.
        /// </summary>
        private readonly ResourceManager _mResourceManager = new ResourceManager("Videola.Properties.Resources", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Both fields are assigned before InitializeComponent, so they already hold their values
        /// while the designer code runs.
        /// </summary>
        public FormReports(int iAusgabe, UniConnection dataBase)
        {
            _db = dataBase;
            _iAusgabe = iAusgabe;

            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // The wait cursor and wait info are shown before any query work. The try and catch
            // below both stop the wait info, and the cursor is reset once at the end.
            Procs.WaitCursor(true);

            Waitinfo.StartWaitInfo("Videola", Resources.Info_CreateReport);

            // GetRepInfos and CreateReportSql both run before the switch, which reads _szCriteria,
            // _szOrder and _szHeader when it builds the query and the header.
            GetRepInfos(_iReport);

            CreateReportSql(_iReport);

            string szSql;
            // Each case builds the same kind of setup: query text, then SetDb, SetHeader and
            // SetPrintHf on a new report object. Any index that matches none of the named cases
            // falls through to ReportOverview.
            switch (_iReport)
            {
                case (int)Reports.Detailbericht:
                    szSql = "SELECT * FROM V_DETAILS " + _szCriteria + _szOrder;
                    var rep = new ReportDetail();
                    rep.SetDb(_db, szSql);
                    rep.SetHeader(_szHeader);
                    rep.SetPrintHf(_bPrintHeader, _bPrintDate, _bPrintPage);
                    _report = rep;
                    break;

                case (int)Reports.Tabellenuebersicht:
                    // Uses neither _szCriteria nor _szOrder. It sorts T_FILME by F_GESEHEN in
                    // descending order and keeps at most 10 rows, which matches the filter and
                    // sort controls being disabled when this entry is selected.
                    szSql = "SELECT F_FILMTITEL, F_BILD, F_GESEHEN from T_FILME ORDER BY F_GESEHEN DESC LIMIT 10";
                    var rep2 = new ReportTop10();
                    rep2.SetDb(_db, szSql);
                    rep2.SetHeader(_szHeader);
                    rep2.SetPrintHf(_bPrintHeader, _bPrintDate, _bPrintPage);
                    _report = rep2;
                    break;

                case (int)Reports.Datenblaetter:
                    szSql = "SELECT * FROM V_DETAILS " + _szCriteria + _szOrder;
                    var rep3 = new ReportKatalog();
                    rep3.SetDb(_db, szSql);
                    rep3.SetHeader(_szHeader);
                    rep3.SetPrintHf(_bPrintHeader, _bPrintDate, _bPrintPage);
                    _report = rep3;
                    break;

                case (int)Reports.SpezialDetailbericht:
                    szSql = "SELECT * FROM V_DETAILS " + _szCriteria + _szOrder;
                    var rep4 = new ReportSpezialDetail();
                    rep4.SetDb(_db, szSql);
                    rep4.SetHeader(_szHeader);
                    rep4.SetPrintHf(_bPrintHeader, _bPrintDate, _bPrintPage);
                    _report = rep4;
                    break;

                // Reached for every index without its own case. It uses the same V_DETAILS query
                // as the detail-based reports.
                default:
                    szSql = "SELECT * FROM V_DETAILS " + _szCriteria + _szOrder;
                    var rep0 = new ReportOverview();
                    rep0.SetDb(_db, szSql);
                    rep0.SetHeader(_szHeader);
                    rep0.SetPrintHf(_bPrintHeader, _bPrintDate, _bPrintPage);
                    _report = rep0;
                    break;
            }

            try
            {
                if (_iAusgabe == (int)Ausgabe.Vorschau)
                {
                    // Passing true lets DevExpress build the pages in the background, so the
                    // preview window can open while the document is still being generated.
                    _report.CreateDocument(true);
                    _report.ShowPreviewDialog();
                }
                else
                {
                    // Builds the document in full first, so the print dialog has every page ready
                    // when it opens.
                    _report.CreateDocument();
                    _report.PrintDialog();
                }

                Waitinfo.StopWaitInfo();
                _report.Dispose();

                // Clears the criteria so the next run starts with no filter left over from this
                // one.
                _szCriteria = "";
            }
            catch (Exception x)
            {
                // The error path repeats the cleanup from the success path, then logs the
                // exception and shows its message to the user instead of rethrowing it.
                Waitinfo.StopWaitInfo();
                _report.Dispose();
                _szCriteria = "";
                Procs.WriteErrorLog(x);
                Procs.ShowFehlerMessage("Problem beim Drucken. " + x.Message + " ");
            }

            // Runs after either path, because the catch block swallows the exception.
            Procs.WaitCursor(false);
        }

        private void lbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index is compared directly with Reports values, so the order of entries in
            // lbReport has to match the enum. Controls are toggled before _iReport changes, and
            // SetSortFeld then receives the new index.
            EnableControls(lbReport.SelectedIndex != (int)Reports.Tabellenuebersicht);

            _iReport = lbReport.SelectedIndex;
            SetSortFeld(_iReport);
        }

        /// <summary>
        /// Switches the sort, print, date, text and checked-combo filter controls listed here on or
        /// off together. The filter values stay as they are; only whether the user can edit them
        /// changes.
        /// </summary>
        private void EnableControls(bool bEnable)
        {
            chkPrint.Enabled = bEnable;
            cmbSortFeld1.Enabled = bEnable;
            cmbSortFeld2.Enabled = bEnable;
            cmbSortFeld3.Enabled = bEnable;
            cmbSortOrder1.Enabled = bEnable;
            cmbSortOrder2.Enabled = bEnable;
            cmbSortOrder3.Enabled = bEnable;
            inpEintragErstellt.Enabled = bEnable;
            inpAenderungenDurchgefuehrt.Enabled = bEnable;

            inpSuchbegriff.Enabled = bEnable;
            inpTitel.Enabled = bEnable;
            inpOriginaltitel.Enabled = bEnable;
            inpRegisseur.Enabled = bEnable;
            inpSchauspieler.Enabled = bEnable;

            cmbBewertung.Enabled = bEnable;
            cmbFSK.Enabled = bEnable;
            cmbAufloesung.Enabled = bEnable;
            cmbGenre.Enabled = bEnable;
            cmbGesehen.Enabled = bEnable;
            cmbJahr.Enabled = bEnable;
            cmbKopie.Enabled = bEnable;
            cmbLagerort.Enabled = bEnable;
            cmbLand.Enabled = bEnable;
            cmbMedium.Enabled = bEnable;
            cmbQualitaet.Enabled = bEnable;
            cmbSubtitel.Enabled = bEnable;
            cmbSprache.Enabled = bEnable;
        }

        /// <summary>
        /// The report button becomes usable only after the user clicks the list, so a report is not
        /// started from the initial state of the form.
        /// </summary>
        private void lbReport_Click(object sender, EventArgs e)
        {
            btnReport.Enabled = true;
        }
    }
}
