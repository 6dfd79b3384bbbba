/*
 * Modal information box of the program (Procs.ShowMessageBox): shows one message with an OK
 * button.
 */
using System;

namespace Videola
{
    public partial class FormMessageBox : DevExpress.XtraEditors.XtraForm
    {
        public FormMessageBox(string szMessage)
        {
            InitializeComponent();
            labMessage.Text = szMessage;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
