using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Videola.Properties;

namespace Videola
{
    /// <summary>
    /// Über gui der Anwendung.
    /// </summary>
    public class FormAbout : XtraForm
    {
        #region Data members

        private IContainer components;
        private Label labAbout;
        private Label labVersion;
        private SimpleButton btnOK;
        private HyperLinkEdit hlVideola;
        private PictureEdit pictureEdit2;

        #endregion

        #region Operations

        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            // The region is computed from Width and Height, so it has to run in Load, once the
            // form's size from InitializeComponent is final.
            SetRoundedRegion(15);

            this.Text = string.Format("{0}{1}", "Über ", Consts.SZ_APP_NAME);
            // The fourth placeholder gets an empty string, so nothing follows the third version
            // number.
            labVersion.Text = string.Format("Version: {0}.{1}.{2}{3}   Build: {4} ({5})", VersionInformationen.RMJ, VersionInformationen.RMM, VersionInformationen.RUP, VersionInformationen.RMU, VersionInformationen.BUILD, VersionInformationen.VER_DATUM);
            labAbout.Text = string.Format("Copyright © {0} calviTec. {1}", VersionInformationen.COPY_RIGHT, Resources.TEXT_COPYRIGHT);
        }

        /// <summary>
        /// Traces the outline clockwise from the top-left, alternating straight edges with
        /// quarter-arcs inside radius-by-radius corner boxes. With 15, each corner outside its
        /// 15x15 arc is cut away.
        /// </summary>
        private void SetRoundedRegion(int radius)
        {
            var path = new GraphicsPath();
            path.AddLine(radius, 0, Width - radius, 0);
            // Top-right corner: for example, at Width 516 and radius 15, the arc box spans x 501
            // to 516, and the sweep from -90 to 0 degrees bends the top edge down into the right
            // edge.
            path.AddArc(Width - radius, 0, radius, radius, -90, 90);
            path.AddLine(Width, radius, Width, Height - radius);
            path.AddArc(Width - radius, Height - radius, radius, radius, 0, 90);
            path.AddLine(Width - radius, Height, radius, Height);
            path.AddArc(0, Height - radius, radius, radius, 90, 90);
            path.AddLine(0, Height - radius, 0, radius);
            path.AddArc(0, 0, radius, radius, 180, 90);
            var oldRegion = Region;
            Region = new Region(path);
            // The Region is built from the path's outline, so the path can be released once the
            // Region exists.
            path.Dispose();
            // The old region is released only after the new one is assigned, so the form never
            // refers to a disposed region.
            if (oldRegion != null)
            {
                oldRegion.Dispose();
            }
        }

        /// <summary>
        /// There is no control box or border, so this Click handler is the only way the shown code
        /// closes the window.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout defer updates while properties are set. EndInit and
        /// ResumeLayout apply them together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            labAbout = new Label();
            labVersion = new Label();
            hlVideola = new HyperLinkEdit();
            btnOK = new SimpleButton();
            pictureEdit2 = new PictureEdit();
            ((ISupportInitialize) hlVideola.Properties).BeginInit();
            ((ISupportInitialize) pictureEdit2.Properties).BeginInit();
            SuspendLayout();
            labAbout.BackColor = Color.Transparent;
            labAbout.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labAbout.ForeColor = Color.Black;
            labAbout.Location = new Point(36, 325);
            labAbout.Name = "labAbout";
            labAbout.Size = new Size(456, 21);
            labAbout.TabIndex = 16;
            labAbout.TextAlign = ContentAlignment.MiddleCenter;
            labVersion.BackColor = Color.Transparent;
            labVersion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labVersion.ForeColor = Color.Black;
            labVersion.Location = new Point(35, 306);
            labVersion.Name = "labVersion";
            labVersion.Size = new Size(456, 19);
            labVersion.TabIndex = 14;
            labVersion.TextAlign = ContentAlignment.MiddleCenter;
            hlVideola.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            hlVideola.EditValue = "www.calvitec.de";
            hlVideola.Location = new Point(21, 370);
            hlVideola.Name = "hlVideola";
            hlVideola.Properties.Appearance.BackColor = Color.Transparent;
            hlVideola.Properties.Appearance.Options.UseBackColor = true;
            hlVideola.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            hlVideola.Properties.Image = Resources.calvitec;
            hlVideola.Properties.LinkColor = Color.Transparent;
            hlVideola.Size = new Size(349, 36);
            hlVideola.TabIndex = 19;
            hlVideola.ToolTip = "Aufruf der Videola Website";
            btnOK.ImageOptions.Image = Resources.btn_ok;
            btnOK.Location = new Point(399, 375);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(92, 31);
            btnOK.TabIndex = 18;
            btnOK.Text = "OK";
            btnOK.ToolTip = "Fenster schliessen.";
            btnOK.Click += new EventHandler(btnOK_Click);
            pictureEdit2.EditValue = Resources.splash_next;
            pictureEdit2.Location = new Point(21, 12);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.AllowFocused = false;
            pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit2.Properties.ShowMenu = false;
            pictureEdit2.Size = new Size(470, 280);
            pictureEdit2.TabIndex = 20;
            Appearance.BackColor = SystemColors.GrayText;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(516, 418);
            ControlBox = false;
            Controls.Add(pictureEdit2);
            Controls.Add(labAbout);
            Controls.Add(labVersion);
            Controls.Add(hlVideola);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormAbout";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmSplash";
            TransparencyKey = Color.Purple;
            Load += new EventHandler(FormAbout_Load);
            ((ISupportInitialize) hlVideola.Properties).EndInit();
            ((ISupportInitialize) pictureEdit2.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
