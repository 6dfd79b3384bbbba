namespace Videola
{
    partial class FormFilmVorschlag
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
            this.grdVorschlag = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.F_FILMTITEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_JAHR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_BOX_NR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_KOPIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.F_GESEHEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNeu = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdVorschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // labInfo
            // 
            this.labInfo.Location = new System.Drawing.Point(12, 12);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(560, 16);
            this.labInfo.TabIndex = 0;
            // 
            // grdVorschlag
            // 
            this.grdVorschlag.Location = new System.Drawing.Point(12, 36);
            this.grdVorschlag.MainView = this.gridView;
            this.grdVorschlag.Name = "grdVorschlag";
            this.grdVorschlag.Size = new System.Drawing.Size(560, 240);
            this.grdVorschlag.TabIndex = 1;
            this.grdVorschlag.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.F_FILMTITEL,
            this.F_JAHR,
            this.F_BOX_NR,
            this.F_KOPIE,
            this.F_GESEHEN});
            this.gridView.GridControl = this.grdVorschlag;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // F_FILMTITEL
            // 
            this.F_FILMTITEL.Caption = "Filmtitel";
            this.F_FILMTITEL.FieldName = "F_FILMTITEL";
            this.F_FILMTITEL.Name = "F_FILMTITEL";
            this.F_FILMTITEL.Visible = true;
            this.F_FILMTITEL.VisibleIndex = 0;
            this.F_FILMTITEL.Width = 280;
            // 
            // F_JAHR
            // 
            this.F_JAHR.Caption = "Jahr";
            this.F_JAHR.FieldName = "F_JAHR";
            this.F_JAHR.Name = "F_JAHR";
            this.F_JAHR.Visible = true;
            this.F_JAHR.VisibleIndex = 1;
            this.F_JAHR.Width = 60;
            // 
            // F_BOX_NR
            // 
            this.F_BOX_NR.Caption = "Box-Nr.";
            this.F_BOX_NR.FieldName = "F_BOX_NR";
            this.F_BOX_NR.Name = "F_BOX_NR";
            this.F_BOX_NR.Visible = true;
            this.F_BOX_NR.VisibleIndex = 2;
            this.F_BOX_NR.Width = 70;
            // 
            // F_KOPIE
            // 
            this.F_KOPIE.Caption = "Kopie";
            this.F_KOPIE.FieldName = "F_KOPIE";
            this.F_KOPIE.Name = "F_KOPIE";
            this.F_KOPIE.Visible = true;
            this.F_KOPIE.VisibleIndex = 3;
            this.F_KOPIE.Width = 60;
            // 
            // F_GESEHEN
            // 
            this.F_GESEHEN.Caption = "Gesehen";
            this.F_GESEHEN.FieldName = "F_GESEHEN";
            this.F_GESEHEN.Name = "F_GESEHEN";
            this.F_GESEHEN.Visible = true;
            this.F_GESEHEN.VisibleIndex = 4;
            this.F_GESEHEN.Width = 70;
            // 
            // btnNeu
            // 
            this.btnNeu.ImageOptions.Image = global::Videola.Properties.Resources.btn_suchen;
            this.btnNeu.Location = new System.Drawing.Point(12, 288);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(150, 32);
            this.btnNeu.TabIndex = 2;
            this.btnNeu.Text = "&Neue Vorschläge";
            this.btnNeu.ToolTip = "Andere Filme vorschlagen";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ImageOptions.Image = global::Videola.Properties.Resources.btn_close;
            this.btnClose.Location = new System.Drawing.Point(468, 288);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 32);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Schließen";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormFilmVorschlag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(584, 332);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.grdVorschlag);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFilmVorschlag";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Film Vorschlag";
            this.Load += new System.EventHandler(this.FormFilmVorschlag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdVorschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labInfo;
        private DevExpress.XtraGrid.GridControl grdVorschlag;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn F_FILMTITEL;
        private DevExpress.XtraGrid.Columns.GridColumn F_JAHR;
        private DevExpress.XtraGrid.Columns.GridColumn F_BOX_NR;
        private DevExpress.XtraGrid.Columns.GridColumn F_KOPIE;
        private DevExpress.XtraGrid.Columns.GridColumn F_GESEHEN;
        private DevExpress.XtraEditors.SimpleButton btnNeu;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
