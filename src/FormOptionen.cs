/*
 * Loads program settings from the registry, and report and age-lock settings from the database,
 * into a tabbed dialog, tracks edits and writes them back. On load, the report header grid and the
 * age list are filled first, then the registry values and the lock state are read. The database
 * helpers TableSystem and TableFsk act as shared state: each lookup is followed by reads or writes
 * of their fields, so a lookup must come right before the field use it serves. The three lock
 * buttons only stage a lock change in fields, and SaveKinderSicherung writes it on Save. Each save
 * routine counts failed writes and reports success only when none failed.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Devart.Data.Universal;

namespace Videola
{
    public partial class FormOptionen : XtraForm
    {
        /// <summary>
        /// Database connection handed in by the caller; every TableSystem and TableFsk lookup,
        /// insert and update in this dialog goes through it.
        /// </summary>
        private readonly UniConnection _db;
        /// <summary>
        /// Set by the column check list handler whenever a column box changes; public, so code
        /// outside the dialog can read whether the column choice was touched.
        /// </summary>
        public bool bNewColumnView = false;
        /// <summary>
        /// New lock password taken from the set-password dialog; held here until
        /// SaveKinderSicherung encrypts it, and read there only when _iKsAktion is 1.
        /// </summary>
        private string _szKsPassword;
        /// <summary>
        /// Guard flag: set by the column ItemCheck handler so that its own change to the select-all
        /// box does not make chkSelectAlle_CheckedChanged rewrite every item.
        /// </summary>
        private bool _bSelectedUpdate;
        /// <summary>
        /// True once a lock button passed its checks; SaveKinderSicherung returns at once while it
        /// is false.
        /// </summary>
        private bool _bChangedKs = false;
        /// <summary>
        /// Unsaved-edit flag, set by every control change handler below and checked by btnClose
        /// before closing.
        /// </summary>
        private bool _bChanged = false;
        /// <summary>
        /// Lock state as shown and as it will be saved: read from the database on load, then set by
        /// the lock buttons.
        /// </summary>
        private bool _bKs = false;
        /// <summary>
        /// Pending lock action: 0 rewrites the age and keeps the password, 1 rewrites age and
        /// password, 2 blanks the password and leaves the age record as is.
        /// </summary>
        private int _iKsAktion = Consts.KSK_NOAKTION;
        /// <summary>
        /// Number of rows built for the header grid; FillReportsGrid uses 5, btnStandard uses 6,
        /// which adds one blank row.
        /// </summary>
        private int _iMaxRows = Consts.MAX_REPORTS;

        public FormOptionen(UniConnection dataBase)
        {
            this._db = dataBase;
            InitializeComponent();
        }

        private void frmOptionen_Load(object sender, EventArgs e)
        {
            FillReportsGrid();
            // The age list must be filled before LoadKindersicherung, which selects the stored age
            // by its text among these items.
            FillFskListBox();
            LoadOptions();
            LoadKindersicherung();

            // Filling the controls above fires their change handlers, which set _bChanged;
            // clearing it here means only edits made after loading count.
            _bChanged = false;

            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Reads the lock state from the system table and sets the status label and buttons. The
        /// lock counts as on when the Aktiv record parses as true, unless an FSK record exists
        /// whose age has no matching TableFsk row, which turns it off. With no FSK record at all it
        /// stays on. Example: Aktiv "True" and FSK "16" with a TableFsk row of age 16 selects that
        /// row's text in the list.
        /// </summary>
        private void LoadKindersicherung()
        {
            string szKriterium = "F_KAT = 'Kindersicherung' AND F_KEY = 'Aktiv'";

            if (TableSystem.FindRecord(_db, szKriterium))
            {
                // Convert.ToBoolean accepts only "True" or "False" text in any case; other text
                // throws FormatException, and a null value gives false.
                _bKs = Convert.ToBoolean(TableSystem.szWert);

                // sind in der Datenbank Setzwerte für die KS vorhanden?
                if (_bKs)
                {
                    // FSK Wert holen
                    szKriterium = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";
                    if (TableSystem.FindRecord(_db, szKriterium))
                    {
                        // The stored age is put unquoted into the criterion, so it is compared as
                        // a number against F_ALTER.
                        szKriterium = "F_ALTER = " + TableSystem.szWert.Trim();
                        // FSKS mit Wert aus der Datenbank in Listbox markieren
                        if (TableFsk.FindRecord(_db, szKriterium))
                        {
                            // Selection is by display text, matching how the items were added in
                            // FillFskListBox.
                            lsKS.SelectedValue = TableFsk.szText.Trim();
                        }
                        else
                        {
                            _bKs = false;
                        }

                    }
                }
            }

            if (_bKs)
            {
                btnKSAendern.Enabled = true;
                // Activate starts disabled in both states; lsKS_Click enables it once an age is
                // clicked while the lock is off.
                btnKSAktivieren.Enabled = false;
                btnKSDeaktivieren.Enabled = true;
                labKS.Text = Properties.Resources.Opt_labKS_On;
                labKS.ForeColor = Color.Red;
            }
            else
            {
                btnKSAendern.Enabled = false;
                btnKSAktivieren.Enabled = false;
                btnKSDeaktivieren.Enabled = false;
                labKS.Text = Properties.Resources.Opt_labKS_Off;
                labKS.ForeColor = Color.Green;
                // No age is selected while the lock is off.
                lsKS.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies registry values into the controls. Boolean and offset values are parsed with
        /// Convert, so stored text that is not a boolean or an integer throws FormatException here.
        /// </summary>
        private void LoadOptions()
        {
            // The third argument builds the working directory plus a DATA subfolder,
            // e.g. C:\Videola gives C:\Videola\DATA.
            inpBackupDir.Text= WindowsRegistry.GetRegistry("System", "BackupDir",string.Format("{0}{1}DATA",Directory.GetCurrentDirectory(),Path.DirectorySeparatorChar));
           inpBackupDatei.Text = WindowsRegistry.GetRegistry("System", "BackupDB", "DBFILME_BAK");
            chkBackup.Checked = Convert.ToBoolean(WindowsRegistry.GetRegistry("System", "BackupStart", "False"));
            chkPrintDate.Checked = Convert.ToBoolean(WindowsRegistry.GetRegistry("Report", "PrintDate", "True"));
            chkPrintPage.Checked = Convert.ToBoolean(WindowsRegistry.GetRegistry("Report", "PrintPage", "True"));
            chkProtokoll.Checked = Convert.ToBoolean(WindowsRegistry.GetRegistry("System", "Protokoll", "False"));
            chkWindowsKoord.Checked = Convert.ToBoolean(WindowsRegistry.GetRegistry("WindowsKoord", "Speichern", "False"));
            chkAutoUpdate.Checked = Convert.ToBoolean(WindowsRegistry.GetRegistry("AutoUpdate", "AutoUpdate", "True"));

            MovieDBApiKey.Text= WindowsRegistry.GetRegistry("Web", "MovieDBAPIKey", "");
            chkAutoDefaultsUpdate.Checked = Convert.ToBoolean(WindowsRegistry.GetRegistry("Web", "AutoDefaultsUpdate", "False"));

            chkProxy.Checked = Convert.ToBoolean(WindowsRegistry.GetRegistry("Web", "UseProxy", "False"));
            inpBenutzer.Text = WindowsRegistry.GetRegistry("Web", "Username", "");
            inpPasswort.Text = Procs.NoZeroString(Crypt.DecryptText(WindowsRegistry.GetRegistry("Web", "Passwort", Crypt.EncryptText(""))));
            inpProxy.Text = WindowsRegistry.GetRegistry("Web", "ProxyServer", "");
            inpPort.Text = WindowsRegistry.GetRegistry("Web", "Port", "");

            inpLHorizontal.EditValue = Convert.ToInt32(WindowsRegistry.GetRegistry("Cover", "LandscapeHorizontal", "0"));
            inpPHorizontal.EditValue = Convert.ToInt32(WindowsRegistry.GetRegistry("Cover", "PortraitHorizontal", "0"));
            inpLVertikal.EditValue = Convert.ToInt32(WindowsRegistry.GetRegistry("Cover", "LandscapeVertikal", "0"));
            inpPVertikal.EditValue = Convert.ToInt32(WindowsRegistry.GetRegistry("Cover", "PortraitVertikal", "0"));

            // Registry names "0" to "21" map by position to the 22 items of chkAnzeigeColumns; the
            // bound must match the designer's item count, or Items[i] throws.
            for (int i = 0; i < 22; i++)
            {
                chkAnzeigeColumns.Items[i].CheckState = Convert.ToBoolean(WindowsRegistry.GetRegistry("AnzeigeTable", i.ToString(CultureInfo.InvariantCulture), "True")) ? CheckState.Checked : CheckState.Unchecked;
            }
            chkSaveColSize.CheckState = Convert.ToBoolean(WindowsRegistry.GetRegistry("AnzeigeTable", "CustomSize", "False")) ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Writes every option to the registry and returns true only if no SetRegistry call
        /// returned false; a failed write does not stop the later ones.
        /// </summary>
        private bool SaveOptions()
        {
            var iCount = 0;

            // Backup directory and file name are stored trimmed, the file name upper-cased, so
            // " d:\Backup " is saved as "d:\Backup".
            if (!WindowsRegistry.SetRegistry("System", "BackupDir", inpBackupDir.Text.Trim())) iCount = iCount + 1;
            if (!WindowsRegistry.SetRegistry("System", "BackupDB", inpBackupDatei.Text.Trim().ToUpper())) iCount = iCount + 1;
            if (!WindowsRegistry.SetRegistry("System", "BackupStart", chkBackup.Checked.ToString(CultureInfo.InvariantCulture).Trim())) iCount = iCount + 1;

            if (!WindowsRegistry.SetRegistry("Report", "PrintDate", chkPrintDate.Checked.ToString(CultureInfo.InvariantCulture).Trim())) iCount = iCount + 1;
            if (!WindowsRegistry.SetRegistry("Report", "PrintPage", chkPrintPage.Checked.ToString(CultureInfo.InvariantCulture).Trim())) iCount = iCount + 1;

            if (!WindowsRegistry.SetRegistry("System", "Protokoll", chkProtokoll.Checked.ToString(CultureInfo.InvariantCulture).Trim())) iCount = iCount + 1;

            if (!WindowsRegistry.SetRegistry("AutoUpdate", "AutoUpdate", chkAutoUpdate.Checked.ToString(CultureInfo.InvariantCulture).Trim())) iCount = iCount + 1;
            if (!WindowsRegistry.SetRegistry("WindowsKoord", "Speichern", chkWindowsKoord.Checked.ToString(CultureInfo.InvariantCulture).Trim())) iCount = iCount + 1;

            if (!WindowsRegistry.SetRegistry("Web", "MovieDBAPIKey", MovieDBApiKey.Text.Trim())) iCount = iCount + 1;
            // The MovieDB flag is derived, not edited: "True" when the trimmed key is non-empty. A
            // key of only spaces stores an empty key and "False".
            if (MovieDBApiKey.Text.Trim().Length > 0)
            {
                if (!WindowsRegistry.SetRegistry("Web", "MovieDB", true.ToString())) iCount = iCount + 1;
            }
            else
            {
                if (!WindowsRegistry.SetRegistry("Web", "MovieDB", false.ToString())) iCount = iCount + 1;
            }
            if (!WindowsRegistry.SetRegistry("Web", "UseProxy", chkProxy.Checked.ToString(CultureInfo.InvariantCulture).Trim())) iCount = iCount + 1;
            if (!WindowsRegistry.SetRegistry("Web", "AutoDefaultsUpdate", chkAutoDefaultsUpdate.Checked.ToString(CultureInfo.InvariantCulture).Trim())) iCount = iCount + 1;

            if (!WindowsRegistry.SetRegistry("Web", "Username", inpBenutzer.Text.Trim())) iCount = iCount + 1;
            // The proxy password is stored as the encrypted byte array from Crypt.EncryptText, not
            // as text.
            byte[] encryptBytes = Crypt.EncryptText(inpPasswort.Text.Trim());
            if (!WindowsRegistry.SetRegistry("Web", "Passwort", encryptBytes)) iCount = iCount + 1;

            if (!WindowsRegistry.SetRegistry("Web", "ProxyServer", inpProxy.Text.Trim())) iCount = iCount + 1;
            if (!WindowsRegistry.SetRegistry("Web", "Port", inpPort.Text.Trim())) iCount = iCount + 1;

            if (!WindowsRegistry.SetRegistry("Cover", "LandscapeHorizontal", inpLHorizontal.EditValue.ToString())) iCount = iCount + 1;
            if (!WindowsRegistry.SetRegistry("Cover", "PortraitHorizontal", inpPHorizontal.EditValue.ToString())) iCount = iCount + 1;
            if (!WindowsRegistry.SetRegistry("Cover", "LandscapeVertikal", inpLVertikal.EditValue.ToString())) iCount = iCount + 1;
            if (!WindowsRegistry.SetRegistry("Cover", "PortraitVertikal", inpPVertikal.EditValue.ToString())) iCount = iCount + 1;

            // Writes "True" or "False" for each of the 22 column items under the same position
            // names that LoadOptions reads.
            for (int i = 0; i < 22; i++)
            {
                if (chkAnzeigeColumns.Items[i].CheckState == CheckState.Checked)
                {
                    if (!WindowsRegistry.SetRegistry("AnzeigeTable", i.ToString(CultureInfo.InvariantCulture), "True")) iCount = iCount + 1;
                }
                else
                {
                    if (!WindowsRegistry.SetRegistry("AnzeigeTable", i.ToString(CultureInfo.InvariantCulture), "False")) iCount = iCount + 1;
                }
            }

            if (!WindowsRegistry.SetRegistry("AnzeigeTable", "CustomSize", chkSaveColSize.Checked.ToString(CultureInfo.InvariantCulture).Trim())) iCount = iCount + 1;

            return !(iCount > 0);
        }

        /// <summary>
        /// Writes the staged lock change to the system table, updating each Kindersicherung record
        /// (Aktiv, FSK, Passwort) that FindRecord finds and inserting it otherwise. Returns true
        /// without touching the database when no lock button succeeded; otherwise it returns true
        /// only if every write succeeded. Example: after Activate with the age-12 row selected,
        /// _iKsAktion is 1, so Aktiv becomes "True", FSK becomes "12" and Passwort becomes the
        /// Base64 of the encrypted password.
        /// </summary>
        private bool SaveKinderSicherung()
        {
            var iCount = 0;

            // wurde Kindersicherung verändert?
            if (!_bChangedKs) return true;

            string szKriterium = "F_KAT = 'Kindersicherung' AND F_KEY = 'Aktiv'";
            if (TableSystem.FindRecord(_db, szKriterium))
            {
                // The value is set between FindRecord and UpdateRecord; the insert branch also
                // sets category and key for the new row.
                TableSystem.szWert = _bKs.ToString(CultureInfo.InvariantCulture).Trim();
                if (!TableSystem.UpdateRecord(_db)) iCount = iCount + 1;
            }
            else
            {
                TableSystem.szWert = _bKs.ToString(CultureInfo.InvariantCulture).Trim();
                TableSystem.szKat = "Kindersicherung";
                TableSystem.szKey = "Aktiv";
                if (!TableSystem.InsertRecord(_db)) iCount = iCount + 1;
            }

            // wurde FSK geändert wenn nein, FSK gelöscht
            if (_iKsAktion != Consts.KSK_DEAKTIVIEREN)
            {
                // Skipped on deactivate (_iKsAktion 2), which keeps the stored age. Otherwise the
                // selected text is looked up in TableFsk with single quotes doubled for the SQL
                // literal, e.g. it's becomes 'it''s'.
                string szKriterium1 = "F_TEXT = '" + lsKS.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                if (TableFsk.FindRecord(_db, szKriterium1))
                {
                    szKriterium = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";
                    if (TableSystem.FindRecord(_db, szKriterium))
                    {
                        // The age number from the matched TableFsk row is stored, not the list
                        // text; LoadKindersicherung turns it back into text.
                        TableSystem.szWert = TableFsk.iAlter.ToString(CultureInfo.InvariantCulture).Trim();
                        if (!TableSystem.UpdateRecord(_db)) iCount = iCount + 1;
                    }
                    else
                    {
                        TableSystem.szWert = TableFsk.iAlter.ToString(CultureInfo.InvariantCulture).Trim();
                        TableSystem.szKat = "Kindersicherung";
                        TableSystem.szKey = "FSK";
                        if (!TableSystem.InsertRecord(_db)) iCount = iCount + 1;
                    }
                }
                else
                {
                    // When no age row matches, the FSK record is kept but emptied.
                    szKriterium = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";
                    if (TableSystem.FindRecord(_db, szKriterium))
                    {
                        TableSystem.szWert = "";
                        if (!TableSystem.UpdateRecord(_db)) iCount = iCount + 1;
                    }
                    else
                    {
                        TableSystem.szWert = "";
                        TableSystem.szKat = "Kindersicherung";
                        TableSystem.szKey = "FSK";
                        if (!TableSystem.InsertRecord(_db)) iCount = iCount + 1;
                    }

                }
            }

            // überprüfe ob das Passwort geändert wurde und trage in Datenbank ein
            switch (_iKsAktion)
            {
                case Consts.KSK_AKTIVIEREN:
                    // Only case 1 carries a new password: it is encrypted and stored as Base64
                    // text, since the system table value is a string.
                    byte[] encryptBytes = Crypt.EncryptText(_szKsPassword.Trim());
                    szKriterium = "F_KAT = 'Kindersicherung' AND F_KEY = 'Passwort'";
                    if (TableSystem.FindRecord(_db, szKriterium))
                    {
                        TableSystem.szWert = Convert.ToBase64String(encryptBytes);
                        if (!TableSystem.UpdateRecord(_db)) iCount = iCount + 1;
                    }
                    else
                    {
                        TableSystem.szWert = Convert.ToBase64String(encryptBytes);
                        TableSystem.szKat = "Kindersicherung";
                        TableSystem.szKey = "Passwort";
                        if (!TableSystem.InsertRecord(_db)) iCount = iCount + 1;
                    }
                    break;
                // Deactivate overwrites the password with a single space rather than deleting the
                // record.
                case Consts.KSK_DEAKTIVIEREN:
                    szKriterium = "F_KAT = 'Kindersicherung' AND F_KEY = 'Passwort'";
                    if (TableSystem.FindRecord(_db, szKriterium))
                    {
                        TableSystem.szWert = " ";
                        if (!TableSystem.UpdateRecord(_db)) iCount = iCount + 1;
                    }
                    else
                    {
                        TableSystem.szWert = " ";
                        TableSystem.szKat = "Kindersicherung";
                        TableSystem.szKey = "Passwort";
                        if (!TableSystem.InsertRecord(_db)) iCount = iCount + 1;
                    }
                    break;
            }
            return !(iCount > 0);
        }

        /// <summary>
        /// Writes the Header and PrintHeader records for the five report rows, reading grid columns
        /// by index: 1 is the header text and 2 the print flag. Rows beyond the fifth, such as the
        /// blank one btnStandard adds, are not saved.
        /// </summary>
        private bool SaveGrid()
        {
            var iCount = 0;

            for (int i = 0; i < Consts.MAX_REPORTS; i++)
            {
                var szReport = Defaults.tabReports[i];
                string szKriterium = "F_KAT = '" + Defaults.tabReports[i] + "' AND F_KEY = 'Header'";
                if (TableSystem.FindRecord(_db, szKriterium))
                {
                    TableSystem.szWert = gridView.GetRowCellValue(i, gridView.Columns[1].FieldName).ToString();
                    // A header equal to the standard header text is stored empty, so
                    // FillReportsGrid substitutes the current standard text again on load.
                    if (TableSystem.szWert == Properties.Resources.Opt_StandardHeader) TableSystem.szWert = "";
                    if (!TableSystem.UpdateRecord(_db)) iCount = iCount + 1;
                }
                else
                {
                    TableSystem.szKat = szReport;
                    TableSystem.szKey = "Header";
                    TableSystem.szWert = gridView.GetRowCellValue(i, gridView.Columns[1].FieldName).ToString();
                    if (TableSystem.szWert == Properties.Resources.Opt_StandardHeader) TableSystem.szWert = "";
                    if (!TableSystem.InsertRecord(_db)) iCount = iCount + 1;
                }

                szKriterium = "F_KAT = '" + Defaults.tabReports[i] + "' AND F_KEY = 'PrintHeader'";
                if (TableSystem.FindRecord(_db, szKriterium))
                {
                    // The bool cell becomes "True" or "False", the text that FillReportsGrid
                    // parses back.
                    TableSystem.szWert = gridView.GetRowCellValue(i, gridView.Columns[2].FieldName).ToString();
                    if (!TableSystem.UpdateRecord(_db)) iCount = iCount + 1;
                }
                else
                {
                    TableSystem.szKat = szReport;
                    TableSystem.szKey = "PrintHeader";
                    TableSystem.szWert = gridView.GetRowCellValue(i, gridView.Columns[2].FieldName).ToString();
                    if (!TableSystem.InsertRecord(_db)) iCount = iCount + 1;
                }
            }

            return !(iCount > 0);
        }

        /// <summary>
        /// Builds one RecordOptionen per report from Defaults.reports and its system records and
        /// binds the array to the grid. A missing or blank Header shows the standard header text.
        /// The print flag is true only if a PrintHeader record exists and parses as true.
        /// </summary>
        private void FillReportsGrid()
        {
            _iMaxRows = Consts.MAX_REPORTS;

            var optionen = new RecordOptionen[_iMaxRows];

            for (int i = 0; i < _iMaxRows; i++)
            {
                string szBericht;
                string szUeberschrift;
                bool bPrint;

                // With _iMaxRows at 5 this branch never runs; it fills the blank rows used when
                // more rows are requested, as btnStandard does with 6.
                if (i+1 > Consts.MAX_REPORTS)
                {
                    
                    szBericht = "";
                    szUeberschrift = "";
                    bPrint = false;
                }
                else
                {
                    szBericht = Defaults.reports[i];

                    string szKriterium = "F_KAT = '" + Defaults.tabReports[i] + "' AND F_KEY = 'Header'";
                    if (TableSystem.FindRecord(_db, szKriterium))
                    {
                        szUeberschrift = TableSystem.szWert.Trim();
                        if (szUeberschrift.Trim().Length < 1) szUeberschrift = Properties.Resources.Opt_StandardHeader;
                    }
                    else
                    {
                        szUeberschrift = Properties.Resources.Opt_StandardHeader;
                    }

                    szKriterium = "F_KAT = '" + Defaults.tabReports[i] + "' AND F_KEY = 'PrintHeader'";
                    // && short-circuits, so szWert is read only when the lookup succeeded.
                    bPrint = (TableSystem.FindRecord(_db, szKriterium) && Convert.ToBoolean(TableSystem.szWert));
                }
                optionen[i] = new RecordOptionen(szBericht, szUeberschrift, bPrint);
            }
            grdHeader.DataSource = optionen;
        }

        /// <summary>
        /// Saves the grid and the registry options, then the lock change if there is one. Because
        /// &amp;&amp; short-circuits, SaveOptions is skipped when SaveGrid fails; either failure
        /// shows ERR_SAVEOPT.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Procs.WaitCursor(true);

            // saved der Inhalt der Grids
            bool bSaved = SaveGrid() && SaveOptions();
            if (!bSaved)
                Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEOPT);  
            
            if (_bChangedKs)
            {
                // A lock change clears the unsaved flag only when its write and the writes above
                // succeeded; the Change_KS notice goes through the same message helper used for
                // errors.
                if (SaveKinderSicherung())
                {
                    Procs.ShowFehlerMessage(Properties.Resources.Change_KS);
                    if (bSaved) _bChanged = false;
                }
            }
            else if (bSaved)
            {
                _bChanged = false;
            }
            Procs.WaitCursor(false);
        }

        /// <summary>
        /// If there are unsaved edits, asks before closing and saves the grid, the registry options
        /// and a staged lock change as btnSave does.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (_bChanged)
            {
                if (Procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Procs.WaitCursor(true);

                    // saved der Inhalt der Grids
                    if (!(SaveGrid() && SaveOptions()))
                        Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEOPT);
                    if (_bChangedKs && SaveKinderSicherung())
                        Procs.ShowFehlerMessage(Properties.Resources.Change_KS);

                    Procs.WaitCursor(false);
                }
            }

            Close();
        }

        /// <summary>
        /// Replaces the backup directory only when the folder dialog is confirmed; the text change
        /// then fires inpBackupDir_EditValueChanged.
        /// </summary>
        private void inpBackupDir_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (dlgPath.ShowDialog() == DialogResult.OK)
            {
                inpBackupDir.Text = dlgPath.SelectedPath;
            }
        }

        /// <summary>
        /// After confirmation, resets the backup, print and cover fields and rebuilds the grid with
        /// standard headers and printing on, then marks the dialog changed. Nothing is written
        /// until Save, and web, lock and column settings stay as they are.
        /// </summary>
        private void btnStandard_Click(object sender, EventArgs e)
        {
            if (Procs.AktionsMessage(Properties.Resources.ACT_RESETOPTIONS, MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            Procs.WaitCursor(true);

            // Standardwerte einstellen;
            inpBackupDatei.Text = "DBFILME_BAK";
            inpBackupDir.Text = string.Format("{0}{1}DATA",Directory.GetCurrentDirectory(),Path.DirectorySeparatorChar);
            chkBackup.Checked = false;

            chkPrintDate.Checked = true;
            chkPrintPage.Checked = true;
          
            chkProtokoll.Checked = false;

            inpLHorizontal.EditValue = 0;
            inpPHorizontal.EditValue = 0;
            inpLVertikal.EditValue = 0;
            inpPVertikal.EditValue = 0;

            // Six rows: the five reports plus one blank row, which SaveGrid ignores.
            _iMaxRows = Consts.MAX_REPORTS + 1;

            var optionen = new RecordOptionen[_iMaxRows];

            for (int i = 0; i < _iMaxRows; i++)
            {
                string szBericht;
                string szUeberschrift;
                bool bPrint;

                if (i+1 > Consts.MAX_REPORTS)
                {

                    szBericht = "";
                    szUeberschrift = "";
                    bPrint = false;
                }
                else
                {
                    szBericht = Defaults.reports[i];
                    szUeberschrift = Properties.Resources.Opt_StandardHeader;
                    bPrint = true;
                }
                optionen[i] = new RecordOptionen(szBericht, szUeberschrift, bPrint);
            }

            grdHeader.DataSource = optionen;
            grdHeader.Refresh();

            _bChanged = true;
            Procs.WaitCursor(false);
            
        }

        private void inpBackupDir_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void inpBackupDatei_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void chkBackup_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void chkPrintDate_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void chkPrintPage_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        /// <summary>
        /// Puts the cursor in the backup directory field each time the dialog is activated.
        /// </summary>
        private void frmOptionen_Activated(object sender, EventArgs e)
        {
            inpBackupDir.Focus();
        }

        /// <summary>
        /// Loads the age ratings, ordered by F_ALTER, into lsKS with their pictures in ilFSK. Rows
        /// without a picture are skipped, and index advances only for added rows, so each item's
        /// image index points at its own picture. Example: ages 0, 6 and 12, with 6 lacking a
        /// picture, give item 0 image 0 and item 12 image 1.
        /// </summary>
        private void FillFskListBox()
        {
            var reader = TableFsk.OpenTable(_db, " ORDER BY F_ALTER");
            if (reader == null)
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_TABLEOPEN);
            }
            else
            {
                Int32 index = 0;
                while (TableFsk.NextRecord(reader))
                {
                    if (TableFsk.picBild == null) continue;

                    MemoryStream ms = new MemoryStream(TableFsk.picBild);
                    ilFSK.Images.Add(Image.FromStream(ms));
                    ms.Close();

                    lsKS.Items.Add(new DevExpress.XtraEditors.Controls.ImageListBoxItem(TableFsk.szText.Trim(),index));
                    index = index + 1;
                }
            }
            // CloseTable is reached on both paths, including when OpenTable returned null.
            TableFsk.CloseTable(reader);

        }

        /// <summary>
        /// Changing the age requires the current lock password; a cancelled dialog or a wrong
        /// password leaves all state unchanged. On success, Save rewrites the age but keeps the
        /// password (_iKsAktion 0).
        /// </summary>
        private void btnKSAendern_Click(object sender, EventArgs e)
        {
            // überpfrüfe das Pasword
            FormPasswordBox frmPasswordBox = new FormPasswordBox();
            frmPasswordBox.ShowDialog();

            // wurde eingegeben?
            if (!frmPasswordBox.bOk)
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_PASSWORDNEED);
                return;
            }

            // ist es Richtig
            if (!Kindersicherung.PasswordOk(frmPasswordBox.szPasswort,_db))
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_PASSWORDNOK);
                return;
            }

            _bChangedKs = true;
            _bKs = true;
            _iKsAktion = Consts.KSK_NOAKTION;
            _bChanged = true;
            labKS.Text = Properties.Resources.Opt_labKS_ChgNT;
            btnKSAendern.Enabled = false;
            btnKSDeaktivieren.Enabled = true;
            btnKSAktivieren.Enabled = false;
        }

        /// <summary>
        /// Requires the current password; on success it stages _iKsAktion 2 and clears the age
        /// selection, so re-activation waits until an age is clicked.
        /// </summary>
        private void btnKSDeaktivieren_Click(object sender, EventArgs e)
        {
            // überpfrüfe das Pasword
            FormPasswordBox frmPasswordBox = new FormPasswordBox();
            frmPasswordBox.ShowDialog();

            // wurde eingegeben?
            if (!frmPasswordBox.bOk)
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_PASSWORDNEED);
                return;
            }

            // ist es Richtig
            if (!Kindersicherung.PasswordOk(frmPasswordBox.szPasswort,_db))
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_PASSWORDNOK);
                return;
            }

            _bChangedKs = true;
            _bKs = false;
            _iKsAktion = Consts.KSK_DEAKTIVIEREN;
            _bChanged = true;
            lsKS.SelectedIndex = -1;
            labKS.Text = Properties.Resources.Opt_labKS_OffNT;
            labKS.ForeColor = Color.Green;
            btnKSAendern.Enabled = false;
            btnKSDeaktivieren.Enabled = false;
            btnKSAktivieren.Enabled = false;
        }

        /// <summary>
        /// Asks only for a new password, with no check of an old one; cancelling returns with
        /// nothing staged. The age saved is whatever is selected in lsKS when Save runs.
        /// </summary>
        private void btnKSAktivieren_Click(object sender, EventArgs e)
        {
            // neues Passwort festlegen
            FormSetPasswordBox frmSetPasswordBox = new FormSetPasswordBox();
            frmSetPasswordBox.ShowDialog();

            // wurde eingegeben?
            if (!frmSetPasswordBox.bOk)
            {
                return;
            }

            _bChangedKs = true;
            _bKs = true;
            _iKsAktion = Consts.KSK_AKTIVIEREN;
            _bChanged = true;
            _szKsPassword = frmSetPasswordBox.szPasswort;
            labKS.Text = Properties.Resources.Opt_labKS_OnNT;
            labKS.ForeColor = Color.Green;
            btnKSAendern.Enabled = true;
            btnKSDeaktivieren.Enabled = true;
            btnKSAktivieren.Enabled = false;
        }

        private void lsKS_Click(object sender, EventArgs e)
        {
            // Activate is enabled only after an age is clicked while the lock is off, so
            // activation starts with a selection.
            if (!_bKs) btnKSAktivieren.Enabled = true;
        }

        private void chkAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void chkAutoDefaultsUpdate_CheckedChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void chkProxy_CheckedChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void inpBenutzer_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void inpProxy_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void inpPasswort_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void inpPort_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            _bChanged = true;
        }

        private void chkProtokoll_CheckedChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void chkWindowsKoord_CheckedChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void inpLHorizontal_ValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void inpLVertikal_ValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void inpPHorizontal_ValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        private void inpPVertikal_ValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }
        /// <summary>
        /// Checks or unchecks every column item. Each SetItemCheckState raises
        /// chkAnzeigeColumns_ItemCheck, which sets _bSelectedUpdate and the changed flags, and
        /// _bSelectedUpdate is cleared at the end. If _bSelectedUpdate is already set on entry, the
        /// change came from ItemCheck and the items are left alone.
        /// </summary>
        private void chkSelectAlle_CheckedChanged(object sender, EventArgs e)
        {
            if (_bSelectedUpdate) return;

            // The indeterminate state counts as checked here.
            if (chkSelectAlle.CheckState != CheckState.Unchecked)
            {
                for (int i = 0; i < chkAnzeigeColumns.ItemCount; i++)
                {
                    chkAnzeigeColumns.SetItemCheckState(i, CheckState.Checked);
                }
            }
            else
            {
                for (int i = 0; i < chkAnzeigeColumns.ItemCount; i++)
                {
                    chkAnzeigeColumns.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
            _bSelectedUpdate = false;
        }

        /// <summary>
        /// Records a column visibility change and keeps the select-all box in step: unchecking any
        /// item clears it, and checking sets it once all items are checked. _bSelectedUpdate is set
        /// while this runs so the select-all handler ignores these updates.
        /// </summary>
        private void chkAnzeigeColumns_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            _bSelectedUpdate = true;
            _bChanged = true;
            bNewColumnView = true;

            if (e.State == CheckState.Unchecked)
            {
                chkSelectAlle.Checked = false;
            }
            else
            {
                if (chkAnzeigeColumns.CheckedItems.Count == chkAnzeigeColumns.ItemCount) chkSelectAlle.Checked = true;
            }
            _bSelectedUpdate = false;
        }
    }
}
