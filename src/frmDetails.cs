/*
 * Edits one film record at a time, moving data between the editors and the fields of tableFilme
 * and the lookup tables. On load the form reads the age filter, fills every image combo from its
 * lookup table, and then shows the start record if one was given. FillScreen turns each stored
 * sync id into the lookup text shown in its combo. GetScreenData does the reverse, turning the
 * combo text back into a sync id, and SaveRecord then inserts or updates the row. Every editor's
 * change event calls DataChanged, which sets bDataChanged and enables the main form's save button.
 * The navigation, new, delete and goto methods are driven from the MDI parent and ask about
 * unsaved edits before they replace the screen.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Devart.Data.Universal;
using DevExpress.XtraEditors.Controls;

namespace Videola
{
    public partial class frmDetails : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True while the shown record has edits not yet written; FillScreen, ClearScreen and a
        /// successful SaveRecord reset it to false.
        /// </summary>
        public bool bDataChanged;
        /// <summary>
        /// Becomes true once anything has been saved or deleted while the form was open, and stays
        /// true; CloseVidEdit returns it to the caller.
        /// </summary>
        public bool bAnyDataChanged;
        /// <summary>
        /// Path of the linked video file. A null value leaves the record's stored link untouched on
        /// save, while an empty string clears it.
        /// </summary>
        public string szAktuellerFilmLink;

        /// <summary>
        /// Tells GetScreenData to re-encode the picture box into tableFilme.picBild; when false,
        /// the stored picture bytes are left as they are.
        /// </summary>
        private bool bPictureChanged;
        private readonly UniConnection dbConnection;
        /// <summary>
        /// Null when the first constructor is used, in which case frmDetails_Load shows no record
        /// and the form starts empty.
        /// </summary>
        private readonly string szStartKey;
        private readonly int iVl;
        private readonly int iSortBegriff;
        /// <summary>
        /// When true, each navigation, save and delete step writes a line through
        /// procs.WriteProtokol; frmDetails_Load replaces it with the registry value.
        /// </summary>
        private bool bProtokoll = true;
        /// <summary>
        /// Suffix appended to every sync id that SaveRecord creates for a new film.
        /// </summary>
        private string szStation = "001";
        /// <summary>
        /// SQL condition fragment prefixed to the GotoSatz search conditions; it stays empty when
        /// no maximum age is configured.
        /// </summary>
        private string szFskFilter = "";

        /// <summary>
        /// Opens the form without a start record, so the screen stays empty until a navigation or
        /// NeuerSatz call.
        /// </summary>
        public frmDetails(UniConnection dataBase, int iVl, int iSortBegriff)
        {
            dbConnection = dataBase;
            this.iVl = iVl;
            this.iSortBegriff = iSortBegriff;
            InitializeComponent();
        }

        /// <summary>
        /// szKey is placed into an "F_INDEX = {0}" condition during load to find the record shown
        /// first.
        /// </summary>
        public frmDetails(string szKey, UniConnection dataBase, int iVl, int iSortBegriff)
        {
            dbConnection = dataBase;
            szStartKey = szKey;
            this.iVl = iVl;
            this.iSortBegriff = iSortBegriff;
            InitializeComponent();
        }

        /// <summary>
        /// Saves without asking and only reports failure, so the caller decides whether there is
        /// anything to save.
        /// </summary>
        public void SaveBeforeClose()
        {
            if (!SaveRecord())
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
            }
        }

        /// <summary>
        /// Asks first and saves only on Yes; failure of GetScreenData or of the database write ends
        /// in one error message.
        /// </summary>
        public void Save()
        {
            // This is set before the prompt, so even a declined save marks the form as having
            // changed data for CloseVidEdit.
            bAnyDataChanged = true;
            if (procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            if (!SaveRecord())
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
            }
        }

        /// <summary>
        /// Offers to save pending edits, closes the form, and tells the caller whether the list
        /// behind it needs refreshing.
        /// </summary>
        public bool CloseVidEdit()
        {
            if (bDataChanged)
            {
                Save();
            }
            Close();
            return bAnyDataChanged;
        }

        public void Sortieren(int iSort)
        {
        }

        /// <summary>
        /// Deletes the record currently held in tableFilme after a Yes confirmation, then blanks
        /// the screen.
        /// </summary>
        public void LoeschenSatz()
        {
            if (procs.AktionsMessage(Properties.Resources.ACT_DELETEFILM, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            if (bProtokoll)
            {
                procs.WriteProtokol(string.Format("Satz Löschen: Satz: {0} {1}", tableFilme.szFilmTitel, tableFilme.iBoxNr));
            }
            // If the delete fails the method returns at once, leaving the screen, bDataChanged and
            // bAnyDataChanged unchanged.
            if (!tableFilme.DeleteRecord(dbConnection))
            {
                return;
            }
            procs.ShowFehlerMessage(Properties.Resources.ERR_DELETE_FILM_OK);
            // ClearScreen resets bDataChanged, but it is set false again here so no save prompt
            // follows for the deleted record.
            ClearScreen();
            bDataChanged = false;
            bAnyDataChanged = true;
        }

        /// <summary>
        /// Saves only when there are pending edits. Once edits existed the caller is told data
        /// changed and the save button is switched off, whatever SaveRecord returned.
        /// </summary>
        public void SichernSatz()
        {
            procs.WaitCursor(true);
            if (bDataChanged)
            {
                if (!SaveRecord())
                {
                    procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                }
                bAnyDataChanged = true;
                frmMain mainForm = MdiParent as frmMain;
                if (mainForm != null)
                {
                    mainForm.BarButtonItemDetailsSaveEnable = false;
                }
            }
            procs.WaitCursor(false);
        }

        /// <summary>
        /// Called at the end of FillScreen so the save button matches the freshly loaded, unchanged
        /// record.
        /// </summary>
        public void Satzgelesen()
        {
            frmMain mainForm = MdiParent as frmMain;
            if (mainForm != null)
            {
                mainForm.BarButtonItemDetailsSaveEnable = false;
            }
        }

        /// <summary>
        /// Adds one to the watch count. Its change event marks the record dirty, and the new count
        /// is stored only on the next save.
        /// </summary>
        public void FilmGesehen()
        {
            inpGesehen.EditValue = Convert.ToInt32(inpGesehen.EditValue) + 1;
        }

        /// <summary>
        /// The four navigation methods share one pattern. Pending edits are offered for saving; No
        /// discards them; a failed save keeps the current record on screen. The key is then handed
        /// to tableFilme.FindRecord and the found row is shown.
        /// </summary>
        public void TopSatz(string szKey)
        {
            if (bProtokoll)
            {
                procs.WriteProtokol("VIDEDIT: Sprung zum ersten Satz");
            }
            // Short-circuit order matters: the prompt appears only when bDataChanged is true, and
            // SaveRecord runs only after a Yes.
            if (bDataChanged && procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes && !SaveRecord())
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                return;
            }
            // szKey is passed unchanged as the FindRecord condition; on a miss the screen keeps
            // the old record.
            if (tableFilme.FindRecord(dbConnection, szKey))
            {
                FillScreen();
                return;
            }
            procs.ShowFehlerMessage(Properties.Resources.ERR_NORECINDB);
        }

        public void BottomSatz(string szKey)
        {
            if (bProtokoll)
            {
                procs.WriteProtokol("VIDEDIT: Sprung zum letzten Satz");
            }
            if (bDataChanged && procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes && !SaveRecord())
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                return;
            }
            if (tableFilme.FindRecord(dbConnection, szKey))
            {
                FillScreen();
                return;
            }
            procs.ShowFehlerMessage(Properties.Resources.ERR_NORECINDB);
        }

        public void PrevSatz(string szKey)
        {
            if (bProtokoll)
            {
                procs.WriteProtokol("VIDEDIT: Sprung zum vorherigen Satz");
            }
            if (bDataChanged && procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes && !SaveRecord())
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                return;
            }
            if (tableFilme.FindRecord(dbConnection, szKey))
            {
                FillScreen();
                return;
            }
            // A miss when stepping backwards is reported as having reached the first record.
            procs.ShowFehlerMessage(Properties.Resources.ERR_FIRSTREC);
        }

        public void NextSatz(string szKey)
        {
            if (bProtokoll)
            {
                procs.WriteProtokol("VIDEDIT: Sprung zum nächsten Satz");
            }
            if (bDataChanged && procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes && !SaveRecord())
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                return;
            }
            if (tableFilme.FindRecord(dbConnection, szKey))
            {
                FillScreen();
                return;
            }
            // A miss when stepping forwards is reported as having reached the last record.
            procs.ShowFehlerMessage(Properties.Resources.ERR_LASTREC);
        }

        /// <summary>
        /// Unlike the navigation methods, pending edits are saved here without asking before the
        /// screen is blanked.
        /// </summary>
        public void NeuerSatz()
        {
            if (bProtokoll)
            {
                procs.WriteProtokol("VIDEDIT: Neuer Satz");
            }
            // On a failed save the old record stays on screen and no new record is started.
            if (bDataChanged && !SaveRecord())
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                bAnyDataChanged = true;
                return;
            }
            // Clearing bRecordExist makes the next SaveRecord insert a new row with a fresh sync
            // id instead of updating the old one.
            tableFilme.bRecordExist = false;
            ClearScreen();
        }

        /// <summary>
        /// Setting bPictureChanged makes the next save write a null picture into the record.
        /// </summary>
        public void DeletePic()
        {
            inpBild.Image = null;
            bPictureChanged = true;
            DataChanged();
        }

        /// <summary>
        /// Places the current picture on the clipboard; it also marks the record as changed.
        /// </summary>
        public void CopyPic()
        {
            if (inpBild.Image != null)
            {
                Clipboard.SetDataObject(inpBild.Image, true);
            }
            DataChanged();
        }

        /// <summary>
        /// Shows the chosen image file in the picture box and marks the record changed; the file
        /// starts in c:\ with the graphic filter from the resources.
        /// </summary>
        public void LoadPic()
        {
            openFileDialog.Filter = Properties.Resources.Info_GaphicFilter;
            openFileDialog.InitialDirectory = "c:\\";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Image oldImage = inpBild.Image;
            using (Image fileImage = Image.FromFile(openFileDialog.FileName))
            {
                inpBild.Image = new Bitmap(fileImage);
            }
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
            bPictureChanged = true;
            DataChanged();
        }

        /// <summary>
        /// Takes a bitmap from the clipboard. If the clipboard holds no bitmap, GetData yields null
        /// and the picture box is emptied. Any exception is swallowed, leaving the picture
        /// unchanged.
        /// </summary>
        public void InstertPic()
        {
            try
            {
                IDataObject dataObject = Clipboard.GetDataObject();
                if (dataObject != null)
                {
                    inpBild.Image = (Bitmap)dataObject.GetData(DataFormats.Bitmap);
                }
                bPictureChanged = true;
                DataChanged();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens frmGoto and searches by its values, after offering to save pending edits. The wait
        /// cursor is reset on every exit path.
        /// </summary>
        public void GotoSatz()
        {
            procs.WaitCursor(true);
            if (bDataChanged && procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes && !SaveRecord())
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                procs.WaitCursor(false);
                return;
            }
            string szWhere;
            frmGoto gotoDialog = new frmGoto();
            gotoDialog.ShowDialog();
            // A non-exact search with a title does a substring match, so "Alien" also finds
            // "Aliens".
            if (!gotoDialog.bExact && gotoDialog.szFilmTitel.Trim().Length > 0)
            {
                if (bProtokoll)
                {
                    procs.WriteProtokol(string.Format("Direkt Sprung: Satz: {0}", gotoDialog.szFilmTitel.Trim()));
                }
                // For the title Alien this builds F_FILMTITEL like '%Alien%' followed by the
                // szFskFilter text, with quotes in the title doubled by SqlText.
                szWhere = string.Format("{0} like '%{1}%'{2}", "F_FILMTITEL", SqlText(gotoDialog.szFilmTitel.Trim()), szFskFilter);
                if (tableFilme.FindRecord(dbConnection, szWhere))
                {
                    FillScreen();
                }
                else
                {
                    procs.ShowFehlerMessage(Properties.Resources.ERR_NORECFOUND);
                }
            }
            else
            {
                // Exact search criteria are tried in a fixed order: box number, then copy number,
                // then exact title. Only the first one that is set is used.
                szWhere = "";
                if (gotoDialog.iLagerOrt > 0)
                {
                    int iLagerOrt = gotoDialog.iLagerOrt;
                    try
                    {
                        // Box 12 gives the szFskFilter text followed by F_BOX_NR = 12.
                        // InvariantCulture keeps the digits free of culture-specific formatting.
                        szWhere = string.Format("{0} {1} = {2}", szFskFilter, "F_BOX_NR", iLagerOrt.ToString(CultureInfo.InvariantCulture).Trim());
                    }
                    catch (Exception ex)
                    {
                        procs.WriteErrorLog(ex);
                    }
                }
                else if (gotoDialog.iKopie > 0)
                {
                    int iKopie = gotoDialog.iKopie;
                    try
                    {
                        szWhere = string.Format("{0} {1} ={2}", szFskFilter, "F_KOPIE", iKopie.ToString(CultureInfo.InvariantCulture).Trim());
                    }
                    catch (Exception ex)
                    {
                        procs.WriteErrorLog(ex);
                    }
                }
                else if (gotoDialog.szFilmTitel.Trim().Length > 0)
                {
                    szWhere = string.Format("{0} {1} = '{2}'", szFskFilter, "F_FILMTITEL", SqlText(gotoDialog.szFilmTitel.Trim()));
                }
                // With no criterion filled in, szWhere stays empty and nothing is searched or
                // reported.
                if (szWhere.Trim().Length > 0)
                {
                    if (bProtokoll)
                    {
                        procs.WriteProtokol(string.Format("Direkt Sprung: Satz: {0}", szWhere.Trim()));
                    }
                    if (tableFilme.FindRecord(dbConnection, szWhere))
                    {
                        FillScreen();
                    }
                    else
                    {
                        procs.ShowFehlerMessage(Properties.Resources.ERR_NORECFOUND);
                    }
                }
            }
            gotoDialog.Dispose();
            procs.WaitCursor(false);
        }

        /// <summary>
        /// The order matters: the age filter is read before any search, and the combos are filled
        /// before FillScreen sets their values by text.
        /// </summary>
        private void frmDetails_Load(object sender, EventArgs e)
        {
            bAnyDataChanged = false;
            frmMain mainForm = MdiParent as frmMain;
            if (mainForm != null)
            {
                mainForm.BarButtonItemDetailsSaveEnable = false;
            }
            // Reads the logging switch, defaulting to "False" when the registry value is absent.
            bProtokoll = Convert.ToBoolean(windowsRegistry.GetRegistry("System", "Protokoll", "False"));
            // When procs._ir(iVl) returns false, the main form's new-record button is disabled.
            if (!procs._ir(iVl) && mainForm != null)
            {
                mainForm.BarButtonItemDetailsNeuEnable = false;
            }
            Sortieren(iSortBegriff);
            // A maximum of -1 means no age limit, and szFskFilter then stays empty.
            int iMaxAlter = kindersicherung.GetKinderSicherungAlter(dbConnection, true);
            int iMinAlter = kindersicherung.GetKinderSicherungAlter(dbConnection, false);
            szFskFilter = iMaxAlter != -1 ? GetFskFilter(iMinAlter, iMaxAlter) : "";
            // Must run before FillScreen, because FillScreen selects combo entries by their lookup
            // text.
            FillComboBoxes();
            // The start record is loaded only when a key was passed and FindRecord finds it;
            // otherwise the form stays blank.
            if (szStartKey != null && tableFilme.FindRecord(dbConnection, string.Format("F_INDEX = {0}", szStartKey)))
            {
                ClearScreen();
                FillScreen();
            }
            procs.WaitCursor(false);
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal; for example O'Neil
        /// becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Copies the editors into tableFilme's fields. It returns false, changing nothing, when
        /// the box number is not an integer. Every other field is taken as it is.
        /// </summary>
        private bool GetScreenData()
        {
            // The box number is the only field checked; an empty box number stops the save here
            // with ERR_LAGERORTMISSING.
            if (!procs.IsInt64(inpBoxNr.Text.Trim()))
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_LAGERORTMISSING);
                return false;
            }
            if (inpFilmtitel.Text != null)
            {
                tableFilme.szFilmTitel = inpFilmtitel.Text;
            }
            if (inpOriginalTitel.Text != null)
            {
                tableFilme.szOriginalTitel = inpOriginalTitel.Text;
            }
            tableFilme.iBoxNr = Convert.ToInt32(inpBoxNr.Text);
            tableFilme.iKopie = inpKopie.Text.Trim().Length > 0 ? Convert.ToInt32(inpKopie.Text) : 0;
            // Each combo stores its lookup text. The text is looked up by F_TEXT in the lookup
            // table, and that row's sync id is stored in the film.
            string szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbMedium.SelectedItem));
            // When no lookup row matches, for example because the combo is empty, the fixed id
            // 00001-001 is stored instead.
            tableFilme.szMedium = tableMedium.FindRecord(dbConnection, szWhere) ? tableMedium.szSyncId : "00001-001";
            if (inpSchauspieler.EditValue != null)
            {
                tableFilme.szSchauspieler = inpSchauspieler.EditValue.ToString();
            }
            if (inpRegisseur.Text != null)
            {
                tableFilme.szRegisseur = inpRegisseur.Text;
            }
            szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbLand.SelectedItem));
            tableFilme.szLand = tableLand.FindRecord(dbConnection, szWhere) ? tableLand.szSyncId : "00001-001";
            if (inpJahr.Text != null)
            {
                tableFilme.szJahr = inpJahr.Text;
            }
            szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbWertung.SelectedItem));
            tableFilme.szBewertung = tableBewertung.FindRecord(dbConnection, szWhere) ? tableBewertung.szSyncId : "00001-001";
            if (inpInhalt.Text != null)
            {
                tableFilme.szInhalt = inpInhalt.Text;
            }
            // An empty length editor leaves the previous iFilmLaenge in tableFilme unchanged.
            if (inpFilmLaenge.Text.Length > 0)
            {
                tableFilme.iFilmLaenge = Convert.ToInt32(inpFilmLaenge.Value);
            }
            if (inpGesehen.Text.Length > 0)
            {
                tableFilme.iGesehen = Convert.ToInt32(inpGesehen.Value);
            }
            szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbGenre.SelectedItem));
            tableFilme.szGenre = tableGenre.FindRecord(dbConnection, szWhere) ? tableGenre.szSyncId : "00001-001";
            szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbQualitaet.SelectedItem));
            tableFilme.szQualitaet = tableQualitaet.FindRecord(dbConnection, szWhere) ? tableQualitaet.szSyncId : "00001-001";
            szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbSprache.SelectedItem));
            tableFilme.szSprache = tableSprache.FindRecord(dbConnection, szWhere) ? tableSprache.szSyncId : "00001-001";
            szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbSubtitle.SelectedItem));
            tableFilme.szSubtitle = tableSubtitle.FindRecord(dbConnection, szWhere) ? tableSubtitle.szSyncId : "00001-001";
            szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbTonformat.SelectedItem));
            tableFilme.szTonformat = tableTonformat.FindRecord(dbConnection, szWhere) ? tableTonformat.szSyncId : "00001-001";
            szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmbFSK.SelectedItem));
            tableFilme.szFsk = tableFsk.FindRecord(dbConnection, szWhere) ? tableFsk.szSyncId : "00001-001";
            szWhere = string.Format("{0} = '{1}'", "F_TEXT", SqlText(cmb2D3D.SelectedItem));
            tableFilme.sz2D3D = table2D3D.FindRecord(dbConnection, szWhere) ? table2D3D.szSyncId : "00001-001";
            // The picture is written only when it was changed or cleared since loading. Otherwise
            // the bytes already loaded into tableFilme stay.
            if (bPictureChanged)
            {
                if (inpBild.Image != null)
                {
                    // The image is always re-encoded as JPEG, whatever format it was loaded from,
                    // and the whole stream is copied into a byte array.
                    MemoryStream stream = new MemoryStream();
                    inpBild.Image.Save(stream, ImageFormat.Jpeg);
                    byte[] buffer = new byte[stream.Length];
                    stream.Position = 0L;
                    stream.Read(buffer, 0, Convert.ToInt32(stream.Length));
                    tableFilme.picBild = buffer;
                    stream.Close();
                    bPictureChanged = false;
                }
                else
                {
                    // bPictureChanged is left true on this path, so later saves also keep writing
                    // a null picture.
                    tableFilme.picBild = null;
                }
            }
            if (inpKommentar.Text != null)
            {
                tableFilme.szKommentar = inpKommentar.Text;
            }
            // A null link, set when the file dialog was cancelled, skips this assignment, so the
            // stored link survives.
            if (szAktuellerFilmLink != null)
            {
                tableFilme.szLink = szAktuellerFilmLink;
            }
            tableFilme.bPrint = chkPrint.Checked;
            return true;
        }

        /// <summary>
        /// Blanks every editor for a new record. Setting the controls fires their change events, so
        /// bDataChanged is reset at the end.
        /// </summary>
        private void ClearScreen()
        {
            inpFilmtitel.Text = "";
            inpOriginalTitel.Text = "";
            inpBoxNr.Text = "";
            inpKopie.Text = "";
            cmbMedium.Text = "";
            inpSchauspieler.Text = "";
            inpRegisseur.Text = "";
            cmbLand.EditValue = null;
            inpJahr.Text = "";
            inpInhalt.Text = "";
            inpFilmLaenge.Text = "";
            inpGesehen.EditValue = 0;
            cmbGenre.SelectedItem = null;
            cmbQualitaet.SelectedItem = null;
            cmbWertung.EditValue = null;
            cmbSprache.SelectedItem = null;
            cmbSubtitle.SelectedItem = null;
            cmbTonformat.SelectedItem = null;
            cmb2D3D.SelectedItem = null;
            cmbFSK.SelectedItem = null;
            inpBild.Image = null;
            inpKommentar.Text = "";
            chkPrint.Checked = true;
            // Marks the picture as changed so that an empty picture is written when the new record
            // is saved.
            bPictureChanged = true;
            bDataChanged = false;
            szAktuellerFilmLink = "";
            picFilmLinkLoaded.Image = Properties.Resources.btn_play_off;
        }

        /// <summary>
        /// Loads each lookup table into its image combo. Each item's description and value are both
        /// the lookup text, and its image index points at the row's own image, or -1 when it has none.
        /// </summary>
        private void FillComboBoxes()
        {
            MemoryStream stream;
            int iIndex = 0;
            UniDataReader readerGenre = tableGenre.OpenTable(dbConnection, " ORDER BY F_SYNCID");
            while (tableGenre.NextRecord(readerGenre))
            {
                if (tableGenre.picBild != null)
                {
                    stream = new MemoryStream(tableGenre.picBild);
                    imageListGenre.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                // The image index points at the image just added for this row; rows without a
                // picture get -1.
                cmbGenre.Properties.Items.Add(new ImageComboBoxItem(tableGenre.szText, tableGenre.szText, tableGenre.picBild != null ? imageListGenre.Images.Count - 1 : -1));
                iIndex++;
            }
            tableGenre.CloseTable(readerGenre);

            iIndex = 0;
            UniDataReader readerMedium = tableMedium.OpenTable(dbConnection, " ORDER BY F_SYNCID");
            while (tableMedium.NextRecord(readerMedium))
            {
                if (tableMedium.picBild != null)
                {
                    stream = new MemoryStream(tableMedium.picBild);
                    imageListMedium.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                cmbMedium.Properties.Items.Add(new ImageComboBoxItem(tableMedium.szText, tableMedium.szText, tableMedium.picBild != null ? imageListMedium.Images.Count - 1 : -1));
                iIndex++;
            }
            tableMedium.CloseTable(readerMedium);

            iIndex = 0;
            UniDataReader readerQualitaet = tableQualitaet.OpenTable(dbConnection, " ORDER BY F_SYNCID");
            while (tableQualitaet.NextRecord(readerQualitaet))
            {
                if (tableQualitaet.picBild != null)
                {
                    stream = new MemoryStream(tableQualitaet.picBild);
                    imageListQualitaet.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                cmbQualitaet.Properties.Items.Add(new ImageComboBoxItem(tableQualitaet.szText, tableQualitaet.szText, tableQualitaet.picBild != null ? imageListQualitaet.Images.Count - 1 : -1));
                iIndex++;
            }
            tableQualitaet.CloseTable(readerQualitaet);

            iIndex = 0;
            UniDataReader readerLand = tableLand.OpenTable(dbConnection, " ORDER BY F_SYNCID");
            while (tableLand.NextRecord(readerLand))
            {
                if (tableLand.picBild != null)
                {
                    stream = new MemoryStream(tableLand.picBild);
                    imageListLand.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                cmbLand.Properties.Items.Add(new ImageComboBoxItem(tableLand.szText, tableLand.szText, tableLand.picBild != null ? imageListLand.Images.Count - 1 : -1));
                iIndex++;
            }
            tableLand.CloseTable(readerLand);

            iIndex = 0;
            UniDataReader readerBewertung = tableBewertung.OpenTable(dbConnection, " ORDER BY F_SYNCID");
            while (tableBewertung.NextRecord(readerBewertung))
            {
                if (tableBewertung.picBild != null)
                {
                    stream = new MemoryStream(tableBewertung.picBild);
                    imageListRating.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                cmbWertung.Properties.Items.Add(new ImageComboBoxItem(tableBewertung.szText, tableBewertung.szText, tableBewertung.picBild != null ? imageListRating.Images.Count - 1 : -1));
                iIndex++;
            }
            tableBewertung.CloseTable(readerBewertung);

            iIndex = 0;
            UniDataReader readerSprache = tableSprache.OpenTable(dbConnection, " ORDER BY  F_SYNCID");
            while (tableSprache.NextRecord(readerSprache))
            {
                if (tableSprache.picBild != null)
                {
                    stream = new MemoryStream(tableSprache.picBild);
                    imageListSprache.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                cmbSprache.Properties.Items.Add(new ImageComboBoxItem(tableSprache.szText, tableSprache.szText, tableSprache.picBild != null ? imageListSprache.Images.Count - 1 : -1));
                iIndex++;
            }
            tableSprache.CloseTable(readerSprache);

            iIndex = 0;
            UniDataReader readerSubtitle = tableSubtitle.OpenTable(dbConnection, " ORDER BY  F_SYNCID");
            while (tableSubtitle.NextRecord(readerSubtitle))
            {
                if (tableSubtitle.picBild != null)
                {
                    stream = new MemoryStream(tableSubtitle.picBild);
                    imageListSubtitle.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                cmbSubtitle.Properties.Items.Add(new ImageComboBoxItem(tableSubtitle.szText, tableSubtitle.szText, tableSubtitle.picBild != null ? imageListSubtitle.Images.Count - 1 : -1));
                iIndex++;
            }
            tableSubtitle.CloseTable(readerSubtitle);

            iIndex = 0;
            UniDataReader readerTonformat = tableTonformat.OpenTable(dbConnection, " ORDER BY F_SYNCID");
            while (tableTonformat.NextRecord(readerTonformat))
            {
                if (tableTonformat.picBild != null)
                {
                    stream = new MemoryStream(tableTonformat.picBild);
                    imageListTonformat.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                cmbTonformat.Properties.Items.Add(new ImageComboBoxItem(tableTonformat.szText, tableTonformat.szText, tableTonformat.picBild != null ? imageListTonformat.Images.Count - 1 : -1));
                iIndex++;
            }
            tableTonformat.CloseTable(readerTonformat);

            iIndex = 0;
            // Age ratings are read ordered by F_ALTER rather than by sync id, unlike the other
            // lookup tables.
            UniDataReader readerFsk = tableFsk.OpenTable(dbConnection, " ORDER BY F_ALTER");
            while (tableFsk.NextRecord(readerFsk))
            {
                if (tableFsk.picBild != null)
                {
                    stream = new MemoryStream(tableFsk.picBild);
                    imageListFSK.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                cmbFSK.Properties.Items.Add(new ImageComboBoxItem(tableFsk.szText, tableFsk.szText, tableFsk.picBild != null ? imageListFSK.Images.Count - 1 : -1));
                iIndex++;
            }
            tableFsk.CloseTable(readerFsk);

            iIndex = 0;
            UniDataReader reader2D3D = table2D3D.OpenTable(dbConnection, " ORDER BY F_SYNCID");
            while (table2D3D.NextRecord(reader2D3D))
            {
                if (table2D3D.picBild != null)
                {
                    stream = new MemoryStream(table2D3D.picBild);
                    imageList2D3D.Images.Add(Image.FromStream(stream));
                    stream.Close();
                }
                cmb2D3D.Properties.Items.Add(new ImageComboBoxItem(table2D3D.szText, table2D3D.szText, table2D3D.picBild != null ? imageList2D3D.Images.Count - 1 : -1));
                iIndex++;
            }
            table2D3D.CloseTable(reader2D3D);
        }

        /// <summary>
        /// Writes the screen to the database: insert when tableFilme.bRecordExist is false,
        /// otherwise update. It returns false if validation or the write fails, leaving
        /// bDataChanged set.
        /// </summary>
        private bool SaveRecord()
        {
            bool bSaved = false;
            if (!GetScreenData())
            {
                return false;
            }
            if (!tableFilme.bRecordExist)
            {
                if (bProtokoll)
                {
                    procs.WriteProtokol(string.Format("Neuer Satz: Satz: {0} {1}", tableFilme.szFilmTitel, tableFilme.iBoxNr));
                }
                // The new sync id is the highest stored number plus one, padded to nine digits,
                // followed by the station suffix; last number 41 gives 000000042-001.
                tableFilme.szSyncId = (tableFilme.GetLastNr(dbConnection) + 1L).ToString("000000000") + "-" + szStation;
                if (tableFilme.InsertRecord(dbConnection))
                {
                    procs.ShowStatus(Properties.Resources.ERR_INSERT_FILM_OK, this);
                    bSaved = true;
                }
            }
            else
            {
                if (bProtokoll)
                {
                    procs.WriteProtokol(string.Format("Satz Ändern: Satz: {0} {1}", tableFilme.szFilmTitel, tableFilme.iBoxNr));
                }
                if (tableFilme.UpdateRecord(dbConnection))
                {
                    procs.ShowStatus(Properties.Resources.ERR_UPDATE_FILM_OK, this);
                    bSaved = true;
                }
            }
            if (!bSaved)
            {
                return false;
            }
            // bAnyDataChanged is raised only when there really were edits, so saving an unchanged
            // record does not force the caller to refresh.
            if (bDataChanged)
            {
                bAnyDataChanged = true;
            }
            bDataChanged = false;
            // After an insert the row now exists, so a second save of the same screen updates it
            // instead of inserting a duplicate.
            tableFilme.bRecordExist = true;
            return true;
        }

        /// <summary>
        /// Common target of every editor change event. It marks the record dirty, enables the main
        /// form's save button, and blanks the status text left by the last save.
        /// </summary>
        private void DataChanged()
        {
            bDataChanged = true;
            frmMain mainForm = MdiParent as frmMain;
            if (mainForm != null)
            {
                mainForm.BarButtonItemDetailsSaveEnable = true;
            }
            procs.ShowStatus("", this);
        }

        /// <summary>
        /// Builds the age condition; ages 6 and 16 give " AND (F_FSK &gt;= 6 AND F_FSK &lt;= 16)".
        /// The leading AND expects it to follow another condition.
        /// </summary>
        private string GetFskFilter(int iMinAlter, int iMaxAlter)
        {
            return string.Format(" AND (F_FSK >= {0} AND F_FSK <= {1})", iMinAlter, iMaxAlter);
        }

        /// <summary>
        /// Shows the record held in tableFilme. Each stored sync id is looked up by F_SYNCID, and
        /// the combo is set to that row's text. Dirty flags are reset at the end.
        /// </summary>
        private void FillScreen()
        {
            if (bProtokoll)
            {
                procs.WriteProtokol(string.Format("FillScreen: Satz: {0} {1}", tableFilme.szFilmTitel, tableFilme.iBoxNr));
            }
            inpFilmtitel.Text = tableFilme.szFilmTitel;
            inpOriginalTitel.Text = tableFilme.szOriginalTitel;
            inpBoxNr.Text = tableFilme.iBoxNr.ToString(CultureInfo.InvariantCulture);
            inpKopie.Text = tableFilme.iKopie.ToString(CultureInfo.InvariantCulture);
            string szWhere;
            // An empty sync id clears the combo. An id with no matching lookup row leaves the
            // combo showing whatever it held before.
            if (tableFilme.szMedium.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.szMedium));
                if (tableMedium.FindRecord(dbConnection, szWhere))
                {
                    cmbMedium.EditValue = tableMedium.szText;
                }
            }
            else
            {
                cmbMedium.EditValue = null;
            }
            inpSchauspieler.EditValue = tableFilme.szSchauspieler;
            inpRegisseur.Text = tableFilme.szRegisseur;
            if (tableFilme.szLand.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.szLand));
                if (tableLand.FindRecord(dbConnection, szWhere))
                {
                    cmbLand.EditValue = tableLand.szText;
                }
            }
            else
            {
                cmbLand.EditValue = null;
            }
            inpJahr.Text = tableFilme.szJahr;
            inpInhalt.Text = tableFilme.szInhalt;
            inpFilmLaenge.Text = tableFilme.iFilmLaenge.ToString(CultureInfo.InvariantCulture);
            inpGesehen.Text = tableFilme.iGesehen.ToString(CultureInfo.InvariantCulture);
            if (tableFilme.szBewertung.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.szBewertung));
                if (tableBewertung.FindRecord(dbConnection, szWhere))
                {
                    cmbWertung.EditValue = tableBewertung.szText;
                }
            }
            else
            {
                cmbWertung.EditValue = null;
            }
            if (tableFilme.szGenre.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.szGenre));
                if (tableGenre.FindRecord(dbConnection, szWhere))
                {
                    cmbGenre.EditValue = tableGenre.szText;
                }
            }
            else
            {
                cmbGenre.EditValue = null;
            }
            if (tableFilme.szQualitaet.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.szQualitaet));
                if (tableQualitaet.FindRecord(dbConnection, szWhere))
                {
                    cmbQualitaet.EditValue = tableQualitaet.szText;
                }
            }
            else
            {
                cmbQualitaet.EditValue = null;
            }
            if (tableFilme.sz2D3D.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.sz2D3D));
                if (table2D3D.FindRecord(dbConnection, szWhere))
                {
                    cmb2D3D.EditValue = table2D3D.szText;
                }
            }
            else
            {
                cmb2D3D.EditValue = null;
            }
            if (tableFilme.szSprache.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.szSprache));
                if (tableSprache.FindRecord(dbConnection, szWhere))
                {
                    cmbSprache.EditValue = tableSprache.szText;
                }
            }
            else
            {
                cmbSprache.EditValue = null;
            }
            if (tableFilme.szSubtitle.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.szSubtitle));
                if (tableSubtitle.FindRecord(dbConnection, szWhere))
                {
                    cmbSubtitle.EditValue = tableSubtitle.szText;
                }
            }
            else
            {
                cmbSubtitle.EditValue = null;
            }
            if (tableFilme.szTonformat.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.szTonformat));
                if (tableTonformat.FindRecord(dbConnection, szWhere))
                {
                    cmbTonformat.EditValue = tableTonformat.szText;
                }
            }
            else
            {
                cmbTonformat.EditValue = null;
            }
            if (tableFilme.szFsk.Length > 0)
            {
                szWhere = string.Format("F_SYNCID = '{0}'", SqlText(tableFilme.szFsk));
                if (tableFsk.FindRecord(dbConnection, szWhere))
                {
                    cmbFSK.EditValue = tableFsk.szText;
                }
            }
            else
            {
                cmbFSK.EditValue = null;
            }
            // The picture bytes are decoded with Image.FromStream, so any format GDI+ reads works,
            // not only the JPEG that GetScreenData writes.
            if (tableFilme.picBild != null)
            {
                MemoryStream stream = new MemoryStream(tableFilme.picBild);
                inpBild.Image = Image.FromStream(stream);
                stream.Close();
            }
            else
            {
                inpBild.Image = null;
            }
            inpKommentar.Text = tableFilme.szKommentar;
            // A null, blank or literal "<null>" link counts as no video. The play icon is switched
            // off and szAktuellerFilmLink becomes an empty string.
            if (tableFilme.szLink != null && tableFilme.szLink.Trim().Length > 0 && tableFilme.szLink != "<null>")
            {
                picFilmLinkLoaded.Image = Properties.Resources.btn_play_on;
                szAktuellerFilmLink = tableFilme.szLink;
                picFilmLinkLoaded.ToolTip = string.Format("{0} {1}", tableFilme.szLink, Properties.Resources.Info_MovieLoad);
            }
            else
            {
                picFilmLinkLoaded.Image = Properties.Resources.btn_play_off;
                szAktuellerFilmLink = "";
                picFilmLinkLoaded.ToolTip = Properties.Resources.Info_NoMovieLoad;
            }
            chkPrint.Checked = tableFilme.bPrint;
            // Setting the editors above fired DataChanged, so both flags are reset here, after all
            // values are in place.
            bPictureChanged = false;
            bDataChanged = false;
            Satzgelesen();
        }

        /// <summary>
        /// Every editor's change handler only calls DataChanged, so programmatic changes by
        /// FillScreen and ClearScreen also mark the record dirty until those methods reset the
        /// flag.
        /// </summary>
        private void inpName_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpOrigTitle_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpLagerOrt_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpKopie_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpFilmLaenge_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpJahr_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmCategory_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void chkPrint_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpGesehen_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpActors_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpRegisseur_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpInhalt_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void inpKommentar_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmbSprache_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmbTonformat_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmbSubtitle_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmbGenre_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmbFSK_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmbMedium_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmbQuality_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmb2D3D_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        private void cmbWertung_EditValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        /// <summary>
        /// Lets the user pick a video file and switches the play icon on or off to match. Either
        /// way the record is marked changed.
        /// </summary>
        private void btnGetFilmLink_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = Properties.Resources.Info_MovieFilter;
            openFileDialog.InitialDirectory = "c:\\";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                szAktuellerFilmLink = openFileDialog.FileName;
                if (szAktuellerFilmLink.Trim().Length > 0)
                {
                    picFilmLinkLoaded.ToolTip = string.Format("{0} {1}", szAktuellerFilmLink, Properties.Resources.Info_MovieLoad);
                    picFilmLinkLoaded.Image = Properties.Resources.btn_play_on;
                }
                else
                {
                    picFilmLinkLoaded.ToolTip = Properties.Resources.Info_NoMovieLoad;
                    picFilmLinkLoaded.Image = Properties.Resources.btn_play_off;
                }
            }
            else
            {
                // Cancelling sets the link to null. GetScreenData then keeps the link already
                // stored in the record, even though the icon shows no video.
                szAktuellerFilmLink = null;
                picFilmLinkLoaded.Image = Properties.Resources.btn_play_off;
                picFilmLinkLoaded.ToolTip = Properties.Resources.Info_NoMovieLoad;
            }
            // Runs on both OK and Cancel, so opening the dialog alone enables the save button.
            DataChanged();
        }

        /// <summary>
        /// Opens the linked file with the program Windows associates with it. A null link does
        /// nothing.
        /// </summary>
        private void picFilmLinkLoaded_Click(object sender, EventArgs e)
        {
            if (szAktuellerFilmLink == null)
            {
                return;
            }
            try
            {
                // An empty or missing path makes Process.Start throw, and the catch reports
                // ERR_NOFILM instead.
                System.Diagnostics.Process.Start(szAktuellerFilmLink);
            }
            catch
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_NOFILM);
            }
        }
    }
}
