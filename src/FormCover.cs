/*
 * Cover preview/print for the current film (lfdNr = its F_INDEX): the user picks the standard
 * sleeve or the front or back of a steelbook insert; the report is filled with SZ_COVER_SQL for
 * that film, shifted by the print offsets of the options (registry Cover/*) and styled, then
 * previewed (iAusgabe 0) or printed (1).
 */
using System;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraReports.UI;
using Devart.Data.Universal;

namespace Videola
{
    public partial class FormCover : DevExpress.XtraEditors.XtraForm
    {
        private const string SZ_FONT = "Arial";

        private readonly string _szLfdNr;
        private readonly int _iAusgabe;
        private readonly UniConnection _db;

        public FormCover(string szLfdNr, int iAusgabe, UniConnection dataBase)
        {
            _szLfdNr = szLfdNr ?? "";
            _iAusgabe = iAusgabe;
            _db = dataBase;

            InitializeComponent();

            btnOk.Text = _iAusgabe == (int)Ausgabe.Drucker ? "&Drucken" : "&Vorschau";
            Procs.WaitCursor(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Procs.IsInt64(_szLfdNr.Trim()))
            {
                Procs.ShowFehlerMessage("Es ist kein Film ausgewählt.");
                return;
            }

            // The number is checked above, so the given SQL gets a plain integer.
            string szSql = Consts.SZ_COVER_SQL + Convert.ToInt64(_szLfdNr.Trim()).ToString(CultureInfo.InvariantCulture);
            XtraReport report = CreateCover(szSql);

            Procs.WaitCursor(true);
            try
            {
                report.CreateDocument();
                Procs.WaitCursor(false);
                if (_iAusgabe == (int)Ausgabe.Drucker)
                    report.PrintDialog();
                else
                    report.ShowPreviewDialog();
            }
            catch (Exception x)
            {
                Procs.WriteErrorLog(x);
                Procs.ShowFehlerMessage("Problem beim Drucken. " + x.Message + " ");
            }
            finally
            {
                report.Dispose();
                Procs.WaitCursor(false);
            }

            Close();
        }

        /// <summary>
        /// The standard sleeve and the steelbook front are landscape, the steelbook back is portrait;
        /// each takes the matching offsets from the options.
        /// </summary>
        private XtraReport CreateCover(string szSql)
        {
            int iLHorizontal = WindowsRegistry.GetRegistry("Cover", "LandscapeHorizontal", 0);
            int iLVertikal = WindowsRegistry.GetRegistry("Cover", "LandscapeVertikal", 0);
            int iPHorizontal = WindowsRegistry.GetRegistry("Cover", "PortraitHorizontal", 0);
            int iPVertikal = WindowsRegistry.GetRegistry("Cover", "PortraitVertikal", 0);

            if (rbSbjVorne.Checked)
            {
                var rep = new ReportHuelleSbjVorne();
                rep.SetDb(_db, szSql);
                rep.SetJustierung(iLHorizontal, iLVertikal);
                rep.SetStyle(SZ_FONT, Color.White, Color.Black, Color.Black);
                return rep;
            }

            if (rbSbjHinten.Checked)
            {
                var rep = new ReportHuelleSbjHinten();
                rep.SetDb(_db, szSql);
                rep.SetJustierung(iPHorizontal, iPVertikal);
                rep.SetStyle(SZ_FONT, Color.White, Color.Black, Color.White, Color.Black, Color.LightGray, Color.Black, Color.Black, Color.Black, Color.Black);
                return rep;
            }

            var repStandard = new ReportHuelleStandard();
            repStandard.SetDb(_db, szSql);
            repStandard.SetJustierung(iLHorizontal, iLVertikal);
            repStandard.SetStyle(SZ_FONT, Color.White, Color.Black, Color.White, Color.Black, Color.LightGray, Color.Black, Color.Black, Color.Black, Color.Black);
            return repStandard;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
