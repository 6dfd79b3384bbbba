namespace Videola
{
    partial class FormVorgabeWork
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVorgabeWork));
            this.inpKennung = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.inpText = new DevExpress.XtraEditors.TextEdit();
            this.panBild = new DevExpress.XtraEditors.PanelControl();
            this.labAuflösung = new DevExpress.XtraEditors.LabelControl();
            this.pic2D3D = new System.Windows.Forms.PictureBox();
            this.picTonformat = new System.Windows.Forms.PictureBox();
            this.picAufloesung = new System.Windows.Forms.PictureBox();
            this.picGenreMedium = new System.Windows.Forms.PictureBox();
            this.labDel = new DevExpress.XtraEditors.LabelControl();
            this.labAdd = new DevExpress.XtraEditors.LabelControl();
            this.picFSK = new System.Windows.Forms.PictureBox();
            this.btnDelete = new DevExpress.XtraEditors.PictureEdit();
            this.btnAdd = new DevExpress.XtraEditors.PictureEdit();
            this.picBewertung = new System.Windows.Forms.PictureBox();
            this.picFlag = new System.Windows.Forms.PictureBox();
            this.panButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBild = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcKennung = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dlgImages = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.inpKennung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inpText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBild)).BeginInit();
            this.panBild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2D3D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTonformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAufloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGenreMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBewertung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panButtons)).BeginInit();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcKennung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // inpKennung
            // 
            this.inpKennung.Location = new System.Drawing.Point(89, 56);
            this.inpKennung.Name = "inpKennung";
            this.inpKennung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.inpKennung.Size = new System.Drawing.Size(466, 22);
            this.inpKennung.StyleController = this.layoutControl1;
            this.inpKennung.TabIndex = 1;
            this.inpKennung.ToolTip = "Eingabe des Länderkennzeichen (Bis zu drei Buchstaben)";
            this.inpKennung.ToolTipController = this.defaultToolTipController.DefaultController;
            this.inpKennung.EditValueChanged += new System.EventHandler(this.inpKennung_EditValueChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.inpText);
            this.layoutControl1.Controls.Add(this.inpKennung);
            this.layoutControl1.Controls.Add(this.panBild);
            this.layoutControl1.Controls.Add(this.panButtons);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(567, 237);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // inpText
            // 
            this.inpText.Location = new System.Drawing.Point(89, 21);
            this.inpText.Name = "inpText";
            this.inpText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.inpText.Size = new System.Drawing.Size(466, 22);
            this.inpText.StyleController = this.layoutControl1;
            this.inpText.TabIndex = 0;
            this.inpText.ToolTipController = this.defaultToolTipController.DefaultController;
            this.inpText.EditValueChanged += new System.EventHandler(this.inpText_EditValueChanged);
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.AutoPopDelay = 10000;
            this.defaultToolTipController.DefaultController.Rounded = true;
            this.defaultToolTipController.DefaultController.ShowBeak = true;
            // 
            // panBild
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panBild, DevExpress.Utils.DefaultBoolean.Default);
            this.panBild.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panBild.Appearance.Options.UseBackColor = true;
            this.panBild.Controls.Add(this.labAuflösung);
            this.panBild.Controls.Add(this.pic2D3D);
            this.panBild.Controls.Add(this.picTonformat);
            this.panBild.Controls.Add(this.picAufloesung);
            this.panBild.Controls.Add(this.picGenreMedium);
            this.panBild.Controls.Add(this.labDel);
            this.panBild.Controls.Add(this.labAdd);
            this.panBild.Controls.Add(this.picFSK);
            this.panBild.Controls.Add(this.btnDelete);
            this.panBild.Controls.Add(this.btnAdd);
            this.panBild.Controls.Add(this.picBewertung);
            this.panBild.Controls.Add(this.picFlag);
            this.panBild.Location = new System.Drawing.Point(89, 91);
            this.panBild.Name = "panBild";
            this.panBild.Size = new System.Drawing.Size(466, 75);
            this.panBild.TabIndex = 3;
            // 
            // labAuflösung
            // 
            this.labAuflösung.Location = new System.Drawing.Point(5, 51);
            this.labAuflösung.Name = "labAuflösung";
            this.labAuflösung.Size = new System.Drawing.Size(62, 13);
            this.labAuflösung.TabIndex = 11;
            this.labAuflösung.Text = "labAuflösung";
            // 
            // pic2D3D
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pic2D3D, DevExpress.Utils.DefaultBoolean.Default);
            this.pic2D3D.Location = new System.Drawing.Point(3, 2);
            this.pic2D3D.Name = "pic2D3D";
            this.pic2D3D.Size = new System.Drawing.Size(40, 32);
            this.pic2D3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic2D3D.TabIndex = 10;
            this.pic2D3D.TabStop = false;
            // 
            // picTonformat
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.picTonformat, DevExpress.Utils.DefaultBoolean.Default);
            this.picTonformat.Location = new System.Drawing.Point(3, 2);
            this.picTonformat.Name = "picTonformat";
            this.picTonformat.Size = new System.Drawing.Size(52, 22);
            this.picTonformat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTonformat.TabIndex = 9;
            this.picTonformat.TabStop = false;
            // 
            // picAufloesung
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.picAufloesung, DevExpress.Utils.DefaultBoolean.Default);
            this.picAufloesung.Location = new System.Drawing.Point(3, 2);
            this.picAufloesung.Name = "picAufloesung";
            this.picAufloesung.Size = new System.Drawing.Size(44, 40);
            this.picAufloesung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAufloesung.TabIndex = 8;
            this.picAufloesung.TabStop = false;
            // 
            // picGenreMedium
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.picGenreMedium, DevExpress.Utils.DefaultBoolean.Default);
            this.picGenreMedium.Location = new System.Drawing.Point(3, 3);
            this.picGenreMedium.Name = "picGenreMedium";
            this.picGenreMedium.Size = new System.Drawing.Size(40, 40);
            this.picGenreMedium.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGenreMedium.TabIndex = 7;
            this.picGenreMedium.TabStop = false;
            // 
            // labDel
            // 
            this.labDel.Location = new System.Drawing.Point(226, 10);
            this.labDel.Name = "labDel";
            this.labDel.Size = new System.Drawing.Size(48, 13);
            this.labDel.TabIndex = 6;
            this.labDel.Text = "Entfernen";
            // 
            // labAdd
            // 
            this.labAdd.Location = new System.Drawing.Point(122, 10);
            this.labAdd.Name = "labAdd";
            this.labAdd.Size = new System.Drawing.Size(54, 13);
            this.labAdd.TabIndex = 5;
            this.labAdd.Text = "Hinzufügen";
            // 
            // picFSK
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.picFSK, DevExpress.Utils.DefaultBoolean.Default);
            this.picFSK.Location = new System.Drawing.Point(3, 2);
            this.picFSK.Name = "picFSK";
            this.picFSK.Size = new System.Drawing.Size(34, 34);
            this.picFSK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFSK.TabIndex = 4;
            this.picFSK.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.EditValue = global::Videola.Properties.Resources.btn_remove;
            this.btnDelete.Location = new System.Drawing.Point(193, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Properties.Appearance.Options.UseBackColor = true;
            this.btnDelete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Size = new System.Drawing.Size(27, 27);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.ToolTip = "Entfernen des angezeigten Bildes";
            this.btnDelete.ToolTipController = this.defaultToolTipController.DefaultController;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.EditValue = global::Videola.Properties.Resources.btn_add;
            this.btnAdd.Location = new System.Drawing.Point(91, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Properties.Appearance.Options.UseBackColor = true;
            this.btnAdd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAdd.Size = new System.Drawing.Size(27, 27);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.ToolTip = "Laden eines Bildes von einem Speichermedium";
            this.btnAdd.ToolTipController = this.defaultToolTipController.DefaultController;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // picBewertung
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.picBewertung, DevExpress.Utils.DefaultBoolean.Default);
            this.picBewertung.Location = new System.Drawing.Point(3, 3);
            this.picBewertung.Name = "picBewertung";
            this.picBewertung.Size = new System.Drawing.Size(25, 25);
            this.picBewertung.TabIndex = 3;
            this.picBewertung.TabStop = false;
            // 
            // picFlag
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.picFlag, DevExpress.Utils.DefaultBoolean.Default);
            this.picFlag.Location = new System.Drawing.Point(3, 5);
            this.picFlag.Name = "picFlag";
            this.picFlag.Size = new System.Drawing.Size(30, 20);
            this.picFlag.TabIndex = 0;
            this.picFlag.TabStop = false;
            // 
            // panButtons
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panButtons, DevExpress.Utils.DefaultBoolean.Default);
            this.panButtons.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panButtons.Appearance.ForeColor = System.Drawing.Color.Black;
            this.panButtons.Appearance.Options.UseBackColor = true;
            this.panButtons.Appearance.Options.UseForeColor = true;
            this.panButtons.Controls.Add(this.btnCancel);
            this.panButtons.Controls.Add(this.btnSave);
            this.panButtons.Location = new System.Drawing.Point(10, 177);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(547, 50);
            this.panButtons.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = global::Videola.Properties.Resources.btn_cancel;
            this.btnCancel.Location = new System.Drawing.Point(428, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 32);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Abbruch";
            this.btnCancel.ToolTip = "Eingabe abbrechen";
            this.btnCancel.ToolTipController = this.defaultToolTipController.DefaultController;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.ImageOptions.Image = global::Videola.Properties.Resources.btn_save;
            this.btnSave.Location = new System.Drawing.Point(12, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 32);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Speichern";
            this.btnSave.ToolTip = "Speichern des Vorgabewertes";
            this.btnSave.ToolTipController = this.defaultToolTipController.DefaultController;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowCustomizeChildren = false;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemText,
            this.lcBild,
            this.lcKennung,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.emptySpaceItem7});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(567, 237);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemText
            // 
            this.layoutControlItemText.AllowHotTrack = false;
            this.layoutControlItemText.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItemText.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemText.Control = this.inpText;
            this.layoutControlItemText.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemText.Location = new System.Drawing.Point(10, 9);
            this.layoutControlItemText.Name = "layoutControlItemText";
            this.layoutControlItemText.Size = new System.Drawing.Size(537, 26);
            this.layoutControlItemText.Text = "  Text:  ";
            this.layoutControlItemText.TextSize = new System.Drawing.Size(64, 13);
            // 
            // lcBild
            // 
            this.lcBild.AllowHotTrack = false;
            this.lcBild.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcBild.AppearanceItemCaption.Options.UseFont = true;
            this.lcBild.Control = this.panBild;
            this.lcBild.CustomizationFormText = "lcBild";
            this.lcBild.Location = new System.Drawing.Point(10, 79);
            this.lcBild.MinSize = new System.Drawing.Size(216, 24);
            this.lcBild.Name = "lcBild";
            this.lcBild.Size = new System.Drawing.Size(537, 79);
            this.lcBild.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcBild.Text = "  Bild:  ";
            this.lcBild.TextSize = new System.Drawing.Size(64, 13);
            // 
            // lcKennung
            // 
            this.lcKennung.AllowHotTrack = false;
            this.lcKennung.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcKennung.AppearanceItemCaption.Options.UseFont = true;
            this.lcKennung.Control = this.inpKennung;
            this.lcKennung.CustomizationFormText = "lcKennung";
            this.lcKennung.Location = new System.Drawing.Point(10, 44);
            this.lcKennung.Name = "lcKennung";
            this.lcKennung.Size = new System.Drawing.Size(537, 26);
            this.lcKennung.Text = "  Kennung:  ";
            this.lcKennung.TextSize = new System.Drawing.Size(64, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(10, 70);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(508, 9);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(508, 9);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(537, 9);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(10, 35);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(508, 9);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(508, 9);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(537, 9);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 9);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 149);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 158);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(508, 9);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(508, 9);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(547, 9);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AllowHotTrack = false;
            this.layoutControlItem4.Control = this.panButtons;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(110, 50);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(547, 50);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(508, 9);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(508, 9);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(547, 9);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FormVorgabeWork
            // 
            this.defaultToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(567, 237);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormVorgabeWork.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVorgabeWork";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmVorgabeWork";
            this.Activated += new System.EventHandler(this.frmVorgabeWork_Activated);
            this.Load += new System.EventHandler(this.frmVorgabeWork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.inpKennung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inpText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBild)).EndInit();
            this.panBild.ResumeLayout(false);
            this.panBild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2D3D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTonformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAufloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGenreMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBewertung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panButtons)).EndInit();
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcKennung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panButtons;
        private DevExpress.XtraEditors.PanelControl panBild;
        private System.Windows.Forms.PictureBox picFlag;
        private System.Windows.Forms.PictureBox picBewertung;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit inpText;
        private DevExpress.XtraEditors.TextEdit inpKennung;
        private DevExpress.XtraEditors.PictureEdit btnAdd;
        private DevExpress.XtraEditors.PictureEdit btnDelete;
        private System.Windows.Forms.OpenFileDialog dlgImages;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemText;
        private DevExpress.XtraLayout.LayoutControlItem lcBild;
        private DevExpress.XtraLayout.LayoutControlItem lcKennung;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private System.Windows.Forms.PictureBox picFSK;
        private DevExpress.XtraEditors.LabelControl labDel;
        private DevExpress.XtraEditors.LabelControl labAdd;
        private System.Windows.Forms.PictureBox picTonformat;
        private System.Windows.Forms.PictureBox picAufloesung;
        private System.Windows.Forms.PictureBox picGenreMedium;
        private System.Windows.Forms.PictureBox pic2D3D;
        private DevExpress.XtraEditors.LabelControl labAuflösung;
    }
}
