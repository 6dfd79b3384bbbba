namespace Videola
{
    partial class FormUpdateInfo
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.labInfo = new DevExpress.XtraEditors.LabelControl();
            this.labVersion = new DevExpress.XtraEditors.LabelControl();
            this.labText = new DevExpress.XtraEditors.LabelControl();
            this.lnkDownload = new System.Windows.Forms.LinkLabel();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labInfo
            // 
            this.labInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labInfo.Appearance.Options.UseFont = true;
            this.labInfo.Location = new System.Drawing.Point(12, 12);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(420, 20);
            this.labInfo.TabIndex = 0;
            // 
            // labVersion
            // 
            this.labVersion.Location = new System.Drawing.Point(12, 40);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(420, 16);
            this.labVersion.TabIndex = 1;
            // 
            // labText
            // 
            this.labText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labText.Location = new System.Drawing.Point(12, 64);
            this.labText.Name = "labText";
            this.labText.Size = new System.Drawing.Size(420, 110);
            this.labText.TabIndex = 2;
            // 
            // lnkDownload
            // 
            this.lnkDownload.Location = new System.Drawing.Point(12, 184);
            this.lnkDownload.Name = "lnkDownload";
            this.lnkDownload.Size = new System.Drawing.Size(300, 32);
            this.lnkDownload.TabIndex = 3;
            this.lnkDownload.TabStop = true;
            this.lnkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownload_LinkClicked);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.ImageOptions.Image = global::Videola.Properties.Resources.btn_ok;
            this.btnOk.Location = new System.Drawing.Point(328, 184);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 32);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormUpdateInfo
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(444, 228);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labText);
            this.Controls.Add(this.lnkDownload);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labInfo;
        private DevExpress.XtraEditors.LabelControl labVersion;
        private DevExpress.XtraEditors.LabelControl labText;
        private System.Windows.Forms.LinkLabel lnkDownload;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
