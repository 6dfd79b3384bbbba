/*
 * Result of the update check (FormMain). With bUpdate a newer version is offered: both versions,
 * the text of the update file and a link that opens the download address. Without bUpdate it only
 * says that the installed version is the newest.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Videola
{
    public partial class FormUpdateInfo : DevExpress.XtraEditors.XtraForm
    {
        private readonly string _szUrl;

        public FormUpdateInfo(bool bUpdate, string szAktVersion, string szNeueVersion, string szText, string szUrl)
        {
            InitializeComponent();
            _szUrl = szUrl ?? "";
            labInfo.Text = bUpdate ? "Eine neue Version von " + Consts.SZ_APP_NAME + " ist verfügbar." : "Keine neue Version verfügbar.";
            labVersion.Text = "Installierte Version: " + szAktVersion + "     Aktuelle Version: " + szNeueVersion;
            labText.Text = szText ?? "";
            lnkDownload.Text = _szUrl;
            lnkDownload.Visible = bUpdate && _szUrl.Length > 0;
        }

        private void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(_szUrl);
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog(ex);
                Procs.ShowFehlerMessage("Die Download-Seite konnte nicht geöffnet werden:\n" + _szUrl);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
