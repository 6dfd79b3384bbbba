namespace Videola
{
    partial class FormCover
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
            this.labCover = new DevExpress.XtraEditors.LabelControl();
            this.rbStandard = new System.Windows.Forms.RadioButton();
            this.rbSbjVorne = new System.Windows.Forms.RadioButton();
            this.rbSbjHinten = new System.Windows.Forms.RadioButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labCover
            // 
            this.labCover.Location = new System.Drawing.Point(12, 14);
            this.labCover.Name = "labCover";
            this.labCover.Size = new System.Drawing.Size(260, 16);
            this.labCover.TabIndex = 0;
            this.labCover.Text = "Welches Cover soll gedruckt werden?";
            // 
            // rbStandard
            // 
            this.rbStandard.Checked = true;
            this.rbStandard.Location = new System.Drawing.Point(24, 40);
            this.rbStandard.Name = "rbStandard";
            this.rbStandard.Size = new System.Drawing.Size(300, 22);
            this.rbStandard.TabIndex = 1;
            this.rbStandard.TabStop = true;
            this.rbStandard.Text = "Standard-Hülle (Querformat)";
            // 
            // rbSbjVorne
            // 
            this.rbSbjVorne.Location = new System.Drawing.Point(24, 66);
            this.rbSbjVorne.Name = "rbSbjVorne";
            this.rbSbjVorne.Size = new System.Drawing.Size(300, 22);
            this.rbSbjVorne.TabIndex = 2;
            this.rbSbjVorne.Text = "Steelbook Vorderseite (Querformat)";
            // 
            // rbSbjHinten
            // 
            this.rbSbjHinten.Location = new System.Drawing.Point(24, 92);
            this.rbSbjHinten.Name = "rbSbjHinten";
            this.rbSbjHinten.Size = new System.Drawing.Size(300, 22);
            this.rbSbjHinten.TabIndex = 3;
            this.rbSbjHinten.Text = "Steelbook Rückseite (Hochformat)";
            // 
            // btnOk
            // 
            this.btnOk.ImageOptions.Image = global::Videola.Properties.Resources.btn_ok;
            this.btnOk.Location = new System.Drawing.Point(12, 128);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 32);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "&Vorschau";
            this.btnOk.ToolTip = "Cover des aktuellen Films erstellen";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = global::Videola.Properties.Resources.btn_cancel;
            this.btnCancel.Location = new System.Drawing.Point(228, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 32);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Abbruch";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormCover
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 172);
            this.ControlBox = false;
            this.Controls.Add(this.labCover);
            this.Controls.Add(this.rbStandard);
            this.Controls.Add(this.rbSbjVorne);
            this.Controls.Add(this.rbSbjHinten);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCover";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cover";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labCover;
        private System.Windows.Forms.RadioButton rbStandard;
        private System.Windows.Forms.RadioButton rbSbjVorne;
        private System.Windows.Forms.RadioButton rbSbjHinten;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
