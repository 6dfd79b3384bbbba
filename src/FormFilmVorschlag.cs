/*
 * Film suggestions (ribbon "Film Vorschlag"): shows up to nine films that were seen least often,
 * picked at random among equally often seen ones. With bKs the parental lock filter of
 * Kindersicherung limits the choice. "Neue Vorschläge" draws again.
 */
using System;
using System.Data;
using Devart.Data.Universal;

namespace Videola
{
    public partial class FormFilmVorschlag : DevExpress.XtraEditors.XtraForm
    {
        private const int ANZAHL_VORSCHLAEGE = 9;
        private readonly UniConnection _db;
        private readonly bool _bKs;

        /// <summary>
        /// frmMain is taken as the other dialogs of FormMain do; the suggestions do not need it.
        /// </summary>
        public FormFilmVorschlag(UniConnection dataBase, bool bKs, FormMain frmMain)
        {
            _db = dataBase;
            _bKs = bKs;
            InitializeComponent();
        }

        private void FormFilmVorschlag_Load(object sender, EventArgs e)
        {
            FillVorschlaege();
        }

        private void FillVorschlaege()
        {
            string szSql = "SELECT F_FILMTITEL, F_JAHR, F_BOX_NR, F_KOPIE, F_GESEHEN FROM T_FILME";
            if (_bKs)
            {
                // Ohne erlaubte Altersstufe bleibt die Liste leer.
                string szKs = Kindersicherung.GetKinderSicherungSql(_db);
                if (szKs != null) szSql += " WHERE (" + (szKs.Trim().Length > 0 ? szKs : "1 = 0") + ")";
            }
            szSql += " ORDER BY F_GESEHEN, RANDOM() LIMIT :ANZAHL";
            try
            {
                UniCommand cmd = _db.CreateCommand();
                cmd.CommandText = szSql;
                cmd.Parameters.Add("ANZAHL", ANZAHL_VORSCHLAEGE);
                UniDataAdapter adapter = new UniDataAdapter();
                adapter.SelectCommand = cmd;
                DataSet dsVorschlag = new DataSet();
                adapter.Fill(dsVorschlag, "T_FILME");
                grdVorschlag.DataSource = dsVorschlag.Tables["T_FILME"].DefaultView;
                labInfo.Text = dsVorschlag.Tables["T_FILME"].Rows.Count > 0 ? "Diese Filme wurden bisher am seltensten gesehen:" : "Keine Filme vorhanden.";
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
                Procs.ShowFehlerMessage("Die Vorschläge konnten nicht gelesen werden.");
            }
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            FillVorschlaege();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
