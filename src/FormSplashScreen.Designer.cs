namespace Videola
{
    partial class FormSplashScreen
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
            this.picSplash = new DevExpress.XtraEditors.PictureEdit();
            this.labVersion = new DevExpress.XtraEditors.LabelControl();
            this.labStatus = new DevExpress.XtraEditors.LabelControl();
            this.labCopyright = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // picSplash
            // 
            this.picSplash.EditValue = global::Videola.Properties.Resources.splash_next;
            this.picSplash.Location = new System.Drawing.Point(12, 12);
            this.picSplash.Name = "picSplash";
            this.picSplash.Properties.AllowFocused = false;
            this.picSplash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSplash.Properties.ShowMenu = false;
            this.picSplash.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picSplash.Size = new System.Drawing.Size(470, 280);
            this.picSplash.TabIndex = 0;
            // 
            // labVersion
            // 
            this.labVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labVersion.Appearance.Options.UseFont = true;
            this.labVersion.Location = new System.Drawing.Point(12, 300);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(470, 18);
            this.labVersion.TabIndex = 1;
            // 
            // labStatus
            // 
            this.labStatus.Location = new System.Drawing.Point(12, 324);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(470, 16);
            this.labStatus.TabIndex = 2;
            this.labStatus.Text = "Programm wird gestartet...";
            // 
            // labCopyright
            // 
            this.labCopyright.Location = new System.Drawing.Point(12, 346);
            this.labCopyright.Name = "labCopyright";
            this.labCopyright.Size = new System.Drawing.Size(470, 16);
            this.labCopyright.TabIndex = 3;
            // 
            // FormSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(494, 374);
            this.ControlBox = false;
            this.Controls.Add(this.picSplash);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.labCopyright);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSplashScreen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Videola";
            ((System.ComponentModel.ISupportInitialize)(this.picSplash.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit picSplash;
        private DevExpress.XtraEditors.LabelControl labVersion;
        private DevExpress.XtraEditors.LabelControl labStatus;
        private DevExpress.XtraEditors.LabelControl labCopyright;
    }
}
