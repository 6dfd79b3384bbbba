namespace Videola
{
    partial class FormRegistrierung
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
            this.labName = new DevExpress.XtraEditors.LabelControl();
            this.inpName = new DevExpress.XtraEditors.TextEdit();
            this.labMail = new DevExpress.XtraEditors.LabelControl();
            this.inpMail = new DevExpress.XtraEditors.TextEdit();
            this.labKey = new DevExpress.XtraEditors.LabelControl();
            this.inpKey = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.inpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKey.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labInfo
            // 
            this.labInfo.Location = new System.Drawing.Point(12, 12);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(420, 16);
            this.labInfo.TabIndex = 0;
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(12, 44);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(90, 16);
            this.labName.TabIndex = 1;
            this.labName.Text = "Name:";
            // 
            // inpName
            // 
            this.inpName.Location = new System.Drawing.Point(110, 40);
            this.inpName.Name = "inpName";
            this.inpName.Size = new System.Drawing.Size(322, 22);
            this.inpName.TabIndex = 2;
            // 
            // labMail
            // 
            this.labMail.Location = new System.Drawing.Point(12, 76);
            this.labMail.Name = "labMail";
            this.labMail.Size = new System.Drawing.Size(90, 16);
            this.labMail.TabIndex = 3;
            this.labMail.Text = "E-Mail:";
            // 
            // inpMail
            // 
            this.inpMail.Location = new System.Drawing.Point(110, 72);
            this.inpMail.Name = "inpMail";
            this.inpMail.Size = new System.Drawing.Size(322, 22);
            this.inpMail.TabIndex = 4;
            // 
            // labKey
            // 
            this.labKey.Location = new System.Drawing.Point(12, 108);
            this.labKey.Name = "labKey";
            this.labKey.Size = new System.Drawing.Size(90, 16);
            this.labKey.TabIndex = 5;
            this.labKey.Text = "Schlüssel:";
            // 
            // inpKey
            // 
            this.inpKey.Location = new System.Drawing.Point(110, 104);
            this.inpKey.Name = "inpKey";
            this.inpKey.Size = new System.Drawing.Size(322, 22);
            this.inpKey.TabIndex = 6;
            // 
            // btnOk
            // 
            this.btnOk.ImageOptions.Image = global::Videola.Properties.Resources.btn_ok;
            this.btnOk.Location = new System.Drawing.Point(12, 146);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 32);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&Registrieren";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = global::Videola.Properties.Resources.btn_cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 32);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Abbruch";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormRegistrierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 190);
            this.ControlBox = false;
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.inpName);
            this.Controls.Add(this.labMail);
            this.Controls.Add(this.inpMail);
            this.Controls.Add(this.labKey);
            this.Controls.Add(this.inpKey);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegistrierung";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registrierung";
            ((System.ComponentModel.ISupportInitialize)(this.inpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKey.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labInfo;
        private DevExpress.XtraEditors.LabelControl labName;
        private DevExpress.XtraEditors.TextEdit inpName;
        private DevExpress.XtraEditors.LabelControl labMail;
        private DevExpress.XtraEditors.TextEdit inpMail;
        private DevExpress.XtraEditors.LabelControl labKey;
        private DevExpress.XtraEditors.TextEdit inpKey;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
