/*
 * Sets a new password for the parental lock (FormOptionen, activate). The password is typed twice;
 * OK closes the dialog only when both entries are equal and not empty. bOk is then true and
 * szPasswort holds the trimmed password; the age comes from the list in FormOptionen.
 */
using System;

namespace Videola
{
    public partial class FormSetPasswordBox : DevExpress.XtraEditors.XtraForm
    {
        public bool bOk = false;
        public string szPasswort = "";

        public FormSetPasswordBox()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Gespeichert wird das Passwort getrimmt, darum wird es auch so verglichen.
            string szNeu = inpPasswort.Text.Trim();
            if (szNeu.Length < 1)
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_PASSWORDNEED);
                return;
            }
            if (szNeu != inpPasswort2.Text.Trim())
            {
                Procs.ShowFehlerMessage("Die beiden Passwörter stimmen nicht überein.");
                return;
            }
            szPasswort = szNeu;
            bOk = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bOk = false;
            Close();
        }
    }
}
