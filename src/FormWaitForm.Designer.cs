namespace Videola
{
    partial class FormWaitForm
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
            this.labCaption = new DevExpress.XtraEditors.LabelControl();
            this.labDescription = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labCaption
            // 
            this.labCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labCaption.Appearance.Options.UseFont = true;
            this.labCaption.Location = new System.Drawing.Point(12, 12);
            this.labCaption.Name = "labCaption";
            this.labCaption.Size = new System.Drawing.Size(296, 20);
            this.labCaption.TabIndex = 0;
            this.labCaption.Text = "Bitte warten";
            // 
            // labDescription
            // 
            this.labDescription.Location = new System.Drawing.Point(12, 38);
            this.labDescription.Name = "labDescription";
            this.labDescription.Size = new System.Drawing.Size(296, 16);
            this.labDescription.TabIndex = 1;
            this.labDescription.Text = "Daten werden geladen...";
            // 
            // progressBar
            // 
            this.progressBar.EditValue = 0;
            this.progressBar.Location = new System.Drawing.Point(12, 62);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.ShowTitle = false;
            this.progressBar.Properties.Stopped = false;
            this.progressBar.Size = new System.Drawing.Size(296, 18);
            this.progressBar.TabIndex = 2;
            // 
            // FormWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(320, 92);
            this.ControlBox = false;
            this.Controls.Add(this.labCaption);
            this.Controls.Add(this.labDescription);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormWaitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Videola";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labCaption;
        private DevExpress.XtraEditors.LabelControl labDescription;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
    }
}
