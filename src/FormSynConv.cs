/*
 * Runs a one-time schema conversion of the film database on a background thread, started from a
 * single two-state button. The first click backs up the database file and drops the views. It then
 * copies every table into tmp_ tables while generating sync IDs, copies the rows back into
 * recreated tables, recreates the views and compacts the database. Each step returns false on
 * failure and raises a shared error counter, and later steps still run. The second click closes
 * the dialog and, if any step failed, clears the public success flag for the caller. _szSql always
 * holds the statement being executed, so whichever catch block fires can log exactly which SQL
 * failed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Devart.Data.Universal;

namespace Videola
{
    public class FormSynConv : DevExpress.XtraEditors.XtraForm
    {
        private readonly UniConnection _db;
        private readonly string       _databasename;
        /// <summary>
        /// The statement currently being executed, written before each ExecuteNonQuery so the catch
        /// block can log the failing SQL; shared by all three SQL methods.
        /// </summary>
        private string                _szSql; 
        /// <summary>
        /// Number of failed conversion steps; the worker thread raises it, and the close branch
        /// reads it only after the worker has completed.
        /// </summary>
        private int                   _iError; 
        /// <summary>
        /// Read by the caller after the dialog closes; it is set to false only in the close branch
        /// when at least one step failed.
        /// </summary>
        public  bool                  bSuccess = true;
        /// <summary>
        /// 1 means the button starts the conversion; it becomes 0 only in RunWorkerCompleted, so
        /// the close branch is reachable only after the worker has finished.
        /// </summary>
        private int                   _iAktion = 1;

        private IContainer                  components;
        private LayoutControl               layoutControl1;
        private LayoutControlGroup          layoutControlGroup1;
        private MarqueeProgressBarControl   pbFortschritt;
        private SimpleButton                btnClose;
        private LabelControl                labConfInfo;
        private LayoutControlItem           layoutControlItem1;
        private LayoutControlItem           layoutControlItem2;
        private EmptySpaceItem              emptySpaceItem1;
        private LayoutControlItem           layoutControlItem3;
        private EmptySpaceItem              emptySpaceItem3;
        private EmptySpaceItem              emptySpaceItem2;

        #region Befehlsleistenmethoden

        /// <summary>
        /// The name is used as a file path for the backup copy, so it must point at the database
        /// file behind the connection.
        /// </summary>
        public FormSynConv(UniConnection dataBase, string databaseName)
        {
            _db           = dataBase;
            _databasename = databaseName;
     
            InitializeComponent();
        }
        #endregion

        #region Datenbankupdate  --------------------------------------------------------------

        /// <summary>
        /// Sends all four DROP statements as one command; IF EXISTS means views that are already
        /// missing do not count as an error. DbFilme.CreateView recreates them later in the
        /// sequence.
        /// </summary>
        private bool DropViews()
        {
            try
            {
                _szSql = "DROP VIEW IF EXISTS V_COVER;DROP VIEW IF EXISTS V_DETAILS;DROP VIEW IF EXISTS V_KATALOG;DROP VIEW IF EXISTS V_OVERVIEW;";

                UniCommand dbCmd1 = _db.CreateCommand();
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog("Drop View: " + _szSql);
                Procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Requires the tmp_ tables to exist already, so it must run after
        /// DbFilme.CreateTables(_db, true). Each command copies one table and drops the original.
        /// An exception stops at that table, leaving earlier originals dropped and later ones
        /// untouched.
        /// </summary>
        private bool UpdateTempTables()
        {
            try
            {
                // Zero-padding takes the last N characters of the padded value. For f_index 42,
                // '000000000'||42 is 11 characters, substr starts at 11-9=2 and takes 10, giving
                // '0000000042-001'. Reference codes use width 5: f_medium 3 becomes '00003-001'.
                // Longer values keep only their last 10 or 5 digits.
                _szSql = "INSERT INTO tmp_T_FILME (F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINAlTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, " +
                        "F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_FSK, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_PRINT, " +
                        "F_LINK, F_GESEHEN, F_KOMMENTAR) " + 
                        " SELECT substr('000000000'||f_index, length('000000000'||f_index)-9, 10) || '-001', F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINAlTITEL, " +
                        "substr('0000'||f_medium, length('0000'||f_medium)-4, 5) || '-001', F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, " + 
                        " substr('0000'||f_land, length('0000'||f_land)-4, 5) || '-001', F_INHALT, F_BILD, substr('0000'||f_genre, length('0000'||f_genre)-4, 5) || '-001', " + 
                        " substr('0000'||f_qualitaet, length('0000'||f_qualitaet)-4, 5) || '-001', substr('0000'||f_bewertung, length('0000'||f_bewertung)-4, 5) || '-001', substr('0000'||f_fsk, length('0000'||f_fsk)-4, 5) || '-001', substr('0000'||f_sprache, length('0000'||f_sprache)-4, 5) || '-001', " + 
                        " substr('0000'||f_subtitle, length('0000'||f_subtitle)-4, 5) || '-001', substr('0000'||f_tonformat, length('0000'||f_tonformat)-4, 5) || '-001', F_PRINT, F_LINK, F_GESEHEN, F_KOMMENTAR FROM T_FILME; DROP TABLE T_FILME; ";
                UniCommand dbCmd1 = _db.CreateCommand();
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
  
                // Lookup tables get their sync ID from rowid with the same 5-wide padding, for
                // example rowid 12 becomes '00012-001'. A film's converted reference therefore
                // matches a lookup sync ID only where the old stored code equals that lookup row's
                // rowid.
                _szSql = "INSERT INTO tmp_T_FSK (F_SYNCID, F_TEXT, F_ALTER, F_BILD) " +
                         "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', " +
                         "F_TEXT, F_ALTER, F_BILD FROM T_FSK; DROP TABLE T_FSK;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO tmp_T_BEWERTUNG (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', " +
                         "F_TEXT, F_BILD FROM T_BEWERTUNG; DROP TABLE T_BEWERTUNG;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO tmp_T_GENRE (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', " +
                         "F_TEXT, F_BILD FROM T_GENRE; DROP TABLE T_GENRE;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO tmp_T_LAND (F_SYNCID, F_TEXT, F_BILD, F_KENNUNG) " +
                         "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', " +
                         "F_TEXT, F_BILD, F_KENNUNG FROM T_LAND; DROP TABLE T_LAND;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO tmp_T_MEDIUM (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', " +
                         "F_TEXT, F_BILD FROM T_MEDIUM; DROP TABLE T_MEDIUM;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO tmp_T_QUALITAET (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', " +
                         "F_TEXT, F_BILD FROM T_QUALITAET; DROP TABLE T_QUALITAET;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO tmp_T_SPRACHE (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', " +
                         "F_TEXT, F_BILD FROM T_SPRACHE; DROP TABLE T_SPRACHE;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO tmp_T_SUBTITLE (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', " +
                         "F_TEXT, F_BILD FROM T_SUBTITLE; DROP TABLE T_SUBTITLE;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO tmp_T_TONFORMAT (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', " +
                         "F_TEXT, F_BILD FROM T_TONFORMAT; DROP TABLE T_TONFORMAT;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
            }
            catch (Exception ex)
            {
                Procs.WriteErrorLog("Update Temp Table: " + _szSql);
                Procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirror of UpdateTempTables: it needs the T_ tables recreated by
        /// DbFilme.CreateTables(_db, false), copies each tmp_ table back and drops the tmp_ table.
        /// It runs after UpdateTempTables has dropped the originals.
        /// </summary>
        private bool UpdateTables()
        {
            try
            {
                // The film sync ID is computed again from f_index in tmp_T_FILME. The reference
                // columns (F_MEDIUM, F_LAND, F_GENRE and so on) are copied unchanged because they
                // were already converted to sync-ID form in the temp step.
                _szSql = "INSERT INTO T_FILME (F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINAlTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, " +
                         "F_FILMLAENGE, F_JAHR, F_LAND,  F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_FSK, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, " +
                         "F_PRINT, F_LINK, F_GESEHEN, F_KOMMENTAR) " + 
                         "SELECT substr('000000000'||f_index, length('000000000'||f_index)-9, 10) || '-001', F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINAlTITEL, " +
                         "F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, " + 
                         " F_LAND, F_INHALT, F_BILD, F_GENRE, " +
                         "F_QUALITAET, F_BEWERTUNG, F_FSK, F_SPRACHE, " +
                         "F_SUBTITLE, F_TONFORMAT, F_PRINT, F_LINK, F_GESEHEN, F_KOMMENTAR FROM tmp_T_FILME; DROP TABLE tmp_T_FILME; ";
                UniCommand dbCmd1 = _db.CreateCommand();
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                // Lookup sync IDs are copied from the tmp_ table, so they keep the values derived
                // from the original rowid in the temp step.
                _szSql = "INSERT INTO T_FSK (F_SYNCID, F_TEXT, F_ALTER, F_BILD) " +
                         "SELECT F_SYNCID, " +
                         "F_TEXT, F_ALTER, F_BILD FROM tmp_T_FSK; DROP TABLE tmp_T_FSK;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO T_BEWERTUNG (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT F_SYNCID, " +
                         "F_TEXT, F_BILD FROM tmp_T_BEWERTUNG; DROP TABLE tmp_T_BEWERTUNG;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO T_GENRE (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT F_SYNCID, " +
                         "F_TEXT, F_BILD FROM tmp_T_GENRE; DROP TABLE tmp_T_GENRE;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO T_LAND (F_SYNCID, F_TEXT, F_BILD, F_KENNUNG) " +
                         "SELECT F_SYNCID, " +
                         "F_TEXT, F_BILD, F_KENNUNG FROM tmp_T_LAND; DROP TABLE tmp_T_LAND;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO T_MEDIUM (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT F_SYNCID, " +
                         "F_TEXT, F_BILD FROM tmp_T_MEDIUM; DROP TABLE tmp_T_MEDIUM;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO T_QUALITAET (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT F_SYNCID, " +
                         "F_TEXT, F_BILD FROM tmp_T_QUALITAET; DROP TABLE tmp_T_QUALITAET;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO T_SPRACHE (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT F_SYNCID, " +
                         "F_TEXT, F_BILD FROM tmp_T_SPRACHE; DROP TABLE tmp_T_SPRACHE;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                _szSql = "INSERT INTO T_SUBTITLE (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT F_SYNCID, " +
                         "F_TEXT, F_BILD FROM tmp_T_SUBTITLE; DROP TABLE tmp_T_SUBTITLE;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();
 
                // Like the other lookup tables, this one copies the F_SYNCID stored in the tmp_
                // table rather than deriving it from rowid.
                _szSql = "INSERT INTO T_TONFORMAT (F_SYNCID, F_TEXT, F_BILD) " +
                         "SELECT F_SYNCID, F_TEXT, F_BILD FROM tmp_T_TONFORMAT; DROP TABLE tmp_T_TONFORMAT;";
                dbCmd1.CommandText = _szSql;
                dbCmd1.ExecuteNonQuery();

                // The old schema has no T_AUFLOESUNG, T_2D3D and T_SERVER; they get the rows of a
                // new database, which the copied films refer to.
                DbFilme.InsertDefaults(_db, ref _szSql, "T_AUFLOESUNG", "T_2D3D");
            }
            catch (Exception ex)
            {
                // The logged SQL text identifies which of the copy-back statements failed.
                Procs.WriteErrorLog("Update Temp Table: " + _szSql);
                Procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }


        /// <summary>
        /// A single button drives both phases: while _iAktion is 1 a click starts the worker, and
        /// afterwards a click closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (_iAktion == 1)
            {
                // Thread wird erstellt.
                var worker = new BackgroundWorker();

                // The marquee is started on the UI thread before the worker begins; all control
                // updates stay in this handler and in RunWorkerCompleted.
                pbFortschritt.Properties.Stopped = false;
                pbFortschritt.Text = "Datenbank wird aktualisiert ....";
                pbFortschritt.Refresh();
                btnClose.Enabled = false;

                // Funktion, welche in der BackgroundWorker ausgeführt werden soll
                worker.DoWork += (x, s) =>
                {
                    // Datenbankbackup
                    if (File.Exists(_databasename+".bkp"))
                    {
                        // File.Copy without the overwrite flag throws if the target exists, so any
                        // earlier backup is removed first. If the copy itself throws, DoWork ends
                        // before any SQL step runs.
                        File.Delete(_databasename + ".bkp");
                    }
                    File.Copy(_databasename, _databasename + ".bkp");

                    // Drop Views
                    if (!DropViews())
                    {
                        // Every step below counts its failure and lets the next step run anyway,
                        // so a single run can record several errors.
                        _iError++;
                    }

                    // Create Tables
                    if (!DbFilme.CreateTables(_db, true))
                    {
                        // Must leave the tmp_ tables in place before UpdateTempTables fills them.
                        _iError++;
                    }

                    // Update Temp
                    if (!UpdateTempTables())
                    {
                        _iError++;
                    }

                    // Create Tables
                    if (!DbFilme.CreateTables(_db, false))
                    {
                        // Must recreate the T_ tables after UpdateTempTables has dropped them, so
                        // that UpdateTables has targets.
                        _iError++;
                    }

                    // Insert in Tables
                    if (!UpdateTables())
                    {
                        _iError++;
                    }

                    // Create View
                    if (!DbFilme.CreateView(_db))
                    {
                        // The views are recreated only after the data is back in the T_ tables.
                        _iError++;
                    }

                    // Datenbank optimieren
                    if (!DbFilme.CompressDb(_db))
                    {
                        _iError++;
                    }

                };

                // Wird nach vollstaendiger Ausfuehrung ausgefuehrt
                worker.RunWorkerCompleted += (y, s) =>
                {
                    // RunWorkerCompleted runs on the UI thread because the worker was started from
                    // the click handler, so controls can be updated directly here.
                    if (s.Error != null)
                    {
                        Procs.WriteErrorLog(s.Error);
                        _iError++;
                    }

                    btnClose.Enabled = true;
                    btnClose.Text = "Schliessen";
                    btnClose.ToolTip = "Datenbankupdate schliessen.";
                    btnClose.Refresh();

                    pbFortschritt.Properties.Stopped = true;
                    pbFortschritt.Text = "Datenbankaktualisierung abgeschlossen ....";
                    pbFortschritt.Refresh();

                    // From now on a click takes the close branch.
                    _iAktion = 0;
                };

                // Thread starten
                worker.RunWorkerAsync();
                 }
                else
                {
                    if (_iError > 0)
                    {
                        // bSuccess starts as true, so it reports failure only when _iError is
                        // above zero.
                        this.bSuccess = false;
                    }

                    this.Close();
                }             
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed-size, top-most dialog without a control box, so the button is the normal
        /// way out. The button starts labelled "&amp;Starten" and is the AcceptButton, so Enter
        /// triggers it. The explanatory label text is loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormSynConv));
            layoutControl1      = new LayoutControl();
            pbFortschritt       = new MarqueeProgressBarControl();
            btnClose            = new SimpleButton();
            labConfInfo         = new LabelControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1  = new LayoutControlItem();
            layoutControlItem2  = new LayoutControlItem();
            emptySpaceItem1     = new EmptySpaceItem();
            emptySpaceItem2     = new EmptySpaceItem();
            layoutControlItem3  = new LayoutControlItem();
            emptySpaceItem3     = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)pbFortschritt.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            this.SuspendLayout();

            // layoutControl1
            layoutControl1.Controls.Add(pbFortschritt);
            layoutControl1.Controls.Add(btnClose);
            layoutControl1.Controls.Add(labConfInfo);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(628, 79, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(478, 179);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";

            // pbFortschritt
            pbFortschritt.EditValue = "";
            pbFortschritt.Location = new System.Drawing.Point(12, 74);
            pbFortschritt.Name = "pbFortschritt";
            pbFortschritt.Properties.ShowTitle = true;
            pbFortschritt.Properties.Stopped = true;
            pbFortschritt.Size = new System.Drawing.Size(454, 47);
            pbFortschritt.StyleController = layoutControl1;
            pbFortschritt.TabIndex = 6;

            // btnClose
            btnClose.Location = new System.Drawing.Point(12, 135);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(102, 32);
            btnClose.StyleController = layoutControl1;
            btnClose.TabIndex = 5;
            btnClose.Text = "&Starten";
            btnClose.ToolTip = "Datenbankupdate starten.";
            btnClose.Click += btnClose_Click;

            // labConfInfo
            labConfInfo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labConfInfo.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            labConfInfo.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labConfInfo.Location = new System.Drawing.Point(12, 12);
            labConfInfo.Name = "labConfInfo";
            labConfInfo.Size = new System.Drawing.Size(454, 48);
            labConfInfo.StyleController = layoutControl1;
            labConfInfo.TabIndex = 4;
            labConfInfo.Text = resources.GetString("labConfInfo.Text");

            // layoutControlGroup1
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1, emptySpaceItem2, layoutControlItem3, emptySpaceItem3 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(478, 179);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;

            // layoutControlItem1
            layoutControlItem1.Control = labConfInfo;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MinSize = new System.Drawing.Size(14, 17);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(458, 52);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;

            // layoutControlItem2
            layoutControlItem2.Control = btnClose;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 123);
            layoutControlItem2.MaxSize = new System.Drawing.Size(106, 36);
            layoutControlItem2.MinSize = new System.Drawing.Size(106, 36);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(106, 36);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;

            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 52);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(458, 10);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            // emptySpaceItem2
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(106, 123);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(352, 36);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

            // layoutControlItem3
            layoutControlItem3.Control = pbFortschritt;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 62);
            layoutControlItem3.MinSize = new System.Drawing.Size(54, 16);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(458, 51);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextLocation = Locations.Right;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;

            // emptySpaceItem3
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 113);
            emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            emptySpaceItem3.MinSize = new System.Drawing.Size(104, 10);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(458, 10);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            // FormSynConv
            this.AcceptButton = btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 179);
            this.ControlBox = false;
            this.Controls.Add(layoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSynConv";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Datenbank Update";
            this.TopMost = true;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)pbFortschritt.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
