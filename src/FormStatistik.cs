/*
 * Statistics preview/print: counts the films in total and per value of each lookup (genre,
 * medium, country, FSK, ...), as RecordStatistik rows, and shows them in a small list report
 * (iAusgabe 0 preview, 1 print). The window only says that the statistics are being made and
 * closes once the report is done.
 */
using System;
using System.Collections.Generic;
using Devart.Data.Universal;

namespace Videola
{
    public partial class FormStatistik : DevExpress.XtraEditors.XtraForm
    {
        // Caption, lookup table and T_FILME column of each counted group.
        private static readonly string[,] tabGruppen = {
            { "Genre", "T_GENRE", "F_GENRE" }, { "Medium", "T_MEDIUM", "F_MEDIUM" }, { "Land", "T_LAND", "F_LAND" },
            { "FSK", "T_FSK", "F_FSK" }, { "Sprache", "T_SPRACHE", "F_SPRACHE" }, { "Untertitel", "T_SUBTITLE", "F_SUBTITLE" },
            { "Tonformat", "T_TONFORMAT", "F_TONFORMAT" }, { "Qualität", "T_QUALITAET", "F_QUALITAET" },
            { "Auflösung", "T_AUFLOESUNG", "F_AUFLOESUNG" }, { "Bewertung", "T_BEWERTUNG", "F_BEWERTUNG" }, { "2D/3D", "T_2D3D", "F_2D3D" } };

        private readonly int _iAusgabe;
        private readonly UniConnection _db;

        public FormStatistik(int iAusgabe, UniConnection dataBase)
        {
            _iAusgabe = iAusgabe;
            _db = dataBase;

            InitializeComponent();
        }

        private void FormStatistik_Shown(object sender, EventArgs e)
        {
            Procs.WaitCursor(true);
            try
            {
                using (var rep = new ReportStatistik(GetStatistik()))
                {
                    rep.SetHeader("Statistik der Filmsammlung");
                    rep.SetPrintHf(true,
                        Convert.ToBoolean(WindowsRegistry.GetRegistry("Report", "PrintDate", "True")),
                        Convert.ToBoolean(WindowsRegistry.GetRegistry("Report", "PrintPage", "True")));
                    rep.CreateDocument();
                    Procs.WaitCursor(false);

                    if (_iAusgabe == (int)Ausgabe.Drucker)
                        rep.PrintDialog();
                    else
                        rep.ShowPreviewDialog();
                }
            }
            catch (Exception x)
            {
                Procs.WriteErrorLog(x);
                Procs.ShowFehlerMessage("Problem beim Erstellen der Statistik. " + x.Message + " ");
            }

            Procs.WaitCursor(false);
            Close();
        }

        /// <summary>
        /// The totals first, then per group its values with the number of films, most first.
        /// </summary>
        private List<RecordStatistik> GetStatistik()
        {
            var liste = new List<RecordStatistik>
            {
                new RecordStatistik(Zaehlen("SELECT COUNT(*) FROM T_FILME"), "Filme insgesamt"),
                new RecordStatistik(Zaehlen("SELECT COUNT(*) FROM T_FILME WHERE F_GESEHEN > 0"), "Davon gesehen"),
                new RecordStatistik(Zaehlen("SELECT IFNULL(SUM(F_FILMLAENGE), 0) FROM T_FILME"), "Gesamtlänge in Minuten")
            };

            for (int i = 0; i < tabGruppen.GetLength(0); i++)
            {
                string szSql = string.Format("SELECT L.F_TEXT, COUNT(*) FROM T_FILME F INNER JOIN {0} L ON F.{1} = L.F_SYNCID GROUP BY L.F_TEXT ORDER BY 2 DESC, 1", tabGruppen[i, 1], tabGruppen[i, 2]);
                using (var cmd = new UniCommand(szSql, _db))
                using (UniDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string szWert = reader.IsDBNull(0) ? "" : reader.GetString(0).Trim();
                        liste.Add(new RecordStatistik(reader.GetInt64(1), tabGruppen[i, 0] + ": " + (szWert.Length > 0 ? szWert : "(ohne Angabe)")));
                    }
                }
            }
            return liste;
        }

        private long Zaehlen(string szSql)
        {
            using (var cmd = new UniCommand(szSql, _db))
            {
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }
    }

    /// <summary>
    /// The statistics list: text and count per line under captions.
    /// </summary>
    internal class ReportStatistik : ReportBasis
    {
        public ReportStatistik(List<RecordStatistik> liste)
        {
            float x = 0F;
            AddSpalte(ref x, 560F, "Eintrag", "[F_TEXT]");
            AddSpalte(ref x, BREITE - x, "Anzahl Filme", "[F_COUNT]");
            Detail.HeightF = 18F;

            DataSource = liste;
            DataMember = null;
        }
    }
}
