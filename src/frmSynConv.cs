/*
 * Runs a one-time database upgrade from a modal dialog whose single button first starts the work
 * and then closes the dialog. A BackgroundWorker copies the database file to a .bkp backup and
 * then runs seven steps in a fixed order: DropTables, dbFilme.CreateTables with true,
 * TransferTables, dbFilme.CreateTables with false, CreateTables, dbFilme.CreateView and
 * dbFilme.CompressDb. Each failed step adds one to _errResult, and the later steps still run. The
 * second click turns that count into bSuccess and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;

using System.Data.Common;
using Devart.Data.Universal;

namespace Videola
{
  /// <summary>
  /// Keeps the step flag and the error count between the two button clicks. The connection is used
  /// as it is passed in and is never opened or closed here.
  /// </summary>
  public class frmSynConv : XtraForm
  {
    /// <summary>
    /// Stays true unless the closing click finds at least one failed step. Nothing sets it back to
    /// true.
    /// </summary>
    public bool bSuccess = true;

    private readonly UniConnection _conn;
    /// <summary>
    /// Path of the database file itself. The backup goes next to it under the same path plus .bkp,
    /// so movies.db becomes movies.db.bkp.
    /// </summary>
    private readonly string _dbName;
    /// <summary>
    /// Holds the statement that is running, so a catch block can log exactly the SQL that failed.
    /// </summary>
    private string _sql = "";
    /// <summary>
    /// Number of failed steps. It is incremented only on the worker thread and read only after the
    /// worker has completed.
    /// </summary>
    private int _errResult;
    /// <summary>
    /// Is 1 until the upgrade starts, 2 while it runs, then 0. It decides whether a click starts the upgrade or
    /// closes the dialog.
    /// </summary>
    private int _step = 1;

    public frmSynConv(UniConnection dataBase, string databaseName)
    {
      _conn = dataBase;
      _dbName = databaseName;

      InitializeComponent();
    }

    /// <summary>
    /// Removes the four views before their tables are dropped and rebuilt. IF EXISTS keeps this
    /// from failing on a database that lacks any of them. On failure it logs the SQL and the
    /// exception and returns false.
    /// </summary>
    private bool DropTables()
    {
      try
      {
        _sql = "DROP VIEW IF EXISTS V_COVER;" +
               "DROP VIEW IF EXISTS V_DETAILS;" +
               "DROP VIEW IF EXISTS V_KATALOG;" +
               "DROP VIEW IF EXISTS V_OVERVIEW;";

        UniCommand command = _conn.CreateCommand();
        command.CommandText = _sql;
        command.ExecuteNonQuery();
      }
      catch (Exception ex)
      {
        procs.WriteErrorLog($"Drop View: {_sql}");
        procs.WriteErrorLog(ex);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Copies every old table into its tmp_ counterpart and drops the old table, one table per
    /// command. The tmp_ tables must already exist, so the worker runs this only after
    /// dbFilme.CreateTables(_conn, true). The first failing statement ends the method and returns
    /// false, and the remaining tables are left untouched.
    /// </summary>
    private bool TransferTables()
    {
      try
      {
        // Builds F_SYNCID by left-padding f_index to ten digits and appending -001. For f_index
        // 42, the string is '00000000042' with length 11, and substr from position 2 for 10
        // characters gives '0000000042', so the result is '0000000042-001'. Lookup keys are padded
        // to five digits the same way: f_medium 7 becomes '00007-001'. A NULL key stays NULL,
        // because concatenation with NULL yields NULL in SQLite. A key wider than its width keeps
        // only its last digits, so 123456 becomes '23456-001'.
        _sql =
          "INSERT INTO tmp_T_FILME (F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINAlTITEL, F_MEDIUM, " +
          "F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR, F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, " +
          "F_BEWERTUNG, F_FSK, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_PRINT, F_LINK, F_GESEHEN, F_KOMMENTAR) " +
          "SELECT substr('000000000'||f_index, length('000000000'||f_index)-9, 10) || '-001', F_BOX_NR, F_KOPIE, " +
          "F_FILMTITEL, F_ORIGINAlTITEL, substr('0000'||f_medium, length('0000'||f_medium)-4, 5) || '-001', " +
          "F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR,  substr('0000'||f_land, length('0000'||f_land)-4, 5) || '-001', F_INHALT, F_BILD, " +
          "substr('0000'||f_genre, length('0000'||f_genre)-4, 5) || '-001',  substr('0000'||f_qualitaet, length('0000'||f_qualitaet)-4, 5) || '-001', " +
          "substr('0000'||f_bewertung, length('0000'||f_bewertung)-4, 5) || '-001', substr('0000'||f_fsk, length('0000'||f_fsk)-4, 5) || '-001', " +
          "substr('0000'||f_sprache, length('0000'||f_sprache)-4, 5) || '-001',  substr('0000'||f_subtitle, length('0000'||f_subtitle)-4, 5) || '-001', " +
          "substr('0000'||f_tonformat, length('0000'||f_tonformat)-4, 5) || '-001', F_PRINT, F_LINK, F_GESEHEN, F_KOMMENTAR FROM T_FILME;" +
          "DROP TABLE T_FILME; ";

        UniCommand command = _conn.CreateCommand();
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        // Each lookup table takes its F_SYNCID from rowid in the same five-digit form. Rowid 7
        // becomes '00007-001', the same text a movie key of 7 was turned into above.
        _sql =
          "INSERT INTO tmp_T_FSK (F_SYNCID, F_TEXT, F_ALTER, F_BILD) " +
          "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', F_TEXT, F_ALTER, F_BILD FROM T_FSK; " +
          "DROP TABLE T_FSK;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO tmp_T_BEWERTUNG (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', F_TEXT, F_BILD FROM T_BEWERTUNG; " +
          "DROP TABLE T_BEWERTUNG;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO tmp_T_GENRE (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', F_TEXT, F_BILD FROM T_GENRE; " +
          "DROP TABLE T_GENRE;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO tmp_T_LAND (F_SYNCID, F_TEXT, F_BILD, F_KENNUNG) " +
          "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', F_TEXT, F_BILD, F_KENNUNG FROM T_LAND; " +
          "DROP TABLE T_LAND;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO tmp_T_MEDIUM (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', F_TEXT, F_BILD FROM T_MEDIUM; " +
          "DROP TABLE T_MEDIUM;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO tmp_T_QUALITAET (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', F_TEXT, F_BILD FROM T_QUALITAET; " +
          "DROP TABLE T_QUALITAET;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO tmp_T_SPRACHE (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', F_TEXT, F_BILD FROM T_SPRACHE; " +
          "DROP TABLE T_SPRACHE;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO tmp_T_SUBTITLE (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', F_TEXT, F_BILD FROM T_SUBTITLE; " +
          "DROP TABLE T_SUBTITLE;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO tmp_T_TONFORMAT (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT substr('0000'||rowid, length('0000'||rowid)-4, 5) || '-001', F_TEXT, F_BILD FROM T_TONFORMAT; " +
          "DROP TABLE T_TONFORMAT;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();
      }
      catch (Exception ex)
      {
        procs.WriteErrorLog($"Update Temp Table: {_sql}");
        procs.WriteErrorLog(ex);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Moves the rows from the tmp_ tables back into the T_ tables and drops each tmp_ table after
    /// its copy. The T_ tables must exist again, so the worker calls this only after
    /// dbFilme.CreateTables(_conn, false). As in TransferTables, the first failure ends the method
    /// with false, and the remaining rows stay in their tmp_ tables.
    /// </summary>
    private bool CreateTables()
    {
      try
      {
        // F_SYNCID is recomputed from f_index of the tmp_ row. The lookup references are copied
        // unchanged, because they already hold the padded -001 form.
        _sql =
          "INSERT INTO T_FILME (F_SYNCID, F_BOX_NR, F_KOPIE, F_FILMTITEL, F_ORIGINAlTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, " +
          "F_JAHR, F_LAND,  F_INHALT, F_BILD, F_GENRE, F_QUALITAET, F_BEWERTUNG, F_FSK, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_PRINT, F_LINK, F_GESEHEN, " +
          "F_KOMMENTAR) SELECT substr('000000000'||f_index, length('000000000'||f_index)-9, 10) || '-001', F_BOX_NR, F_KOPIE, F_FILMTITEL, " +
          "F_ORIGINAlTITEL, F_MEDIUM, F_SCHAUSPIELER, F_REGISSEUR, F_FILMLAENGE, F_JAHR,  F_LAND, F_INHALT, F_BILD, F_GENRE, F_QUALITAET, " +
          "F_BEWERTUNG, F_FSK, F_SPRACHE, F_SUBTITLE, F_TONFORMAT, F_PRINT, F_LINK, F_GESEHEN, F_KOMMENTAR FROM tmp_T_FILME; " +
          "DROP TABLE tmp_T_FILME; ";

        UniCommand command = _conn.CreateCommand();
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        // Each lookup F_SYNCID is copied exactly as TransferTables wrote it.
        _sql =
          "INSERT INTO T_FSK (F_SYNCID, F_TEXT, F_ALTER, F_BILD) " +
          "SELECT F_SYNCID, F_TEXT, F_ALTER, F_BILD FROM tmp_T_FSK; " +
          "DROP TABLE tmp_T_FSK;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO T_BEWERTUNG (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT F_SYNCID, F_TEXT, F_BILD FROM tmp_T_BEWERTUNG; " +
          "DROP TABLE tmp_T_BEWERTUNG;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO T_GENRE (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT F_SYNCID, F_TEXT, F_BILD FROM tmp_T_GENRE; " +
          "DROP TABLE tmp_T_GENRE;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO T_LAND (F_SYNCID, F_TEXT, F_BILD, F_KENNUNG) " +
          "SELECT F_SYNCID, F_TEXT, F_BILD, F_KENNUNG FROM tmp_T_LAND; " +
          "DROP TABLE tmp_T_LAND;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO T_MEDIUM (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT F_SYNCID, F_TEXT, F_BILD FROM tmp_T_MEDIUM; " +
          "DROP TABLE tmp_T_MEDIUM;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO T_QUALITAET (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT F_SYNCID, F_TEXT, F_BILD FROM tmp_T_QUALITAET; " +
          "DROP TABLE tmp_T_QUALITAET;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO T_SPRACHE (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT F_SYNCID, F_TEXT, F_BILD FROM tmp_T_SPRACHE; " +
          "DROP TABLE tmp_T_SPRACHE;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        _sql =
          "INSERT INTO T_SUBTITLE (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT F_SYNCID, F_TEXT, F_BILD FROM tmp_T_SUBTITLE; " +
          "DROP TABLE tmp_T_SUBTITLE;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();

        // Like the other lookup tables, this one copies F_SYNCID exactly as TransferTables wrote
        // it.
        _sql =
          "INSERT INTO T_TONFORMAT (F_SYNCID, F_TEXT, F_BILD) " +
          "SELECT F_SYNCID, F_TEXT, F_BILD FROM tmp_T_TONFORMAT; " +
          "DROP TABLE tmp_T_TONFORMAT;";
        command.CommandText = _sql;
        command.ExecuteNonQuery();
      }
      catch (Exception ex)
      {
        procs.WriteErrorLog($"Update Temp Table: {_sql}");
        procs.WriteErrorLog(ex);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Click handler of the single button. With _step at 1 it starts the upgrade; with _step at 0 it sets
    /// bSuccess from the error count and closes the form. While the upgrade runs, a click does nothing.
    /// </summary>
    private void cmdSynDb_Check(object sender, EventArgs e)
    {
      if(_step == 1)
      {
        _step = 2;
        // DoWork runs on a thread-pool thread and touches no controls. RunWorkerCompleted is
        // raised on the UI thread the worker was created on, so only that handler updates the
        // button and the progress bar.
        BackgroundWorker worker = new BackgroundWorker();

        // Starts the marquee animation, which shows activity rather than a percentage.
        pbFortschritt.Properties.Stopped = false;
        pbFortschritt.Text = "Datenbank wird aktualisiert ....";
        pbFortschritt.Refresh();

        worker.DoWork += (s, u) =>
          {
            // File.Copy without an overwrite flag throws when the target exists, so an older
            // backup is deleted first.
            if(File.Exists($"{_dbName}.bkp"))
            {
              File.Delete($"{_dbName}.bkp");
            }

            // The backup is taken before any SQL runs, so it holds the database as it was before
            // the upgrade.
            File.Copy(_dbName, $"{_dbName}.bkp");

            // No step is skipped after a failure; each failed step only adds one to the count.
            if (!DropTables())
              _errResult += 1;

            if (!dbFilme.CreateTables(_conn, true))
              _errResult += 1;

            if (!TransferTables())
              _errResult += 1;

            if (!dbFilme.CreateTables(_conn, false))
              _errResult += 1;

            if (!CreateTables())
              _errResult += 1;

            if (!dbFilme.CreateView(_conn))
              _errResult += 1;

            if(!dbFilme.CompressDb(_conn))
              _errResult += 1;
          };

        // Relabels the button for closing and sets _step to 0, so the next click takes the closing
        // branch.
        worker.RunWorkerCompleted += (s, t) =>
          {
            if (t.Error != null)
            {
              procs.WriteErrorLog(t.Error);
              _errResult += 1;
            }
            cmdClose.Text = @"Schliessen";
            cmdClose.ToolTip = @"Datenbankupdate schliessen.";
            cmdClose.Refresh();
            pbFortschritt.Properties.Stopped = true;
            pbFortschritt.Text = "Datenbankaktualisierung abgeschlossen ....";
            pbFortschritt.Refresh();
            _step = 0;
          };

        worker.RunWorkerAsync();
      }
      else if(_step == 0)
      {
        // Any number of failed steps above zero makes bSuccess false.
        if(_errResult > 0)
        {
          bSuccess = false;
        }

        Close();
      }
    }

    /// <summary>
    /// Disposes the designer component container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out one wrapped info label, a marquee progress bar and the button, whose Click is wired
    /// to cmdSynDb_Check. The button is the AcceptButton, and with ControlBox off the title bar
    /// offers no close box, so this button is the visible way out.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSynConv));
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      pbFortschritt = new DevExpress.XtraEditors.MarqueeProgressBarControl();
      cmdClose = new DevExpress.XtraEditors.SimpleButton();
      this.labConfInfo = new DevExpress.XtraEditors.LabelControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(pbFortschritt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(pbFortschritt);
      this.layoutControl1.Controls.Add(cmdClose);
      this.layoutControl1.Controls.Add(this.labConfInfo);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(628, 79, 250, 350);
      this.layoutControl1.Root = this.Root;
      this.layoutControl1.Size = new System.Drawing.Size(478, 179);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // pbFortschritt
      // 
      pbFortschritt.EditValue = "";
      pbFortschritt.Location = new System.Drawing.Point(12, 74);
      pbFortschritt.Name = "pbFortschritt";
      pbFortschritt.Properties.ShowTitle = true;
      pbFortschritt.Properties.Stopped = true;
      pbFortschritt.Size = new System.Drawing.Size(454, 47);
      pbFortschritt.StyleController = this.layoutControl1;
      pbFortschritt.TabIndex = 6;
      // 
      // cmdClose
      // 
      cmdClose.Location = new System.Drawing.Point(12, 135);
      cmdClose.Name = "btnClose";
      cmdClose.Size = new System.Drawing.Size(102, 32);
      cmdClose.StyleController = this.layoutControl1;
      cmdClose.TabIndex = 5;
      cmdClose.Text = @"&Starten";
      cmdClose.ToolTip = @"Datenbankupdate starten.";
      cmdClose.Click += new System.EventHandler(this.cmdSynDb_Check);
      // 
      // labConfInfo
      // 
      this.labConfInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labConfInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labConfInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labConfInfo.Location = new System.Drawing.Point(12, 12);
      this.labConfInfo.Name = "labConfInfo";
      this.labConfInfo.Size = new System.Drawing.Size(454, 48);
      this.labConfInfo.StyleController = this.layoutControl1;
      this.labConfInfo.TabIndex = 4;
      this.labConfInfo.Text = resources.GetString("labConfInfo.Text");
      // 
      // Root
      // 
      this.Root.CustomizationFormText = "layoutControlGroup1";
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.emptySpaceItem3});
      this.Root.Location = new System.Drawing.Point(0, 0);
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(478, 179);
      this.Root.Text = "Root";
      this.Root.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.labConfInfo;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.MinSize = new System.Drawing.Size(14, 17);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(458, 52);
      this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem1.Text = "layoutControlItem1";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = cmdClose;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 123);
      this.layoutControlItem2.MaxSize = new System.Drawing.Size(106, 36);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(106, 36);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(106, 36);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.Text = "layoutControlItem2";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextToControlDistance = 0;
      this.layoutControlItem2.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 52);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(458, 10);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
      this.emptySpaceItem2.Location = new System.Drawing.Point(106, 123);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(352, 36);
      this.emptySpaceItem2.Text = "emptySpaceItem2";
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = pbFortschritt;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 62);
      this.layoutControlItem3.MinSize = new System.Drawing.Size(54, 16);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(458, 51);
      this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem3.Text = "layoutControlItem3";
      this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Right;
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextToControlDistance = 0;
      this.layoutControlItem3.TextVisible = false;
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
      this.emptySpaceItem3.Location = new System.Drawing.Point(0, 113);
      this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
      this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 10);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(458, 10);
      this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem3.Text = "emptySpaceItem3";
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // frmSynConv
      // 
      this.AcceptButton = cmdClose;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(478, 179);
      this.ControlBox = false;
      this.Controls.Add(this.layoutControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmSynConv";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = @"Datenbank Update";
      this.TopMost = true;
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(pbFortschritt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components = null;
    private LayoutControl layoutControl1;
    private LayoutControlGroup Root;
    private MarqueeProgressBarControl pbFortschritt;
    private SimpleButton cmdClose;
    private LabelControl labConfInfo;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem2;
    private EmptySpaceItem emptySpaceItem1;
    private LayoutControlItem layoutControlItem3;
    private EmptySpaceItem emptySpaceItem2;
    private EmptySpaceItem emptySpaceItem3;
  }
}
