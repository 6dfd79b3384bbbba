/*
 * Asks for the password of the parental lock. bOk is true only when the dialog was closed with OK
 * and something was typed; szPasswort holds the text as typed. The caller checks it with
 * Kindersicherung.PasswordOk.
 */
using System;

namespace Videola
{
    public partial class FormPasswordBox : DevExpress.XtraEditors.XtraForm
    {
        public bool bOk = false;
        public string szPasswort = "";

        public FormPasswordBox()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            szPasswort = inpPasswort.Text;
            bOk = szPasswort.Length > 0;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bOk = false;
            Close();
        }
    }
}
