/*
 * Loads settings into the dialog's controls on Load, tracks edits in bChanged, and writes them
 * back on Save or after a confirmed Close. Registry options go through windowsRegistry in
 * LoadOptions and SaveOptions. Report headings live in database rows read through tableSystem in
 * SetOptions, are shown as recordOptionen rows in grdHeader, and are written back by SaveHeader.
 * The child lock is read by LoadKSOptions and changed only in memory by three password-guarded
 * buttons, through bKSAktiv, bKSAendern, iKSAendern and szPasswort, until btnSave_Click persists
 * it with SaveKSSettings. The column list and its select-all box keep each other in step through
 * bSelectedUpdate.
 */
using System;
using System.Windows.Forms;
using Devart.Data.Universal;
using System.IO;
using System.Drawing;
using System.Globalization;

namespace Videola
{
    public partial class frmOptionen : DevExpress.XtraEditors.XtraForm
    {

        #region Variablendeklaration
        //Datenbankverbindung
        readonly UniConnection conDefaultDB;
        //Spaltenauswahl der Tabellenansicht wurde geändert
        public bool bNewColumnView = false;
        //Passwort für Kindersicherung (merken falls neues gesetzt wird)
        string szPasswort = "";
        //Schalter setzen bei manuellen Änderungen.
        bool bChanged = false;
        //Schalter ersetzen automatischer Eigenschaftsfestlegung bei Verwalten der Tabellenspalten
        bool bSelectedUpdate = false;
        //Kindersicherungszustand ist aktiv
        bool bKSAktiv = false;
        //Kindersicherungszustand wird geändert
        bool bKSAendern = false;
        //Kindersicherungsaenderung 0= Aktivieren,1= Passwort setzen/aendern,2= Deaktivieren
        int iKSAendern = 0;
        //Anzahl der Zeilen in der Überschriftentabelle
        int iMaxReports = 5;
        #endregion
        /// <summary>
        /// Keeps the open connection used by every tableSystem and tableFsk call in the form; it is
        /// stored before InitializeComponent wires the event handlers that later read it.
        /// </summary>
        public frmOptionen(UniConnection dataBase)
        {
            conDefaultDB = dataBase;
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: FillFskList must fill lsKS before LoadKSOptions selects an entry by
        /// its text, and SetOptions binds the heading rows before any grid edit can occur.
        /// </summary>
        private void frmOptionen_Load(object sender, EventArgs e)
        {
            //Optionen setzen
            SetOptions();
            //FSK-Auswahl füllen
            FillFskList();
            //Optionen lesen
            LoadOptions();
            //KindersicherungsEinstellungenlesen
            LoadKSOptions();
            // Filling the editors in LoadOptions raises their changed handlers, which set
            // bChanged; clearing it here makes the dialog start unmodified, so Close does not ask
            // to save untouched settings.
            bChanged = false;
            procs.WaitCursor(false);
        }

        /// <summary>
        /// Kindersicherungseinstellungen lesen 
        /// </summary>
        private void LoadKSOptions()
        {
            //Status Kindersicherung lesen
            string szWhere = "F_KAT = 'Kindersicherung' AND F_KEY = 'Aktiv'";
            // A missing 'Aktiv' row leaves bKSAktiv at false. Convert.ToBoolean accepts True or
            // False text in any letter case and throws FormatException on any other text.
            if (tableSystem.FindRecord(conDefaultDB, szWhere))
            {
                bKSAktiv = Convert.ToBoolean(tableSystem.szWert);
                if (bKSAktiv)
                {
                    //Lesen der FSK-Einstellung
                    szWhere = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";
                    // With the lock on but no FSK row or an empty FSK value, bKSAktiv stays true
                    // and no list entry is selected.
                    if (tableSystem.FindRecord(conDefaultDB, szWhere) &&
                        tableSystem.szWert.Trim().Length > 0)
                    {
                        // The stored value goes in unquoted, so it is compared as a number; for
                        // example, "16" gives F_ALTER = 16.
                        szWhere = "F_ALTER = " + tableSystem.szWert.Trim();
                        // The entry is picked by the text of the matching age row, the same text
                        // FillFskList used for the items; an age with no matching row shows the
                        // lock as off in this dialog.
                        if (tableFsk.FindRecord(conDefaultDB, szWhere))
                            lsKS.SelectedValue = tableFsk.szText.Trim();
                        else
                            bKSAktiv = false;
                    }
                }
            }
            if (bKSAktiv)
            {
                // Active lock: changing and turning off are offered, activating is not.
                btnKSAendern.Enabled = true;
                btnKSDeaktivieren.Enabled = true;
                btnKSAktivieren.Enabled = false;
                // Red marks a stored active lock; the activate and deactivate handlers use green
                // for their unsaved states.
                labKS.Text = Properties.Resources.Opt_labKS_On;
                labKS.ForeColor = Color.Red;
            }
            else
            {
                // Inactive lock: all three buttons start disabled, and lsKS_Click enables
                // Aktivieren once an age entry is clicked.
                btnKSAendern.Enabled = false;
                btnKSDeaktivieren.Enabled = false;
                btnKSAktivieren.Enabled = false;
                labKS.Text = Properties.Resources.Opt_labKS_Off;
                labKS.ForeColor = Color.Green;
                lsKS.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Optionseinstellungen lesen 
        /// </summary>
        private void LoadOptions()
        {
            //Backupverzeichnis aus der Registry lesen
            inpBackupDir.Text = 
                windowsRegistry.GetRegistry("System", "BackupDir",
                                Directory.GetCurrentDirectory().ToUpper() + 
                                Path.DirectorySeparatorChar + "DATA");
            //Backup Datenbankname aus der Registry lesen
            inpBackupDatei.Text =
                windowsRegistry.GetRegistry("System", "BackupDB", "DBFILME_BAK");
            //Schalter Backup beim Progammstart aus der Registry lesen
            chkBackup.Checked =
                Convert.ToBoolean(windowsRegistry.GetRegistry("System", "BackupStart",
                                                        "False"));
            //Schalter Datum drucken aus der Registry lesen
            chkPrintDate.Checked =
                Convert.ToBoolean(windowsRegistry.GetRegistry("Report", "PrintDate",
                                                        "True"));
            //Schalter Seitennummer drucken aus der Registry lesen
            chkPrintPage.Checked =
                Convert.ToBoolean(windowsRegistry.GetRegistry("Report", "PrintPage",
                                                        "True"));

            //Schalter Protokoll Ja/Nein aus der Registry lesen
            chkProtokoll.Checked =
                Convert.ToBoolean(windowsRegistry.GetRegistry("System", "Protokoll",
                                                        "False"));
            //Schalter Fensterkoordinaten speichern
            chkWindowsKoord.Checked =
                Convert.ToBoolean(windowsRegistry.GetRegistry("WindowsKoord",
                                                        "Speichern", "False"));
            //Schalter AutoUpdate
            chkAutoUpdate.Checked =
                Convert.ToBoolean(windowsRegistry.GetRegistry("AutoUpdate", "AutoUpdate",
                                                        "True"));
            //Schalter unbekannte Defaults aus dem Internet laden
            chkAutoDefaultsUpdate.Checked =
                Convert.ToBoolean(windowsRegistry.GetRegistry("Web", "AutoDefaultsUpdate",
                                                        "False"));
            //Schalter Proxy benutzen
            chkProxy.Checked =
                Convert.ToBoolean(windowsRegistry.GetRegistry("Web", "UseProxy", "False"));
            //Benutzername lesen
            inpBenutzer.Text = windowsRegistry.GetRegistry("Web", "Username", "");
            //Proxypasswort lesen
            inpPasswort.Text = procs.NoZeroString(crypt.DecryptText(windowsRegistry.GetRegistry("Web", "Passwort", crypt.EncryptText(""))));
            //Proxyservername lesen
            inpProxy.Text = windowsRegistry.GetRegistry("Web", "ProxyServer", "");
            //Port lesen
            inpPort.Text = windowsRegistry.GetRegistry("Web", "Port", "");

            //Coverjustierung lesen
            inpLHorizontal.EditValue =
                Convert.ToInt32(windowsRegistry.GetRegistry("Cover", "LandscapeHorizontal",
                                                      "0"));
            // The cover offsets are stored as text and parsed with Convert.ToInt32, which throws
            // FormatException on non-numeric text; a missing value becomes 0.
            inpPHorizontal.EditValue =
                Convert.ToInt32(windowsRegistry.GetRegistry("Cover", "PortraitHorizontal",
                                                      "0"));
            inpLVertikal.EditValue =
                Convert.ToInt32(windowsRegistry.GetRegistry("Cover", "LandscapeVertikal",
                                                      "0"));
            inpPVertikal.EditValue =
                Convert.ToInt32(windowsRegistry.GetRegistry("Cover", "PortraitVertikal",
                                                      "0"));
            //Tabellenspalten einstellen
            for (int iPos = 0; iPos < 22; iPos++)
            {
                // Registry value names are the item indexes "0" to "21", matching the 22 items of
                // chkAnzeigeColumns in the designer; a missing value means the column is shown.
                chkAnzeigeColumns.Items[iPos].CheckState =
                    Convert.ToBoolean(windowsRegistry.GetRegistry(
                                    "AnzeigeTable",
                                    iPos.ToString(CultureInfo.InvariantCulture),
                                    "True"))
                        ? CheckState.Checked
                        : CheckState.Unchecked;
            }
            //Schalter Tabellenspaltengröße ändern
            chkSaveColSize.CheckState =
                Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "CustomSize",
                                                        "False"))
                    ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>
        /// Optionseinstellungen schreiben 
        /// </summary>
        /// <returns></returns>
        private bool SaveOptions()
        {
            // Counts failed registry writes. Every write is still attempted after a failure, and
            // the method returns true only when the count stays 0.
            int iOk = 0;
            //Backupverzeichnisname
            if (!windowsRegistry.SetRegistry("System", "BackupDir",
                    inpBackupDir.Text.Trim().ToUpper()))
                iOk += 1;
            //Backup Datenbankname
            if (
                !windowsRegistry.SetRegistry("System", "BackupDB",
                                             inpBackupDatei.Text.Trim().ToUpper()))
                iOk += 1;
            //Schalter Backup beim Progammstart in die Registry schreiben
            if (
                !windowsRegistry.SetRegistry("System", "BackupStart",
                    chkBackup.Checked.ToString(CultureInfo.InvariantCulture).Trim()))
                iOk += 1;
            //Schalter Datum drucken in die Registry schreiben
            if (
                !windowsRegistry.SetRegistry("Report", "PrintDate",
                    chkPrintDate.Checked.ToString(CultureInfo.InvariantCulture).Trim()))
                iOk += 1;
            //Schalter Seitennummer drucken in die Registry schreiben
            if (
                !windowsRegistry.SetRegistry("Report", "PrintPage",
                    chkPrintPage.Checked.ToString(CultureInfo.InvariantCulture).Trim()))
                iOk += 1;
            //Schalter Protokoll Ja/Nein in die Registry schreiben
            if (
                !windowsRegistry.SetRegistry("System", "Protokoll",
                    chkProtokoll.Checked.ToString(CultureInfo.InvariantCulture).Trim()
                    ))
                iOk += 1;
            //Schalter AutoUpdate
            if (
                !windowsRegistry.SetRegistry("AutoUpdate", "AutoUpdate",
                    chkAutoUpdate.Checked.ToString(CultureInfo.InvariantCulture).Trim()))
                iOk += 1;
            //Schalter WindowsKoordinaten speichern
            if (
                !windowsRegistry.SetRegistry("WindowsKoord", "Speichern",
                    chkWindowsKoord.Checked.ToString(CultureInfo.InvariantCulture).Trim()
                    ))
                iOk += 1;

            //Schalter Proxy benutzen
            if (
                !windowsRegistry.SetRegistry("Web", "UseProxy",
                    chkProxy.Checked.ToString(CultureInfo.InvariantCulture).Trim()))
                iOk += 1;
            //Schalter unbekannte Defaults aus dem Internet laden
            if (
                !windowsRegistry.SetRegistry("Web", "AutoDefaultsUpdate",
                    chkAutoDefaultsUpdate.Checked.ToString(CultureInfo.InvariantCulture).
                        Trim()))
                iOk += 1;
            //Benutzername schreiben
            if (
                !windowsRegistry.SetRegistry("Web", "Username",
                    inpBenutzer.Text.Trim()))
                iOk += 1;
            //Proxypasswort verschlüsselt schreiben
            byte[] pbText =
                crypt.EncryptText(inpPasswort.Text.Trim());
            // The proxy password is stored as the byte array returned by crypt.EncryptText,
            // through the byte[] form of SetRegistry, not as text.
            if (!windowsRegistry.SetRegistry("Web", "Passwort",pbText))
                iOk += 1;

            //Proxyservername schreiben
            if (
                !windowsRegistry.SetRegistry("Web", "ProxyServer",
                    inpProxy.Text.Trim()))
                iOk += 1;
            //Port schreiben
            if (
                !windowsRegistry.SetRegistry("Web", "Port",
                    inpPort.Text.Trim()))
                iOk += 1;
            //Coverjustierung schreiben
            if (
                !windowsRegistry.SetRegistry("Cover", "LandscapeHorizontal",
                    inpLHorizontal.EditValue.ToString()))
                iOk += 1;
            //Coverjustierung schreiben
            if (
                !windowsRegistry.SetRegistry("Cover", "PortraitHorizontal",
                    inpPHorizontal.EditValue.ToString()))
                iOk += 1;
            //Coverjustierung schreiben
            if (
                !windowsRegistry.SetRegistry("Cover", "LandscapeVertikal",
                    inpLVertikal.EditValue.ToString()))
                iOk += 1;
            //Coverjustierung schreiben
            if (
                !windowsRegistry.SetRegistry("Cover", "PortraitVertikal",
                    inpPVertikal.EditValue.ToString()))
                iOk += 1;

            //Tabellenspalten einstellen
            for (int iPos = 0; iPos < 22; iPos++)
            {
                // Only CheckState.Checked writes "True"; Unchecked and Indeterminate both write
                // "False", which LoadOptions reads back as unchecked.
                if (chkAnzeigeColumns.Items[iPos].CheckState == CheckState.Checked)
                {
                    if (
                        !windowsRegistry.SetRegistry("AnzeigeTable", iPos.ToString(CultureInfo.InvariantCulture),
                            "True"))
                        iOk += 1;
                }
                else
                {
                    if (
                        !windowsRegistry.SetRegistry("AnzeigeTable", iPos.ToString(CultureInfo.InvariantCulture),
                            "False"))
                        iOk += 1;
                }
            }
            //Schalter Tabellenspaltengröße ändern
            if (
                !windowsRegistry.SetRegistry("AnzeigeTable", "CustomSize",
                    chkSaveColSize.Checked.ToString(CultureInfo.InvariantCulture).Trim()
                    ))
                iOk += 1;

            return iOk <= 0;
        }

        /// <summary>
        /// Kindersicherungsstatus wurde geändert also schreiben
        /// </summary>
        /// <returns></returns>
        private bool SaveKSSettings()
        {
            // Counts failed database writes in the same way as SaveOptions; nothing is written
            // unless one of the child-lock buttons set bKSAendern.
            int iOk = 0;
            //ob Kindersicherungsstatus geändert wurde und geschrieben werden muß
            if (bKSAendern)//Stauts oder FSK wurde geändert
            {
                //Status der Kindersicherung geändert
                string szWhere = "F_KAT = 'Kindersicherung' AND F_KEY = 'Aktiv'";
                // Each setting is an upsert keyed by F_KAT and F_KEY. When FindRecord hits, only
                // szWert is replaced before UpdateRecord; on a miss, szKat and szKey are filled
                // before InsertRecord.
                if (tableSystem.FindRecord(conDefaultDB, szWhere))
                {
                    //Wert setzen
                    tableSystem.szWert = bKSAktiv.ToString(CultureInfo.InvariantCulture).
                        Trim();
                    if (!tableSystem.UpdateRecord(conDefaultDB))
                        iOk += 1;
                }
                else
                {
                    tableSystem.szWert = bKSAktiv.ToString(CultureInfo.InvariantCulture).
                        Trim();
                    tableSystem.szKat = "Kindersicherung";
                    tableSystem.szKey = "Aktiv";
                    if (!tableSystem.InsertRecord(conDefaultDB))
                        iOk += 1;
                }
                //man kann die Altersstufe nur beim deaktivieren nicht setzen
                if (iKSAendern != 2)
                {
                    //Lesen der FSK-Einstellung
                    string szFskWhere = string.Format("F_TEXT = '{0}'",
                                            Convert.ToString(lsKS.SelectedValue).Trim().Replace("'", "''"));
                    // The age row is found by the selected list text with single quotes doubled,
                    // so it's becomes 'it''s'. A hit stores that row's iAlter as invariant text,
                    // for example 16 as "16".
                    if (tableFsk.FindRecord(conDefaultDB, szFskWhere))
                    {
                        szWhere = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";
                        if (tableSystem.FindRecord(conDefaultDB, szWhere))
                        {
                            tableSystem.szWert =
                                tableFsk.iAlter.
                                    ToString(CultureInfo.InvariantCulture).Trim();
                            if (!tableSystem.UpdateRecord(conDefaultDB))
                                iOk += 1;
                        }
                        else
                        {
                            tableSystem.szWert =
                                tableFsk.iAlter.
                                    ToString(CultureInfo.InvariantCulture).Trim();
                            tableSystem.szKat = "Kindersicherung";
                            tableSystem.szKey = "FSK";
                            if (!tableSystem.InsertRecord(conDefaultDB))
                                iOk += 1;
                        }
                    }
                    else
                    {
                        // No matching age row stores an empty FSK value. This also covers the case
                        // with no selection, because Convert.ToString of a null SelectedValue
                        // gives an empty string.
                        szWhere = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";
                        if (tableSystem.FindRecord(conDefaultDB, szWhere))
                        {
                            tableSystem.szWert = "";
                            if (!tableSystem.UpdateRecord(conDefaultDB))
                                iOk += 1;
                        }
                        else
                        {
                            tableSystem.szWert = "";
                            tableSystem.szKat = "Kindersicherung";
                            tableSystem.szKey = "FSK";
                            if (!tableSystem.InsertRecord(conDefaultDB))
                                iOk += 1;
                        }
                    }
                }
                // Case 0 (age change) leaves the password row alone; case 1 stores the encrypted
                // new password as Base64 text; case 2 overwrites it with a single space.
                switch (iKSAendern)
                {
                    case 1: //neues Passwort setzen
                        //Kindersicherung Passwort verschlüsseln
                        byte[] pbText =
                            crypt.EncryptText(szPasswort.Trim());
                        //Status der Kindersicherung geändert
                        szWhere = "F_KAT = 'Kindersicherung' AND F_KEY = 'Passwort'";
                        // szPasswort was captured from frmSetPasswordBox in btnKSAktivieren_Click
                        // and is encrypted only at this point.
                        if (tableSystem.FindRecord(conDefaultDB, szWhere))
                        {
                            //Wert setzen
                            tableSystem.szWert =
                                Convert.ToBase64String(pbText);
                            if (!tableSystem.UpdateRecord(conDefaultDB))
                                iOk += 1;
                        }
                        else
                        {
                            tableSystem.szWert =
                                Convert.ToBase64String(pbText);
                            tableSystem.szKat = "Kindersicherung";
                            tableSystem.szKey = "Passwort";
                            if (!tableSystem.InsertRecord(conDefaultDB))
                                iOk += 1;
                        }
                        break;
                    case 2:
                        //Passwort leeren
                        szWhere = "F_KAT = 'Kindersicherung' AND F_KEY = 'Passwort'";
                        // Deactivation keeps the Passwort row and replaces its value with one
                        // space instead of deleting it.
                        if (tableSystem.FindRecord(conDefaultDB, szWhere))
                        {
                            //Wert setzen
                            tableSystem.szWert = " ";
                            if (!tableSystem.UpdateRecord(conDefaultDB))
                                iOk += 1;
                        }
                        else
                        {
                            tableSystem.szWert = " ";
                            tableSystem.szKat = "Kindersicherung";
                            tableSystem.szKey = "Passwort";
                            if (!tableSystem.InsertRecord(conDefaultDB))
                                iOk += 1;
                        }
                        break;
                }
            }
            return iOk <= 0;
        }

        /// <summary>
        /// Einstellungen speichern
        /// </summary>
        /// <returns></returns>
        private bool SaveHeader()
        {
            // Writes one Header row and one PrintHeader row per report for grid rows 0 to 4,
            // taking F_KAT from defaults.tabReports at the same index; grid rows beyond 4 are not
            // read.
            int iOk = 0;
            //die fünf Reporteinstellungen
            for (int iPos = 0;
                 iPos < 5;
                 iPos++)
            {
                //Header
                string szWhere = "F_KAT = '" + defaults.tabReports[iPos] +
                                 "' AND F_KEY = 'Header'";
                // Columns[1] is F_HEADER only by its position in gridView.Columns; reordering the
                // designer columns changes which value is saved.
                if (tableSystem.FindRecord(conDefaultDB, szWhere))
                {
                    //Wert setzen
                    tableSystem.szWert =
                        gridView.GetRowCellValue(iPos,
                                                 gridView.Columns[1].
                                                     FieldName).ToString();
                    // Text equal to Opt_StandardHeader is stored as an empty string, and
                    // SetOptions maps an empty or missing value back to Opt_StandardHeader, so the
                    // grid shows the same text on the next open.
                    if (tableSystem.szWert ==
                        Properties.Resources.Opt_StandardHeader)
                        tableSystem.szWert = "";
                    if (!tableSystem.UpdateRecord(conDefaultDB))
                        iOk += 1;
                }
                else
                {
                    tableSystem.szKat =
                        defaults.tabReports[iPos];
                    tableSystem.szKey = "Header";
                    tableSystem.szWert =
                        gridView.GetRowCellValue(iPos,
                                                 gridView.Columns[1].
                                                     FieldName).ToString();
                    if (tableSystem.szWert ==
                        Properties.Resources.Opt_StandardHeader)
                        tableSystem.szWert = "";
                    if (!tableSystem.InsertRecord(conDefaultDB))
                        iOk += 1;
                }
                //PrintHeader
                szWhere = "F_KAT = '" + defaults.tabReports[iPos] +
                          "' AND F_KEY = 'PrintHeader'";
                // Column 2 is the boolean F_PRINT column, so ToString gives "True" or "False",
                // which SetOptions reads back with Convert.ToBoolean.
                if (tableSystem.FindRecord(conDefaultDB, szWhere))
                {
                    //Wert setzen
                    tableSystem.szWert =
                        gridView.GetRowCellValue(iPos,
                                                 gridView.Columns[2].
                                                     FieldName).ToString();
                    if (!tableSystem.UpdateRecord(conDefaultDB))
                        iOk += 1;
                }
                else
                {
                    tableSystem.szKat =
                        defaults.tabReports[iPos];
                    tableSystem.szKey = "PrintHeader";
                    tableSystem.szWert =
                        gridView.GetRowCellValue(iPos,
                                                 gridView.Columns[2].
                                                     FieldName).ToString();
                    if (!tableSystem.InsertRecord(conDefaultDB))
                        iOk += 1;
                }
            }
            return iOk <= 0;
        }

        /// <summary>
        /// Optionen setzen
        /// </summary>
        private void SetOptions()
        {
            //AnzeigeHeader erzeugen
            iMaxReports = 5;
            // Builds one recordOptionen per grid row and binds the array to grdHeader; with
            // iMaxReports at 5, every row comes from defaults.reports and the database.
            recordOptionen[] recOpt =
                new recordOptionen[iMaxReports];
            for (int iPos = 0;
                 iPos < iMaxReports;
                 iPos++)
            {
                string szHeader;
                string szRecord;
                bool bPrint;

                // Rows past the fifth get empty text and no print flag; this branch runs only when
                // iMaxReports is above 5, as in btnStandard_Click.
                if (iPos + 1 > 5)
                {
                    szRecord = "";
                    szHeader = "";
                    bPrint = false;
                }
                else
                {
                    szRecord = defaults.reports[iPos];

                    string szWhere = "F_KAT = '" + defaults.tabReports[iPos] +
                                     "' AND F_KEY = 'Header'";
                    // A missing or blank Header value is shown as Opt_StandardHeader.
                    if (tableSystem.FindRecord(conDefaultDB, szWhere))
                    {
                        szHeader = tableSystem.szWert.Trim();
                        if (szHeader.Trim().Length < 1)
                            szHeader = Properties.Resources.Opt_StandardHeader;
                    }
                    else
                        szHeader = Properties.Resources.Opt_StandardHeader;

                    szWhere = "F_KAT = '" + defaults.tabReports[iPos] +
                              "' AND F_KEY = 'PrintHeader'";
                    // The && short-circuits, so Convert.ToBoolean runs only on a found row; a
                    // missing PrintHeader row means no printing.
                    bPrint = tableSystem.FindRecord(conDefaultDB, szWhere) &&
                             Convert.ToBoolean(tableSystem.szWert);
                }
                recOpt[iPos] =
                    new recordOptionen(szRecord, szHeader, bPrint);
            }
            grdHeader.DataSource = recOpt;
        }

        /// <summary>
        /// Because || short-circuits, SaveOptions is skipped when SaveHeader fails; either failure
        /// shows ERR_SAVEOPT.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //Cursor auf warten setzen
            procs.WaitCursor(true);
            //Cover Headeraufbau in die registry sichern
            bool bSaved = true;
            if (!SaveHeader() || !SaveOptions())
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEOPT);
                bSaved = false;
            }
            // After a child-lock change, Change_KS is shown only when SaveKSSettings succeeds,
            // and bChanged is cleared only when the header and option writes succeeded too.
            // Without such a change, bChanged is cleared only when those writes succeeded.
            if (bKSAendern)
            {
                if (SaveKSSettings())
                {
                    procs.ShowFehlerMessage(Properties.Resources.Change_KS);
                    if (bSaved)
                        bChanged = false;
                }
            }
            else if (bSaved)
                bChanged = false;
            //Cursor auf standard setzen
            procs.WaitCursor(false);
        }

        /// <summary>
        /// Asks to save only when bChanged is set. A Yes writes headings, registry options and a
        /// pending child-lock change as btnSave_Click does. The form closes whatever the answer or
        /// result.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            //Änderungen wurden an den Optionen vorgenommen
            if (bChanged)
                //Frage ob gespeichert werden soll
                if (procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES,
                                    MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                    //Cursor auf warten setzen
                    procs.WaitCursor(true);
                    //Cover Headeraufbau in die registry sichern
                    if (!SaveHeader() || !SaveOptions())
                        procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEOPT);
                    if (bKSAendern && SaveKSSettings())
                        procs.ShowFehlerMessage(Properties.Resources.Change_KS);
                    //Cursor auf standard setzen
                    procs.WaitCursor(false);
                }
            Close();
        }

        /// <summary>
        /// Only an OK result replaces the path; setting Text raises inpBackupDir_EditValueChanged,
        /// which marks the dialog changed.
        /// </summary>
        private void inpBackupDir_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //Displaypath setzen
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                inpBackupDir.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Resets editors and grid to defaults in memory only; nothing is stored until Save, and
        /// bChanged is set so Close asks first. Options not assigned here keep their current editor
        /// values.
        /// </summary>
        private void btnStandard_Click(object sender, EventArgs e)
        {
            //Frage ob zurückgesetzt werden soll
            if (
                procs.AktionsMessage(Properties.Resources.ACT_RESETOPTIONS,
                                    MessageBoxButtons.YesNo) !=
                DialogResult.Yes)
                return;
            //Cursor auf warten setzen
            procs.WaitCursor(true);
            //Standardwerte setzen
            inpBackupDatei.Text =
                "DBFILME_BAK";
            // The same default LoadOptions uses for a missing BackupDir: the upper-cased current
            // directory plus DATA.
            inpBackupDir.Text =
                Directory.GetCurrentDirectory().ToUpper() +
                Path.DirectorySeparatorChar + "DATA";
            chkBackup.Checked = false;
            chkPrintDate.Checked = true;
            chkPrintPage.Checked = true;
            chkProtokoll.Checked = false;
            inpLHorizontal.EditValue = 0;
            inpPHorizontal.EditValue = 0;
            inpLVertikal.EditValue = 0;
            inpPVertikal.EditValue = 0;

            // Builds six rows here, one more than SetOptions; the row at iPos 5 takes the empty
            // branch, and SaveHeader reads only rows 0 to 4.
            iMaxReports = 6;
            recordOptionen[] recOpt =
                new recordOptionen[iMaxReports];
            for (int iPos = 0;
                 iPos < iMaxReports;
                 iPos++)
            {
                bool bPrint;
                string szRecord;
                string szHeader;

                if (iPos + 1 > 5)
                {
                    szRecord = "";
                    szHeader = "";
                    bPrint = false;
                }
                else
                {
                    // Default rows show Opt_StandardHeader with printing on; SaveHeader later
                    // stores that header text as empty.
                    szRecord = defaults.reports[iPos];
                    szHeader = Properties.Resources.Opt_StandardHeader;
                    bPrint = true;
                }
                recOpt[iPos] =
                    new recordOptionen(szRecord, szHeader, bPrint);
            }
            grdHeader.DataSource = recOpt;
            grdHeader.Refresh();

            //Flag setzen
            bChanged = true;
            //Cursor auf standard setzen
            procs.WaitCursor(false);
        }

        /// <summary>
        /// This handler and those like it only mark the dialog as modified, so btnClose_Click
        /// offers to save. They also fire while LoadOptions fills the editors, which is why Load
        /// clears bChanged at its end.
        /// </summary>
        private void inpBackupDir_EditValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void inpBackupDatei_EditValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void chkBackup_CheckedChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void chkPrintDate_EditValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void chkPrintPage_EditValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        /// <summary>
        /// Runs on every activation, not only the first, so focus returns to the backup folder each
        /// time the dialog becomes active.
        /// </summary>
        private void frmOptionen_Activated(object sender, EventArgs e)
        {
            inpBackupDir.Focus();
        }

        /// <summary>
        /// FSK-Liste einlesen
        /// </summary>
        private void FillFskList()
        {
            // Reads all age rows sorted by F_ALTER, so the list runs from lowest to highest age; a
            // null reader shows ERR_TABLEOPEN and adds nothing.
            UniDataReader dataReader = tableFsk.OpenTable(conDefaultDB,
                                                                   " ORDER BY F_ALTER");
            if (dataReader == null)
                procs.ShowFehlerMessage(Properties.Resources.ERR_TABLEOPEN);
            else
            {
                int iPos = 0;
                while (tableFsk.NextRecord(dataReader))
                {
                    // Rows without a picture are skipped entirely, so iPos counts only added rows;
                    // each item's image index then matches the position of its picture in ilFSK,
                    // e.g. a skipped second row makes the third row's image index 1.
                    if (tableFsk.picBild != null)
                    {
                        //Bilder einlesen 
                        MemoryStream memStream = new MemoryStream(tableFsk.picBild);
                        //Bild in die ImageList einfügen
                        using (Image imgFsk = Image.FromStream(memStream))
                            ilFSK.Images.Add(new Bitmap(imgFsk));
                        memStream.Close();
                        //Text in die Listbox eintragen
                        lsKS.Items.Add(new DevExpress.XtraEditors.Controls.ImageListBoxItem(
                                                    tableFsk.szText.Trim(), iPos));
                        iPos += 1;
                    }//if(tableFsk.picBild!=null)
                }//while
            }
            tableFsk.CloseTable(dataReader);
        }

        /// <summary>
        /// Requires the current child-lock password, checked by kindersicherung.PasswordOk. On
        /// success the lock stays on, and with iKSAendern 0 the next Save writes the age selected
        /// in lsKS without touching the stored password.
        /// </summary>
        private void btnKSAendern_Click(object sender, EventArgs e)
        {
            frmPasswordBox formPasswordBox = new frmPasswordBox();
            formPasswordBox.ShowDialog();
            if (formPasswordBox.bOk)
            {
                if (kindersicherung.PasswordOk(formPasswordBox.szPasswort, conDefaultDB))
                {
                    //Änderungskennzeichen setzen
                    bKSAktiv = true;
                    bKSAendern = true;
                    iKSAendern = 0; //zum Ändern der Altersstufe
                    bChanged = true;
                    labKS.Text = Properties.Resources.Opt_labKS_ChgNT;
                    btnKSAktivieren.Enabled = false;
                    btnKSAendern.Enabled = false;
                    btnKSDeaktivieren.Enabled = true;
                }
                else
                    procs.ShowFehlerMessage(Properties.Resources.ERR_PASSWORDNOK);
            }
            else
                procs.ShowFehlerMessage(Properties.Resources.ERR_PASSWORDNEED);
        }

        /// <summary>
        /// Checked with the password like btnKSAendern_Click. It clears the age selection and sets
        /// iKSAendern 2, so SaveKSSettings stores Aktiv as False, skips the age and blanks the
        /// password.
        /// </summary>
        private void btnKSDeaktivieren_Click(object sender, EventArgs e)
        {
            frmPasswordBox formPasswordBox = new frmPasswordBox();
            formPasswordBox.ShowDialog();
            if (formPasswordBox.bOk)
            {
                if (kindersicherung.PasswordOk(formPasswordBox.szPasswort, conDefaultDB))
                {
                    //Änderungskennzeichen setzen
                    bKSAktiv = false;
                    bKSAendern = true;
                    iKSAendern = 2; //zum Deaktivieren
                    bChanged = true;
                    lsKS.SelectedIndex = -1;
                    labKS.Text = Properties.Resources.Opt_labKS_OffNT;
                    labKS.ForeColor = Color.Green;
                    // Aktivieren stays disabled until an age is clicked, so the lock can be set up
                    // again in the same session with an age.
                    btnKSAktivieren.Enabled = false;
                    btnKSAendern.Enabled = false;
                    btnKSDeaktivieren.Enabled = false;
                }
                else
                    procs.ShowFehlerMessage(Properties.Resources.ERR_PASSWORDNOK);
            }
            else
                procs.ShowFehlerMessage(Properties.Resources.ERR_PASSWORDNEED);
        }

        /// <summary>
        /// Needs no current password: frmSetPasswordBox supplies the new one, which stays in
        /// szPasswort until SaveKSSettings encrypts it. Cancelling leaves all child-lock state
        /// unchanged. The age saved is whatever lsKS has selected at Save time.
        /// </summary>
        private void btnKSAktivieren_Click(object sender, EventArgs e)
        {
            frmSetPasswordBox formSetPasswordBox = new frmSetPasswordBox();
            formSetPasswordBox.ShowDialog();
            if (formSetPasswordBox.bOk)
            {
                //Änderungskennzeichen setzen
                bKSAktiv = true;
                bKSAendern = true;
                iKSAendern = 1; //zum Passwort setzen/ändern
                bChanged = true;
                //ausgewähltes Passwort holen
                szPasswort = formSetPasswordBox.szPasswort;
                labKS.Text = Properties.Resources.Opt_labKS_OnNT;
                labKS.ForeColor = Color.Green;
                btnKSAktivieren.Enabled = false;
                btnKSAendern.Enabled = true;
                btnKSDeaktivieren.Enabled = true;
            }

        }

        /// <summary>
        /// Clicking an age entry while the lock is off is what enables Aktivieren, which starts
        /// disabled both in the designer and in LoadKSOptions.
        /// </summary>
        private void lsKS_Click(object sender, EventArgs e)
        {
            //nur wenn die Kindersicherung nicht aktiv ist
            if (!bKSAktiv)
                btnKSAktivieren.Enabled = true;
        }

        private void chkAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void chkAutoDefaultsUpdate_CheckedChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void chkProxy_CheckedChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void inpUsername_EditValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void inpProxy_EditValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void inpPassword_EditValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void inpPort_EditValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        #region GridMitGridview
        /// <summary>
        /// Any edit in the heading grid marks the dialog changed; SaveHeader reads the values back
        /// from gridView by row index.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            bChanged = true;
        }
        #endregion

        private void chkProtokoll_CheckedChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void chkWindowsKoord_CheckedChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void inpLHorizontal_ValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void inpLVertikal_ValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void inpPHorizontal_ValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        private void inpPVertikal_ValueChanged(object sender, EventArgs e)
        {
            bChanged = true;
        }

        /// <summary>
        /// Sets every column item to the state of the select-all box, unless bSelectedUpdate is
        /// set. chkAnzeigeColumns_ItemCheck sets that flag before it changes chkSelectAlle itself;
        /// the method then returns at once, and that handler clears the flag again when it ends.
        /// </summary>
        private void chkSelectAlle_CheckedChanged(object sender, EventArgs e)
        {
            if (bSelectedUpdate)
                return;
            if (chkSelectAlle.CheckState != CheckState.Unchecked)
            {
                for (int iLoop = 0; iLoop < chkAnzeigeColumns.ItemCount; iLoop++)
                    chkAnzeigeColumns.SetItemCheckState(iLoop, CheckState.Checked);
            }
            else
            {
                for (int iLoop = 0; iLoop < chkAnzeigeColumns.ItemCount; iLoop++)
                    chkAnzeigeColumns.SetItemCheckState(iLoop, CheckState.Unchecked);
            }
            bSelectedUpdate = false;
        }

        /// <summary>
        /// e.State is the item's new state. Unchecking any item clears the select-all box; checking
        /// one sets it when the checked count equals ItemCount. bNewColumnView is the public flag
        /// that records a changed column choice.
        /// </summary>
        private void chkAnzeigeColumns_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            bSelectedUpdate = true;
            bChanged = true;
            bNewColumnView = true;
            if (e.State == CheckState.Unchecked)
                chkSelectAlle.Checked = false;
            else // alles ausgewählt
            {
                if (chkAnzeigeColumns.CheckedItems.Count == chkAnzeigeColumns.ItemCount)
                    chkSelectAlle.Checked = true;
            }
            bSelectedUpdate = false;
        }

        /// <summary>
        /// Paints the button panel with the brush from visualDesign.GetPanelBackground over the
        /// whole clip area; the designer wires this to panelControl1.Paint.
        /// </summary>
        private void paintControl(object _sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(visualDesign.GetPanelBackground(),
                                     e.Graphics.ClipBounds);
        }
    }
}
