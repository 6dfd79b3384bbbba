namespace Videola
{
    partial class FormGoto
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
            this.labFilmTitel = new DevExpress.XtraEditors.LabelControl();
            this.inpFilmTitel = new DevExpress.XtraEditors.TextEdit();
            this.chkExact = new DevExpress.XtraEditors.CheckEdit();
            this.labLagerOrt = new DevExpress.XtraEditors.LabelControl();
            this.inpLagerOrt = new DevExpress.XtraEditors.SpinEdit();
            this.labKopie = new DevExpress.XtraEditors.LabelControl();
            this.inpKopie = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.inpFilmTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLagerOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKopie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labFilmTitel
            // 
            this.labFilmTitel.Location = new System.Drawing.Point(12, 16);
            this.labFilmTitel.Name = "labFilmTitel";
            this.labFilmTitel.Size = new System.Drawing.Size(90, 16);
            this.labFilmTitel.TabIndex = 0;
            this.labFilmTitel.Text = "Filmtitel:";
            // 
            // inpFilmTitel
            // 
            this.inpFilmTitel.Location = new System.Drawing.Point(110, 12);
            this.inpFilmTitel.Name = "inpFilmTitel";
            this.inpFilmTitel.Size = new System.Drawing.Size(250, 22);
            this.inpFilmTitel.TabIndex = 1;
            this.inpFilmTitel.ToolTip = "Teil des Filmtitels";
            // 
            // chkExact
            // 
            this.chkExact.Location = new System.Drawing.Point(110, 42);
            this.chkExact.Name = "chkExact";
            this.chkExact.Properties.Caption = "Titel exakt suchen";
            this.chkExact.Size = new System.Drawing.Size(250, 20);
            this.chkExact.TabIndex = 2;
            // 
            // labLagerOrt
            // 
            this.labLagerOrt.Location = new System.Drawing.Point(12, 80);
            this.labLagerOrt.Name = "labLagerOrt";
            this.labLagerOrt.Size = new System.Drawing.Size(90, 16);
            this.labLagerOrt.TabIndex = 3;
            this.labLagerOrt.Text = "Box-Nr.:";
            // 
            // inpLagerOrt
            // 
            this.inpLagerOrt.EditValue = 0;
            this.inpLagerOrt.Location = new System.Drawing.Point(110, 76);
            this.inpLagerOrt.Name = "inpLagerOrt";
            this.inpLagerOrt.Properties.IsFloatValue = false;
            this.inpLagerOrt.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            this.inpLagerOrt.Size = new System.Drawing.Size(100, 22);
            this.inpLagerOrt.TabIndex = 4;
            this.inpLagerOrt.ToolTip = "Box-Nummer (Lagerort), 0 = nicht suchen";
            // 
            // labKopie
            // 
            this.labKopie.Location = new System.Drawing.Point(12, 112);
            this.labKopie.Name = "labKopie";
            this.labKopie.Size = new System.Drawing.Size(90, 16);
            this.labKopie.TabIndex = 5;
            this.labKopie.Text = "Kopie-Nr.:";
            // 
            // inpKopie
            // 
            this.inpKopie.EditValue = 0;
            this.inpKopie.Location = new System.Drawing.Point(110, 108);
            this.inpKopie.Name = "inpKopie";
            this.inpKopie.Properties.IsFloatValue = false;
            this.inpKopie.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            this.inpKopie.Size = new System.Drawing.Size(100, 22);
            this.inpKopie.TabIndex = 6;
            this.inpKopie.ToolTip = "Kopie-Nummer, 0 = nicht suchen";
            // 
            // btnOk
            // 
            this.btnOk.ImageOptions.Image = global::Videola.Properties.Resources.btn_ok;
            this.btnOk.Location = new System.Drawing.Point(12, 148);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 32);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&OK";
            this.btnOk.ToolTip = "Film suchen und anzeigen";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = global::Videola.Properties.Resources.btn_cancel;
            this.btnCancel.Location = new System.Drawing.Point(256, 148);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 32);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Abbruch";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormGoto
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 192);
            this.ControlBox = false;
            this.Controls.Add(this.labFilmTitel);
            this.Controls.Add(this.inpFilmTitel);
            this.Controls.Add(this.chkExact);
            this.Controls.Add(this.labLagerOrt);
            this.Controls.Add(this.inpLagerOrt);
            this.Controls.Add(this.labKopie);
            this.Controls.Add(this.inpKopie);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoto";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Direktsprung";
            ((System.ComponentModel.ISupportInitialize)(this.inpFilmTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpLagerOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inpKopie.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labFilmTitel;
        private DevExpress.XtraEditors.TextEdit inpFilmTitel;
        private DevExpress.XtraEditors.CheckEdit chkExact;
        private DevExpress.XtraEditors.LabelControl labLagerOrt;
        private DevExpress.XtraEditors.SpinEdit inpLagerOrt;
        private DevExpress.XtraEditors.LabelControl labKopie;
        private DevExpress.XtraEditors.SpinEdit inpKopie;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
