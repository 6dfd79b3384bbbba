/*
 * Registration dialog (Registrierung.Dwr): takes name, e-mail and licence key as typed and hands
 * them to Registrierung.cel, which checks and installs the licence. bValid is only what that check
 * returns; the dialog itself accepts no key.
 */
using System;

namespace Videola
{
    public partial class FormRegistrierung : DevExpress.XtraEditors.XtraForm
    {
        public bool bValid = false;

        public FormRegistrierung(string szProdukt, string szWeb)
        {
            InitializeComponent();
            this.Text = "Registrierung " + szProdukt;
            labInfo.Text = "Einen Lizenzschlüssel für " + szProdukt + " erhalten Sie unter " + szWeb + ".";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Bei einem ungültigen Schlüssel meldet cel den Fehler, und der Dialog bleibt offen.
            bValid = Registrierung.cel(inpKey.Text.Trim(), inpName.Text.Trim(), inpMail.Text.Trim());
            if (bValid) Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
