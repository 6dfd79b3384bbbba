/*
 * Direct jump dialog of FormDetails. The caller reads bExact, szFilmTitel, iLagerOrt and iKopie
 * after it closes, without asking which button closed it; so only OK fills them, and after a
 * cancel they stay empty and no search is made.
 */
using System;

namespace Videola
{
    public partial class FormGoto : DevExpress.XtraEditors.XtraForm
    {
        public bool bExact = false;
        public string szFilmTitel = "";
        public int iLagerOrt = 0;
        public int iKopie = 0;

        public FormGoto()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            szFilmTitel = inpFilmTitel.Text ?? "";
            bExact = chkExact.Checked;
            iLagerOrt = Convert.ToInt32(inpLagerOrt.Value);
            iKopie = Convert.ToInt32(inpKopie.Value);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
