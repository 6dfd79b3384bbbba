/*
 * Edits one row of the film table inside an MDI main window: a record is loaded into the editors,
 * changed there and written back. The static TableFilme members act as the shared current-record
 * buffer: TableFilme.FindRecord fills them, FillScreen copies them into the controls, GetScreen
 * copies the controls back, and SaveRecord inserts or updates from them. Lookup fields such as
 * genre, language or age rating are stored as sync ids; FillComboBoxen loads each lookup table
 * into an image combo by text, GetScreen turns the chosen text into an id, and FillScreen turns
 * the id back into text. Every editor change runs FeldChanged, which sets bDataChanged and enables
 * the main form's save button, so the navigation methods can offer a save before loading another
 * record. The Load handler must run before any navigation, because it fills the combos and builds
 * the age-rating filter used by the direct jump.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Videola
{
    /// <summary>
    /// Shown as an MDI child of FormMain; most public methods are commands the main window calls
    /// for the record on screen, and the record itself lives only in the editors and in TableFilme.
    /// </summary>
    public class FormDetails : XtraForm
    {
        /// <summary>
        /// Open connection handed in by the creator; every lookup and film table call in this form
        /// runs on it, and the form itself never opens, closes or disposes it.
        /// </summary>
        private readonly Devart.Data.Universal.UniConnection _db;

        /// <summary>
        /// Set by FeldChanged on any editor change and cleared by ClearScreen, FillScreen and a
        /// successful SaveRecord; navigation, new record and close use it to decide whether pending
        /// edits exist.
        /// </summary>
        public bool bDataChanged;
        /// <summary>
        /// Sticky for the whole life of the form: reset only in the Load handler and returned by
        /// CloseVidEdit, so the caller learns whether any record was saved, deleted or at least
        /// offered for saving.
        /// </summary>
        public bool bAnyDataChanged;

        //  ----------------------------------------------------------------- //
        //  Deklarationen                                                     //
        //  ----------------------------------------------------------------- //
        private bool _bPictureChanged;
        /// <summary>
        /// Path of the linked video file; null before any link is picked or after the file dialog
        /// is cancelled, an empty string when the loaded record had no link. GetScreen copies it to
        /// TableFilme.szLink only when it is not null.
        /// </summary>
        public string szAktuellerFilmLink;
        /// <summary>
        /// F_INDEX value of the record to show at load; null when the constructor without a key was
        /// used, in which case the Load handler looks nothing up.
        /// </summary>
        private readonly string _szKey;
        /// <summary>
        /// Whether actions are written to the protocol log; the initial true is replaced in the
        /// Load handler by the registry value, whose default is False.
        /// </summary>
        private bool _bProtokoll = true;
        /// <summary>
        /// Suffix appended after a dash to every new sync id built in SaveRecord.
        /// </summary>
        private string _szSyncUser = "001";
        /// <summary>
        /// F_INDEX of the record on screen as text, updated by FillScreen and an insert; it stays
        /// "0" until a record has been shown.
        /// </summary>
        private string _szAktuellerIndex = "0";
        /// <summary>
        /// Age-rating SQL fragment built once at load; empty when the lower age bound reads -1,
        /// otherwise the AND clause from SetFskFilter that GotoSatz puts in front of its own
        /// conditions.
        /// </summary>
        private string _szFsk = "";
        /// <summary>
        /// Sort criterion passed in by the creator and handed to Sortieren during load.
        /// </summary>
        private readonly int _iSortBegriff;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit inpFilmtitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilmtitel;
        private DevExpress.XtraEditors.TextEdit inpOriginalTitel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOriginalTitel;
        private DevExpress.XtraEditors.SpinEdit inpBoxNr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBoxNr;
        private DevExpress.XtraEditors.SpinEdit inpKopie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKopie;
        private DevExpress.XtraEditors.SpinEdit inpFilmLaenge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilmLaenge;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Plain WinForms PictureBox for the cover; its Image is what GetScreen encodes when
        /// _bPictureChanged is set.
        /// </summary>
        private System.Windows.Forms.PictureBox inpBild;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MemoEdit inpSchauspieler;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSchauspieler;
        private DevExpress.XtraEditors.MemoEdit inpInhalt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInhalt;
        private DevExpress.XtraEditors.TextEdit inpKommentar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKommentar;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLand;
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrint;
        private DevExpress.XtraEditors.SpinEdit inpGesehen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGesehen;
        /// <summary>
        /// Shows the play-on or play-off picture depending on whether a link is loaded, and serves
        /// as the play button through picFilmLinkLoaded_Click.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit picFilmLinkLoaded;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilmLinkLoaded;
        private DevExpress.XtraEditors.SimpleButton btnGetFilmLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit inpJahr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemJahr;
        private DevExpress.XtraEditors.TextEdit inpRegisseur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegisseur;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Each ImageList here is the LargeImages source of one image combo; FillComboBoxen fills
        /// the list and its combo together from the same lookup table.
        /// </summary>
        private ImageList ilBewertung;
        /// <summary>
        /// Shared by LoadPic and btnGetFilmLink_Click; each sets its own Filter and start folder
        /// before showing it.
        /// </summary>
        private OpenFileDialog dlgFiles;
        private ImageList ilLand;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSprache;
        private ImageList ilSprache;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSprache;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSubtitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSubtitle;
        private ImageList ilSubtitle;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmb2D3D;
        private ImageList il2D3D;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbQualitaet;
        private ImageList ilQualitaet;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMedium;
        private ImageList ilMedium;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbGenre;
        private ImageList ilGenre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGenre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMedium;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQualitaet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbFSK;
        private ImageList ilFSK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFSK;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTonformat;
        private ImageList ilTonformat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTonformat;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbWertung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBewertung;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAufloesung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private ImageList ilAufloesung;
        //  ----------------------------------------------------------------- //
        //  Konstruktor zum Verwalten der DetailView Form                     //
        //  ----------------------------------------------------------------- //
        public FormDetails(Devart.Data.Universal.UniConnection dataBase, int iSortBegriff)
        {
            // Constructor for opening the editor without a preselected record; _szKey stays null,
            // so the Load handler shows no record.
            _db = dataBase;
            _iSortBegriff = iSortBegriff;
            InitializeComponent();
        }
        
        public FormDetails(string szKey, Devart.Data.Universal.UniConnection dataBase, int iSortBegriff)
        {
            // Constructor for opening a given record: szKey is placed unquoted after F_INDEX = at
            // load, so it has to be the index value as text.
            _db = dataBase;
            _szKey = szKey;
            _iSortBegriff = iSortBegriff;
            // No database work happens here; combos and the first record are loaded in the Load
            // event, once the form has its MDI parent.
            InitializeComponent();
        }

        //  ----------------------------------------------------------------- //
        //  Index auf aktuellen Datensatz holen und den zurückgeben           //
        //  ----------------------------------------------------------------- //
        public string GetAktuellerIndex()
        {
            // Returns the index captured by the last FillScreen, or "0" if no record has been
            // shown yet.
            return _szAktuellerIndex;
        }

        //  ----------------------------------------------------------------- //
        //  Aktuellen Film speichern und diesen prüfen                        //
        //  ----------------------------------------------------------------- //
        public void SaveBeforeClose()
        {
            //  -------------------------- //
            //  Satz save                  //
            //  -------------------------- //
            if (!SaveRecord())
            {
                // Reached when SaveRecord fails, either in its GetScreen check (box number not an
                // integer) or in the insert or update; the save runs without a prompt and
                // regardless of bDataChanged, and the caller is not told of a failure.
                Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
            }
        }

        //  ----------------------------------------------------------------- //
        //  Sichern:  Methode wird von anderen Dialogen aufgerufen            //
        //  ----------------------------------------------------------------- //
        public void Save()
        {
            // Marks the session as changed before the prompt, so CloseVidEdit reports true even
            // when the user answers No.
            bAnyDataChanged = true;

            // Any answer other than Yes leaves the edited values in the controls and bDataChanged
            // set; nothing is discarded here.
            if (Procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            //  -------------------------- //
            //  Satz save                  //
            //  -------------------------- //
            if (!SaveRecord())
            {
                // Shown when GetScreen rejects the input or the table write fails; bDataChanged
                // then stays set.
                Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
            }
        }

        //  ----------------------------------------------------------------- //
        //  Sichern: Methode wird aus dem Hauptmenü aufgerufen                //
        //  ----------------------------------------------------------------- //
        public bool CloseVidEdit()
        {
            //  -------------------------- //
            //  Szene save                 //
            //  -------------------------- //
            if (bDataChanged)
            {
                // Only a changed record leads to the save prompt; Save sets bAnyDataChanged, so
                // the return value below is true whenever a prompt was shown.
                Save();
            }
            // The form closes even when the save was declined or failed, so unsaved edits are
            // dropped at this point.
            Close();
            // Tells the main window whether anything was saved, deleted or offered for saving
            // during this form's life.
            return bAnyDataChanged;
        }
       
        //  ----------------------------------------------------------------- //
        //  Sortieren nach dem uebergebenen Suchbegriff                       //
        //  ----------------------------------------------------------------- //
        public void Sortieren(int iSort)
        {
        }

        //  ----------------------------------------------------------------- //
        //  Aktuellen Datensatz Löschen                                        //
        //  -------------------------------------------------------------------//
        public void LoeschenSatz()
        {
            // Deletes the record currently held in TableFilme after a Yes; the TableFilme fields
            // are also used for the log line, so they must still describe the record on screen.
            if(Procs.AktionsMessage(Properties.Resources.ACT_DELETEFILM, MessageBoxButtons.YesNo)!=DialogResult.Yes)
                return;
            //  -------------------------- //
            //  Satz löschen               //
            //  -------------------------- //
            if (_bProtokoll)
            {
                // Logged before the delete, so title and box number are recorded even if the
                // delete then fails.
                Procs.WriteProtokol(string.Format("Satz Löschen: Satz: {0} {1}", TableFilme.szFilmTitel, TableFilme.iBoxNr));
            }
            // On failure the method returns here without touching the screen or the flags.
            if (!TableFilme.DeleteRecord(_db))
            {
                return;
            }
            // The success text comes from a resource and is shown through the same message helper
            // used for errors.
            Procs.ShowFehlerMessage(Properties.Resources.ERR_DELETE_FILM_OK);
            // The emptied editors do not leave the screen marked dirty, because ClearScreen resets
            // bDataChanged after its own change events; as after NeuerSatz, a later save inserts.
            TableFilme.bRecordExist = false;
            ClearScreen();
            bDataChanged = false;
            // A delete counts as a change for the caller of CloseVidEdit.
            bAnyDataChanged = true;
        }

        //  ----------------------------------------------------------------- //
        //  Sichern: Methode wird aus dem Hauptmenü aufgerufen                //
        //  ----------------------------------------------------------------- //
        public void SichernSatz()
        {
            // Menu save: unlike Save it does not ask, and it does nothing except toggling the
            // cursor when no field has changed.
            Procs.WaitCursor(true);
            if (bDataChanged)
            {
                if (!SaveRecord())
                {
                    Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                }
                // Set even when SaveRecord failed, so CloseVidEdit later returns true after any
                // attempted menu save.
                bAnyDataChanged = true;

                // MdiParent is null or of another type when the form is not hosted by FormMain;
                // the as-cast with null check makes the save-button update optional.
                var parent = MdiParent as FormMain;
                if (parent != null)
                    parent.BarButtonItemDetailsSaveEnable = false;
            }
            // Restores the normal cursor; there is no early return between the two cursor calls.
            Procs.WaitCursor(false);
        }
        
        //  ----------------------------------------------------------------- //
        //  Datensatz gelesen                                                 //
        //  ----------------------------------------------------------------- //
        public void Satzgelesen()
        {
            // Called at the end of FillScreen: a freshly read record has nothing to save, so the
            // main window's save button is disabled again after the field assignments enabled it
            // through FeldChanged.
            var parent = MdiParent as FormMain;
            if (parent != null)
                parent.BarButtonItemDetailsSaveEnable = false;
        }
        
        //  ----------------------------------------------------------------- //
        //  Film gesehen, Statistik hochzählen                                //
        //  ----------------------------------------------------------------- //
        public void FilmGesehen()
        {
            // EditValue holds a decimal; Convert.ToInt32 turns null into 0, so an empty counter
            // becomes 1 and a counter of 3 becomes 4. Setting EditValue fires
            // inpGesehen_EditValueChanged, which marks the record dirty; the new count reaches the
            // database only when the record is saved.
            inpGesehen.EditValue = Convert.ToInt32(inpGesehen.EditValue) + 1;
        }

        //  ----------------------------------------------------------------- //
        //  Spruung zum Top-Satz                                              //
        //  ----------------------------------------------------------------- //
        public void TopSatz(string szKey)
        {
            // TopSatz, BottomSatz, PrevSatz and NextSatz share one flow and differ only in log
            // text and not-found message; szKey is a ready-made condition built by the caller and
            // passed straight to TableFilme.FindRecord.
            if (_bProtokoll)
            {
                Procs.WriteProtokol("VIDEDIT: Sprung zum ersten Satz");
            }
			//  ---------------------------------- //
			//  Satzänderungen vorher ggf. sichern //
			//  ---------------------------------- //
			if (bDataChanged)
            {
                // Answering No discards the edits, because FillScreen below overwrites every
                // editor; answering Yes with a failing save aborts the jump, so the edits stay on
                // screen.
                if (Procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!SaveRecord())
                    {
                        Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                        return;
                    }
                }
            }
			//  --------------------- //
			//  Ersten Satz suchen    //
			//  --------------------- //
            if (TableFilme.FindRecord(_db, szKey))
            {
				// FillScreen reads the fields that FindRecord just loaded into TableFilme, so it
				// may only run after a successful find.
				FillScreen();
            }
            else
            {
				// After a failed find the editors keep showing the previous record.
				Procs.ShowFehlerMessage(Properties.Resources.ERR_NORECINDB);
            }
        }

        //  ----------------------------------------------------------------- //
        //  Sprung zum Bottom-Satz                                            //
        //  ----------------------------------------------------------------- //
        public void BottomSatz(string szKey)
        {
            // Same flow as TopSatz; only the log text differs.
            if (_bProtokoll)
            {
                Procs.WriteProtokol("VIDEDIT: Sprung zum letzten Satz");
            }
            //  ---------------------------------- //
            //  Satzänderungen vorher ggf. sichern //
            //  ---------------------------------- //
            if (bDataChanged)
            {
                // Same save-or-discard choice as in TopSatz: No drops the edits, a failed Yes
                // keeps them and stops the jump.
                if (Procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!SaveRecord())
                    {
                        Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                        return;
                    }
                }
            }
            //  --------------------- //
            //  Letzten Satz suchen   //
            //  --------------------- //
            if (TableFilme.FindRecord(_db, szKey))
            {
				FillScreen();
            }
            else
            {
                // Uses the same not-found message as TopSatz, whereas PrevSatz and NextSatz report
                // having reached the first or last record.
                Procs.ShowFehlerMessage(Properties.Resources.ERR_NORECINDB);
            }
        }

        //  ----------------------------------------------------------------- //
        //  Sprung zum Previous-Satz                                          //
        //  ----------------------------------------------------------------- //
        public void PrevSatz(string szKey)
        {
            // Same flow as TopSatz; a failed find is reported as having reached the first record.
            if (_bProtokoll)
            {
                Procs.WriteProtokol("VIDEDIT: Sprung zum vorherigen Satz");
            }
            //  ---------------------------------- //
            //  Satzänderungen vorher ggf. sichern //
            //  ---------------------------------- //
            if (bDataChanged)
            {
                if (Procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!SaveRecord())
                    {
                        Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                        return;
                    }
                }
            }
            //  --------------------- //
            //  Vorherigen Satz suchen //
            //  --------------------- //
            if (TableFilme.FindRecord(_db, szKey))
            {
				FillScreen();
            }
            else
            {
                // A failed find is treated as there being no record before the current one.
                Procs.ShowFehlerMessage(Properties.Resources.ERR_FIRSTREC);
            }
        }

        //  ----------------------------------------------------------------- //
        //  Sprung zum Next-Satz                                              //
        //  ----------------------------------------------------------------- //
        public void NextSatz(string szKey)
        {
            // Mirror of PrevSatz; a failed find is reported as the end of the list.
            if (_bProtokoll)
            {
                Procs.WriteProtokol("VIDEDIT: Sprung zum nächsten Satz");
            }
            //  ---------------------------------- //
            //  Satzänderungen vorher ggf. sichern //
            //  ---------------------------------- //
            if (bDataChanged)
            {
                if (Procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!SaveRecord())
                    {
                        Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                        return;
                    }
                }
            }
            //  --------------------- //
            //  Nächsten Satz suchen  //
            //  --------------------- //
            if (TableFilme.FindRecord(_db, szKey))
            {
				FillScreen();
            }
            else
            {
                // Shown when no record follows the current one.
                Procs.ShowFehlerMessage(Properties.Resources.ERR_LASTREC);
            }
        }

        //  ----------------------------------------------------------------- //
        //  Neuer Satz, zuerst aktuellen Satz evtl. sichern                   //
        //  ----------------------------------------------------------------- //
        public void NeuerSatz()
        {
            // Starts an empty record; whether it is ever written depends on a later save, which
            // then takes the insert path.
            if (_bProtokoll)
            {
                Procs.WriteProtokol("VIDEDIT: Neuer Satz");
            }
            // Unlike the jump methods, pending edits are saved here without asking; a failed save
            // keeps the old record on screen and no new record is started.
            if (bDataChanged)
            {
                if (!SaveRecord())
                {
                    Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                    bAnyDataChanged = true;
                    return;
                }
            }
            // Clearing bRecordExist makes the next SaveRecord insert with a fresh sync id instead
            // of updating the record that was shown.
            TableFilme.bRecordExist = false;
            // ClearScreen also sets _bPictureChanged, so the first save of the new record writes
            // its picture state even if no cover is loaded.
            ClearScreen();
        }

        //  ----------------------------------------------------------------- //
        //  Löschen des Bildes                                                //
        //  ----------------------------------------------------------------- //
        public void DeletePic()
        {
            // The flag makes GetScreen write a null picture on the next save; without it the cover
            // already held in TableFilme.picBild from the last read would be saved again.
            inpBild.Image = null;
            _bPictureChanged = true;
            FeldChanged();
        }

        //  ----------------------------------------------------------------- //
        //  Bild in die Zwischenablage kopieren                               //
        //  ----------------------------------------------------------------- //
        public void CopyPic()
        {
            // Puts the current cover, if there is one, on the clipboard through SetDataObject; the
            // picture in the form is left as it is.
            if (inpBild.Image != null) Clipboard.SetDataObject(inpBild.Image);
            FeldChanged();
        }

        //  ----------------------------------------------------------------- //
        //  Bild von der Festplatte laden                                     //
        //  ----------------------------------------------------------------- //
        public void LoadPic()
        {
            // The image filter comes from a resource, and the dialog starts in the root of drive C
            // each time.
            dlgFiles.Filter = Properties.Resources.Info_GaphicFilter;
            dlgFiles.InitialDirectory = @"c:\";
            // Cancelling the dialog leaves the current picture unchanged.
            if (dlgFiles.ShowDialog() != DialogResult.OK) return;
            // The chosen file is loaded by Image.FromFile; a file that is not a readable image
            // raises an exception here, as there is no try block around it.
            inpBild.Image = Image.FromFile(dlgFiles.FileName);
            _bPictureChanged = true;
            FeldChanged();
        }

        //  ----------------------------------------------------------------- //
        //  Bild aus der Zwischenablage in das Bildfeld stellen               //
        //  ----------------------------------------------------------------- //
        public void InstertPic()
        {
            // Reads the clipboard as a bitmap; if the clipboard holds no bitmap, GetData returns
            // null and the cover is cleared. Any clipboard or cast error is swallowed by the catch
            // below, leaving picture and flags as they were.
            try
            {
                IDataObject data = Clipboard.GetDataObject();
                if (data != null)
                    inpBild.Image = (Bitmap)(data.GetData(DataFormats.Bitmap));
                // The flag is set even when the clipboard object was null, so the next save writes
                // whatever the picture box holds.
                _bPictureChanged = true;
                FeldChanged();
            }
            catch
            {
                // not show nothink
            }
        }
        
        //  ----------------------------------------------------------------- //
        //  Direktsprung zu einem Film                                        //
        //  ----------------------------------------------------------------- //
        public void GotoSatz()
        {
            // Direct jump: after the usual save-or-discard choice, FormGoto collects a title, box
            // number or copy number, and the record matching the resulting condition is loaded.
            Procs.WaitCursor(true);
            if (bDataChanged)
            {
                if (Procs.AktionsMessage(Properties.Resources.ACT_SAVECHANGES, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!SaveRecord())
                    {   
                        Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEFILMNOK);
                        return;
                    }
                }
            }
            //  ------------------------------- //
            //  Goto Dialog aufrufen            //
            //  ------------------------------- //
            FormGoto frmGoto = new FormGoto();
            // Shown modally; its fields bExact, szFilmTitel, iLagerOrt and iKopie are read after
            // it closes, without checking which button closed it.
            frmGoto.ShowDialog();
            //  ------------------------------- //
            //  Suchkriterien vorhanden         //
            //  ------------------------------- //
            if (!frmGoto.bExact && frmGoto.szFilmTitel.Trim().Length > 0)
            {
                //  --------------------------- //
                //  Protokoll sichern           //
                //  --------------------------- //
                if (_bProtokoll)
                {
                    // Branch for a non-exact search with a non-blank title; the trimmed title is
                    // logged as typed.
                    Procs.WriteProtokol("Direkt Sprung: Satz: " + frmGoto.szFilmTitel.Trim());
                }
                //  --------------------------- //
                //  Filmtitel suchen            //
                //  --------------------------- //
                string szWhere = _szFsk + " F_FILMTITEL like '%" + frmGoto.szFilmTitel.Trim().Replace("'", "''") + "%'";
                // The condition is a substring match: the trimmed title sits between % wildcards
                // and single quotes are doubled, so O'Neil is searched as '%O''Neil%'.
                if (TableFilme.FindRecord(_db, szWhere))
                {
                    FillScreen();
                }
                else
                {
                    Procs.ShowFehlerMessage(Properties.Resources.ERR_NORECFOUND);
                }
            }
            //  ------------------------------- //
            //  Keine Suchkriterien             //
            //  ------------------------------- //
            else
            {
                // Exact lookups: the box number wins over the copy number, and both win over the
                // title, so only one criterion is used even if several were filled in. When none
                // applies szWhere stays empty and no search is made.
                string szWhere = "";
                //  --------------------------- //
                //  Primärer Index              //
                //  --------------------------- //
                if (frmGoto.iLagerOrt > 0)
                {
                    // Only a box number above 0 counts as a criterion; 0 or less falls through to
                    // the copy number.
                    int iValue = frmGoto.iLagerOrt;
                    try
                    {
                        szWhere = _szFsk + " F_BOX_NR = " + iValue.ToString(System.Globalization.CultureInfo.InvariantCulture).Trim();
                    }
                    catch (Exception ex)
                    {
                        // The catch only logs; szWhere then stays empty and no search is made.
                        Procs.WriteErrorLog(ex);
                    }
                }
                //  ------------------------------- //
                //  Kopieindex                      //
                //  ------------------------------- //
                else if (frmGoto.iKopie > 0)
                {
                    // The copy number is used only when no box number above 0 was given.
                    int iValue = frmGoto.iKopie;
                    try
                    {
                        szWhere = _szFsk + " F_KOPIE =" + iValue.ToString(System.Globalization.CultureInfo.InvariantCulture).Trim();
                    }
                    catch (Exception ex)
                    {
                        Procs.WriteErrorLog(ex);
                    }
                }
                else if (frmGoto.szFilmTitel.Trim().Length > 0)
                {
                    // Exact title match, reached only with bExact set and neither number given;
                    // quotes are doubled as in the substring branch.
                    szWhere = _szFsk + " F_FILMTITEL = '" + frmGoto.szFilmTitel.Trim().Replace("'", "''") + "'";
                }
                //  ------------------------------- //
                //  Directaccess vorhanden          //
                //  ------------------------------- //
                if (szWhere.Trim().Length > 0)
                {
                    //  --------------------------- //
                    //  Protokoll sichern           //
                    //  --------------------------- //
                    if (_bProtokoll)
                    {
                        // Here the complete condition is logged, not just the title.
                        Procs.WriteProtokol("Direkt Sprung: Satz: " + szWhere.Trim());
                    }
                    //  --------------------------- //
                    //  Filmtitel suchen            //
                    //  --------------------------- //
                    if (TableFilme.FindRecord(_db, szWhere))
                    {
                        // Same success and not-found handling as the substring branch.
                        FillScreen();
                    }
                    else
                    {
                        Procs.ShowFehlerMessage(Properties.Resources.ERR_NORECFOUND);
                    }
                }
            }
            // Normal cursor back after either branch has finished.
            Procs.WaitCursor(false);
        }
        //  ----------------------------------------------------------------- //
        //  Laden Mutationsdialog                                             //
        //  ----------------------------------------------------------------- //
        private void frmDetails_Load(object sender, EventArgs e)
        {
            //  -------------------------------- //
            //  Init                             //
            //  -------------------------------- //
            bAnyDataChanged = false;

            // bAnyDataChanged was just reset for this showing, and the save button starts disabled
            // because nothing has been edited yet.
            var parent = MdiParent as FormMain;
            if (parent != null)
                parent.BarButtonItemDetailsSaveEnable = false;

            //  -------------------------------- //
            //  Protokoll ?                      //
            //  -------------------------------- //
            _bProtokoll = Convert.ToBoolean(WindowsRegistry.GetRegistry(@"System", @"Protokoll", @"False"));
            //  -------------------------------- //
            //  Aktuelle Sortierung aktiv        //
            //  -------------------------------- //
            Sortieren(_iSortBegriff);

            //  -------------------------------- //
            //  Kindersicherung einlesen         //
            //  -------------------------------- //
            var iMaxAlter = Kindersicherung.GetKinderSicherungAlter(_db, true);
            // Upper and lower bounds of the child lock are read from the database; an upper bound
            // of -1 turns the age filter off.
            var iMinAlter = Kindersicherung.GetKinderSicherungAlter(_db, false);
            // Computed once per load, so later changes to the child lock take effect only when the
            // form is opened again. Only GotoSatz uses the fragment; the jump methods receive
            // finished conditions from their caller.
            _szFsk = iMaxAlter == -1 ? "" : SetFskFilter(iMinAlter, iMaxAlter);

            //  -------------------------------- //
            //  Felder aus DB füllen             //
            //  -------------------------------- //
            FillComboBoxen();
            //  -------------------------------- //
            //  Anzeigen Suchkrit                //
            //  -------------------------------- //
            if (_szKey != null)
            {
                // The combos were filled just before this lookup, which is required because
                // FillScreen selects combo entries by their text.
                if (TableFilme.FindRecord(_db, @"F_INDEX = " + _szKey))
                {
                    // ClearScreen first resets every editor, so a lookup field that FillScreen
                    // cannot resolve does not keep designer defaults.
                    ClearScreen();
                    FillScreen();
                }
            }
            // Ends any wait cursor still active when the form has finished loading.
            Procs.WaitCursor(false);
        }

        //  ----------------------------------------------------------------- //
        //  Alle Eingabefelder holen                                          //
        //  ----------------------------------------------------------------- //
        private bool GetScreen()
        {
            // Copies all editors into TableFilme and returns false only when the box number is not
            // an integer; because this check comes first, TableFilme is left untouched in that
            // case.
            if (!Procs.IsInt64(inpBoxNr.Text.Trim()))
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_LAGERORTMISSING);
                return false;
            }
            // The texts are checked for null before copying, so a null leaves the previous
            // TableFilme value in place.
            if (inpFilmtitel.Text != null)
                TableFilme.szFilmTitel = inpFilmtitel.Text;
            if (inpOriginalTitel.Text != null)
                TableFilme.szOriginalTitel = inpOriginalTitel.Text;
            //  ------------------------------- //
            //  BoxNr.                          //
            //  ------------------------------- //
            TableFilme.iBoxNr = Convert.ToInt32(inpBoxNr.Text);
            // Box number and copy are parsed from the displayed text; their spin edits limit them
            // to 0 through 99999.
            TableFilme.iKopie = inpKopie.Text.Trim().Length > 0 ? Convert.ToInt32(inpKopie.Text) : 0;
            //  ------------------------------- //
            //  Medium                          //
            //  ------------------------------- //
            string szWhere = $"{@"F_TEXT"} = '{cmbMedium.SelectedItem}'";
            // Lookup pattern used for every combo: the selected text is searched in the lookup
            // table's F_TEXT column, and that row's sync id is stored; when no row matches, the
            // fixed id 00001-001 is stored instead.
            TableFilme.szMedium = TableMedium.FindRecord(_db, szWhere) ? TableMedium.szSyncId : @"00001-001";
            // The actors memo is read through EditValue, the other texts through Text; a null
            // EditValue keeps the previous value.
            if (inpSchauspieler.EditValue != null)
                TableFilme.szSchauspieler = inpSchauspieler.EditValue.ToString();
            if (inpRegisseur.Text != null)
                TableFilme.szRegisseur = inpRegisseur.Text;
            //  ------------------------------- //
            //  Land und Jahr                   //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmbLand.SelectedItem}'";
            // Land, Wertung, Genre, Qualität, Auflösung, Sprache, Untertitel, Tonformat, FSK and
            // 2D/3D all follow the same text-to-id lookup as Medium.
            TableFilme.szLand = TableLand.FindRecord(_db, szWhere)?TableLand.szSyncId : @"00001-001";
            // The year is free text in a TextEdit and is parsed as a whole number; an empty field
            // gives 0, like an empty copy field.
            if(inpJahr.Text != null)
                TableFilme.iJahr = inpJahr.Text.Trim().Length > 0 ? Convert.ToInt32(inpJahr.Text) : 0;
            //  ------------------------------- //
            //  Wertung                         //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmbWertung.SelectedItem}'";
            TableFilme.szBewertung = TableBewertung.FindRecord(_db, szWhere) ? TableBewertung.szSyncId : @"00001-001";
            if (inpInhalt.Text != null)
                TableFilme.szInhalt = inpInhalt.Text;
            if (inpFilmLaenge.Text.Length > 0)
            {
                // Value is a decimal; the spin edit is set to integer values with a maximum of
                // 600, so the conversion stays in int range. An empty length field leaves the old
                // TableFilme value.
                TableFilme.iFilmLaenge = Convert.ToInt32(inpFilmLaenge.Value);
            }
            if (inpGesehen.Text.Length > 0)
            {
                // Same handling for the watched counter that FilmGesehen increments.
                TableFilme.iGesehen = Convert.ToInt32(inpGesehen.Value);
            }
            //  ------------------------------- //
            //  Genre                           //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmbGenre.SelectedItem}'";
            TableFilme.szGenre = TableGenre.FindRecord(_db, szWhere) ? TableGenre.szSyncId : @"00001-001";
            //  ------------------------------- //
            //  Qualitaet                       //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmbQualitaet.SelectedItem}'";
            TableFilme.szQualitaet = TableQualitaet.FindRecord(_db, szWhere) ? TableQualitaet.szSyncId : @"00001-001";
            //  ------------------------------- //
            //  Aufloesung                      //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmbAufloesung.SelectedItem}'";
            TableFilme.szAufloesung = TableAufloesung.FindRecord(_db, szWhere) ? TableAufloesung.szSyncId : @"00001-001";
            //  ------------------------------- //
            //  Sprache                         //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmbSprache.SelectedItem}'";
            TableFilme.szSprache = TableSprache.FindRecord(_db, szWhere) ? TableSprache.szSyncId : @"00001-001";
            //  ------------------------------- //
            //  Subtitle                        //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmbSubtitle.SelectedItem}'";
            TableFilme.szSubtitle = TableSubtitle.FindRecord(_db, szWhere) ? TableSubtitle.szSyncId : @"00001-001";
            //  ------------------------------- //
            //  Tonformat                       //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmbTonformat.SelectedItem}'";
            TableFilme.szTonformat = TableTonformat.FindRecord(_db, szWhere) ? TableTonformat.szSyncId : @"00001-001";
            //  ------------------------------- //
            //  Fsk                             //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmbFSK.SelectedItem}'";
            TableFilme.szFsk = TableFsk.FindRecord(_db, szWhere) ? TableFsk.szSyncId : @"00001-001";
            //  ------------------------------- //
            //  2D3D                            //
            //  ------------------------------- //
            szWhere = $"{@"F_TEXT"} = '{cmb2D3D.SelectedItem}'";
            TableFilme.sz2D3D = Table2D3D.FindRecord(_db, szWhere) ? Table2D3D.szSyncId : @"00001-001";
            //  ------------------------------- //
            //  Bild holen                      //
            //  ------------------------------- //
            if (_bPictureChanged)
            {
                // Encoded as JPEG into a memory buffer whatever the source format, so a PNG cover
                // is stored as JPEG and loses any transparency.
                if (inpBild.Image != null)
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    inpBild.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    // The stream is rewound and copied completely into a byte array of exactly
                    // ms.Length bytes.
                    byte[] arrImage = new byte[ms.Length];
                    ms.Position = 0;
                    ms.Read(arrImage, 0, Convert.ToInt32(ms.Length));
                    TableFilme.picBild = arrImage;
                    ms.Close();
                    // Cleared only after a successful encode; a null picture keeps the flag set,
                    // so it is written as null again on later saves until FillScreen resets it.
                    _bPictureChanged = false;
                }
                else
                {
                    // A removed cover is stored as null rather than as an empty array.
                    TableFilme.picBild = null;
                }
            }
            //  ------------------------------- //
            //  Kommentar  holen                //
            //  ------------------------------- //
            if (inpKommentar.Text != null)
                TableFilme.szKommentar = inpKommentar.Text;
            //  ------------------------------- //
            //  Filmlink                        //
            //  ------------------------------- //
            if (szAktuellerFilmLink != null)
                TableFilme.szLink = szAktuellerFilmLink;
            // The print flag is copied on every save.
            TableFilme.bPrint = chkPrint.Checked;
            return true;
        }

        //  ----------------------------------------------------------------- //
        //  screen löschen                                                    //
        //  ----------------------------------------------------------------- //
        private void ClearScreen()
        {
            // Resets every editor; each assignment fires its EditValueChanged handler, which is
            // why bDataChanged is cleared at the end rather than at the start.
            inpFilmtitel.Text = @"";
            inpOriginalTitel.Text = @"";
            inpBoxNr.Text = @"";
            inpKopie.Text = @"";
			cmbMedium.Text = @"";
            inpSchauspieler.Text = @"";
            inpRegisseur.Text = @"";
            // Land and Wertung are cleared through EditValue, the other lookup combos through
            // SelectedItem and Medium through Text; each leaves no entry shown.
            cmbLand.EditValue = null;
            inpJahr.Text = @"";
            inpInhalt.Text = @"";
            inpFilmLaenge.Text = @"";
            cmbGenre.SelectedItem = null;
            cmbAufloesung.SelectedItem = null;
            cmbQualitaet.SelectedItem = null;
            cmbWertung.EditValue = null;
            cmbSprache.SelectedItem = null;
            cmbSubtitle.SelectedItem = null;
            cmbTonformat.SelectedItem = null;
            cmb2D3D.SelectedItem = null;
            cmbFSK.SelectedItem = null;
            inpBild.Image = null;
            inpKommentar.Text = @"";
            // A new record starts unseen and without the last film's link.
            inpGesehen.EditValue = 0;
            szAktuellerFilmLink = "";
            // New records default to printable, matching the designer default of the check box.
            chkPrint.Checked = true;
            // Set so that the picture state of a new record is written by its first save even when
            // no cover is loaded.
            _bPictureChanged = true;
            bDataChanged = false;
			// Shows the no-link icon.
			picFilmLinkLoaded.Image = Properties.Resources.btn_play_off;
        }

        //  ----------------------------------------------------------------- //
        //  Combo-Boxen aufbereiten                                           //
        //  ----------------------------------------------------------------- //
        private void FillComboBoxen()
        {
            //  ------------------------------- //
            //  Genre                           //
            //  ------------------------------- //
            // Each lookup table is read the same way: rows in F_SYNCID order, the row's picture
            // added to the combo's image list, and an item whose description and value are both
            // the row's text, with that row's image as image index (-1 for a row without one).
            // Because the value is the text, FillScreen and GetScreen can select and read entries
            // by text.
            var dataGenre = TableGenre.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableGenre.NextRecord(dataGenre))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableGenre.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableGenre.picBild);
                    // Each row's picture is decoded from its byte array; rows without one add no
                    // image.
                    ilGenre.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbGenre.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableGenre.szText, TableGenre.szText, TableGenre.picBild != null ? ilGenre.Images.Count - 1 : -1));
            }
            // The reader is closed before the next table is opened.
            TableGenre.CloseTable(dataGenre);

            //  ------------------------------- //
            //  Medium                          //
            //  ------------------------------- //
            // Medium, Auflösung, Qualität, Land, Bewertung, Sprache, Untertitel and Tonformat
            // repeat the genre block with their own combo and image list.
            var dataMedium = TableMedium.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableMedium.NextRecord(dataMedium))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableMedium.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableMedium.picBild);
                    ilMedium.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbMedium.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableMedium.szText, TableMedium.szText, TableMedium.picBild != null ? ilMedium.Images.Count - 1 : -1));
            }
            TableMedium.CloseTable(dataMedium);

            //  ------------------------------- //
            //  Aufloesung                      //
            //  ------------------------------- //
            var dataAuflösung = TableAufloesung.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableAufloesung.NextRecord(dataAuflösung))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableAufloesung.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableAufloesung.picBild);
                    ilAufloesung.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbAufloesung.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableAufloesung.szText, TableAufloesung.szText, TableAufloesung.picBild != null ? ilAufloesung.Images.Count - 1 : -1));
            }
            TableAufloesung.CloseTable(dataAuflösung);

            //  ------------------------------- //
            //  Qualitaet                       //
            //  ------------------------------- //
            var dataQualitaet = TableQualitaet.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableQualitaet.NextRecord(dataQualitaet))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableQualitaet.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableQualitaet.picBild);
                    ilQualitaet.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbQualitaet.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableQualitaet.szText, TableQualitaet.szText, TableQualitaet.picBild != null ? ilQualitaet.Images.Count - 1 : -1));
            }
            TableQualitaet.CloseTable(dataQualitaet);

            //  ------------------------------- //
            //  Land                            //
            //  ------------------------------- //
            var dataLand = TableLand.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableLand.NextRecord(dataLand))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableLand.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableLand.picBild);
                    ilLand.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbLand.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableLand.szText, TableLand.szText, TableLand.picBild != null ? ilLand.Images.Count - 1 : -1));
            }
            TableLand.CloseTable(dataLand);
            //  ------------------------------- //
            //  Bewertung                       //
            //  ------------------------------- //
            // The rating combo is not set to sort in the designer, so ratings appear in F_SYNCID
            // order, while most other combos sort their items by text.
            var dataBewertung = TableBewertung.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableBewertung.NextRecord(dataBewertung))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableBewertung.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableBewertung.picBild);
                    ilBewertung.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbWertung.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableBewertung.szText, TableBewertung.szText, TableBewertung.picBild != null ? ilBewertung.Images.Count - 1 : -1));
            }
            TableBewertung.CloseTable(dataBewertung);
            //  ------------------------------- //
            //  Sprache                         //
            //  ------------------------------- //
            var dataSprache = TableSprache.OpenTable(_db, " ORDER BY  F_SYNCID");
            while (TableSprache.NextRecord(dataSprache))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableSprache.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableSprache.picBild);
                    ilSprache.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbSprache.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableSprache.szText, TableSprache.szText, TableSprache.picBild != null ? ilSprache.Images.Count - 1 : -1));
            }
            TableSprache.CloseTable(dataSprache);
            //  ------------------------------- //
            //  Subtitle                        //
            //  ------------------------------- //
            var dataSubtitle = TableSubtitle.OpenTable(_db, " ORDER BY  F_SYNCID");
            while (TableSubtitle.NextRecord(dataSubtitle))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableSubtitle.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableSubtitle.picBild);
                    ilSubtitle.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbSubtitle.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableSubtitle.szText, TableSubtitle.szText, TableSubtitle.picBild != null ? ilSubtitle.Images.Count - 1 : -1));
            }
            TableSubtitle.CloseTable(dataSubtitle);
            //  ------------------------------- //
            //  Tonformat                       //
            //  ------------------------------- //
            var dataTonformat = TableTonformat.OpenTable(_db, " ORDER BY F_SYNCID");
            while (TableTonformat.NextRecord(dataTonformat))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableTonformat.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableTonformat.picBild);
                    ilTonformat.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbTonformat.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableTonformat.szText, TableTonformat.szText, TableTonformat.picBild != null ? ilTonformat.Images.Count - 1 : -1));
            }
            TableTonformat.CloseTable(dataTonformat);
            //  ------------------------------- //
            //  Fsk                             //
            //  ------------------------------- //
            // The age-rating table is ordered by F_ALTER instead of sync id, and its combo is
            // unsorted, so the ratings appear in age order.
            var dataFsk = TableFsk.OpenTable(_db, " ORDER BY F_ALTER");
            while (TableFsk.NextRecord(dataFsk))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (TableFsk.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(TableFsk.picBild);
                    ilFSK.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmbFSK.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(TableFsk.szText, TableFsk.szText, TableFsk.picBild != null ? ilFSK.Images.Count - 1 : -1));
            }
            TableFsk.CloseTable(dataFsk);
            //  ------------------------------- //
            //  2D3D                            //
            //  ------------------------------- //
            // 2D/3D uses the same pattern; this combo sorts its items by text in the designer.
            var data2D3D = Table2D3D.OpenTable(_db, " ORDER BY F_SYNCID");
            while (Table2D3D.NextRecord(data2D3D))
            {
                //  --------------------------- //
                //  Bild einlesen               //
                //  --------------------------- //
                if (Table2D3D.picBild != null)
                {
                    //  --------------------------- //
                    //  Image einlesen              //
                    //  --------------------------- //
                    var ms = new System.IO.MemoryStream(Table2D3D.picBild);
                    il2D3D.Images.Add(Image.FromStream(ms));
                    ms.Close();
                }
                //  --------------------------- //
                //  Combo Laden                 //
                //  --------------------------- //
                cmb2D3D.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Table2D3D.szText, Table2D3D.szText, Table2D3D.picBild != null ? il2D3D.Images.Count - 1 : -1));
            }
            // The combos are filled once per form and never cleared, so running this method a
            // second time would list every entry twice.
            Table2D3D.CloseTable(data2D3D);
        }

        //  ----------------------------------------------------------------- //
        //  Record in tabelle Sichern                                         //
        //  ----------------------------------------------------------------- //
        private bool SaveRecord()
        {
            // bOk is set to true when the insert or update succeeds; it stays false on a failed
            // write, and the method then returns false.
            var bOk = false;
            if (!GetScreen())
            {
                // Input rejected by GetScreen: nothing is written and the flags stay as they were.
                return false;
            }
            //  ------------------------------- //
            //  bedarfsgerecht handeln          //
            //  ------------------------------- //
            if (!TableFilme.bRecordExist)
            {
                //  --------------------------- //
                //  Protokoll sichern           //
                //  --------------------------- //
                if (_bProtokoll)
                {
                    // Insert path, taken while TableFilme.bRecordExist is false; the new sync id
                    // below is the last number plus one, padded to nine digits, then a dash and
                    // _szSyncUser, so a last number of 41 gives 000000042-001.
                    Procs.WriteProtokol(string.Format("Neuer Satz: Satz: {0} {1}", TableFilme.szFilmTitel, TableFilme.iBoxNr));
                }
                //  ------------------ //
                //  Sync-ID holen      //
                //  ------------------ //
                TableFilme.szSyncId = (TableFilme.GetLastNr(_db) + 1).ToString("000000000") + "-" + _szSyncUser;
                //  ------------------ //
                //  INSERT             //
                //  ------------------ //
                if (TableFilme.InsertRecord(_db))
                {
					// Success is reported in the form's status area rather than in a message box;
					// FeldChanged clears that text on the next edit.
					Procs.ShowStatus(Properties.Resources.ERR_INSERT_FILM_OK, this);
					// InsertRecord leaves lIndex on the film read before; later saves and the
					// switch to another view need the key of the new row.
					TableFilme.lIndex = TableFilme.GetLastNr(_db);
					_szAktuellerIndex = TableFilme.lIndex.ToString();
                    bOk = true;
                }
            }
            else
            {
                //  ------------------ //
                //  Update             //
                //  ------------------ //
                if (_bProtokoll)
                {
                    // Update path for a record that was read or saved before;
                    // TableFilme.UpdateRecord writes the buffer back.
                    Procs.WriteProtokol(string.Format("Satz Ändern: Satz: {0} {1}", TableFilme.szFilmTitel, TableFilme.iBoxNr));
                }
                if (TableFilme.UpdateRecord(_db))
                {
					Procs.ShowStatus(Properties.Resources.ERR_UPDATE_FILM_OK, this);
                    bOk = true;
                }
            }
            if (!bOk)
            {
                // A failed write leaves bDataChanged and bRecordExist unchanged, so a retry takes
                // the same path.
                return false;
            }
			//  ------------------ //
			//  Änderungen gemacht //
			//  ------------------ //
			if (bDataChanged)
            {
                // Counts as a change for the caller only if something had been edited, so
                // SaveBeforeClose on an untouched record leaves bAnyDataChanged alone.
                bAnyDataChanged = true;
            }
            bDataChanged = false;
            // After an insert the buffer now describes an existing record, so the next save of the
            // same screen updates it instead of inserting a second row.
            TableFilme.bRecordExist = true;
            return true;
        }

        //  ----------------------------------------------------------------- //
        //  Datenfeld geändert                                                //
        //  ----------------------------------------------------------------- //
        private void FeldChanged()
        {
			// Common target of every editor's change event and of the picture and link commands.
			bDataChanged = true;
			var parent = MdiParent as FormMain;
			if (parent != null)
				parent.BarButtonItemDetailsSaveEnable = true;
			// Clears an earlier success text from the status area once editing resumes.
			Procs.ShowStatus("", this);
		}

        //  ----------------------------------------------------------------- //
        //  Kindersicherungsfilter setzen                                     //
        //  ----------------------------------------------------------------- //
        private string SetFskFilter(int iFskLow, int iFskHigh)
        {
            // Builds a prefix with a trailing AND over the T_FSK rows with inclusive index bounds,
            // whose sync ids the films store, e.g. low 2 and high 3 give
            // "(F_FSK IN (SELECT F_SYNCID FROM T_FSK WHERE F_INDEX >= 2 AND F_INDEX <= 3)) AND ".
            return @"(F_FSK IN (SELECT F_SYNCID FROM T_FSK WHERE F_INDEX >= " + iFskLow + @" AND F_INDEX <= " + iFskHigh + @")) AND ";
        }

        //  ----------------------------------------------------------------- //
        //  Screen mit Daten aus DB füllen                                    //
        //  ----------------------------------------------------------------- //
        private void FillScreen()
        {
            //  ------------------------------ //
            //  Protokollieren                 //
            //  ------------------------------ //
            if (_bProtokoll)
            {
                // Copies the record that TableFilme.FindRecord loaded into the editors; every
                // assignment fires a change event, so the dirty flag and save button are reset at
                // the end.
                Procs.WriteProtokol(string.Format("FillScreen: Satz: {0} {1}", TableFilme.szFilmTitel, TableFilme.iBoxNr));
            }
            //  ------------------------------ //
            //  Aktuellen Index übernehmen     //
            //  ------------------------------ //
            _szAktuellerIndex = TableFilme.lIndex.ToString();
            //  ------------------------------ //
            //  Belegung der Felder ausführen  //  
            //  ------------------------------ //
            inpFilmtitel.Text = TableFilme.szFilmTitel;
            inpOriginalTitel.Text = TableFilme.szOriginalTitel;
            inpBoxNr.Text = TableFilme.iBoxNr.ToString(System.Globalization.CultureInfo.InvariantCulture);
            inpKopie.Text = TableFilme.iKopie.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Lookup ids are turned back into text by a search on F_SYNCID, and the combo is set
            // to that text, which matches its item value. An empty id clears the combo; an id
            // without a matching row leaves the combo showing its previous value.
            if(TableFilme.szMedium.Length>0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szMedium + "'";
                if (TableMedium.FindRecord(_db, szWhere))
                {
                    cmbMedium.EditValue = TableMedium.szText;
                }
            }
            else
            {
                cmbMedium.EditValue = null;
            }
            inpSchauspieler.EditValue = TableFilme.szSchauspieler;
            inpRegisseur.Text = TableFilme.szRegisseur;
            // Same id-to-text pattern for Land and all lookup fields below.
            if (TableFilme.szLand.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szLand + "'";
                if (TableLand.FindRecord(_db, szWhere))
                {
                    cmbLand.EditValue = TableLand.szText;
                }
            }
            else
            {
                cmbLand.EditValue = null;
            }
            inpJahr.Text = TableFilme.iJahr.ToString();
            inpInhalt.Text = TableFilme.szInhalt;
            inpFilmLaenge.Text = TableFilme.iFilmLaenge.ToString(System.Globalization.CultureInfo.InvariantCulture);
            inpGesehen.Text = TableFilme.iGesehen.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (TableFilme.szBewertung.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szBewertung + "'";
                if (TableBewertung.FindRecord(_db, szWhere))
                {
                    cmbWertung.EditValue = TableBewertung.szText;
                }
            }
            else
            {
                cmbWertung.EditValue = null;
            }
            if (TableFilme.szGenre.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szGenre + "'";
                if (TableGenre.FindRecord(_db, szWhere))
                {
                    cmbGenre.EditValue = TableGenre.szText;
                }
            }
            else
            {
                cmbGenre.EditValue = null;
            }
            if (TableFilme.szAufloesung.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szAufloesung + "'";
                if (TableAufloesung.FindRecord(_db, szWhere))
                {
                    cmbAufloesung.EditValue = TableAufloesung.szText;
                }
            }
            else
            {
                cmbAufloesung.EditValue = null;
            }
            if (TableFilme.szQualitaet.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szQualitaet + "'";
                if (TableQualitaet.FindRecord(_db, szWhere))
                {
                    cmbQualitaet.EditValue = TableQualitaet.szText;
                }
            }
            else
            {
                cmbQualitaet.EditValue = null;
            }
            if (TableFilme.sz2D3D.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.sz2D3D + "'";
                if (Table2D3D.FindRecord(_db, szWhere))
                {
                    cmb2D3D.EditValue = Table2D3D.szText;
                }
            }
            else
            {
                cmb2D3D.EditValue = null;
            }
            if (TableFilme.szSprache.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szSprache + "'";
                if (TableSprache.FindRecord(_db, szWhere))
                {
                    cmbSprache.EditValue = TableSprache.szText;
                }
            }
            else
            {
                cmbSprache.EditValue = null;
            }
            if (TableFilme.szSubtitle.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szSubtitle + "'";
                if (TableSubtitle.FindRecord(_db, szWhere))
                {
                    cmbSubtitle.EditValue = TableSubtitle.szText;
                }
            }
            else
            {
                cmbSubtitle.EditValue = null;
            }
            if (TableFilme.szTonformat.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szTonformat + "'";
                if (TableTonformat.FindRecord(_db, szWhere))
                {
                    cmbTonformat.EditValue = TableTonformat.szText;
                }
            }
            else
            {
                cmbTonformat.EditValue = null;
            }
            if (TableFilme.szFsk.Length > 0)
            {
                string szWhere = @"F_SYNCID" + @" = '" + TableFilme.szFsk + "'";
                if (TableFsk.FindRecord(_db, szWhere))
                {
                    cmbFSK.EditValue = TableFsk.szText;
                }
            }
            else
            {
                cmbFSK.EditValue = null;
            }
            if (TableFilme.picBild != null)
            {
                // The stored cover bytes are decoded into an Image; a null array empties the
                // picture box.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(TableFilme.picBild);
                inpBild.Image = Image.FromStream(ms);
                ms.Close();
            }
            else
            {
                inpBild.Image = null;
            }
            inpKommentar.Text = TableFilme.szKommentar;
            // A link counts as present only when it is not null, not blank and not the literal
            // text <null>; otherwise the play icon is off and szAktuellerFilmLink becomes an empty
            // string.
            if (TableFilme.szLink != null && TableFilme.szLink.Trim().Length > 0 && TableFilme.szLink != "<null>")
            { 
                picFilmLinkLoaded.Image = Properties.Resources.btn_play_on;
                szAktuellerFilmLink = TableFilme.szLink;
                // The tooltip shows the path followed by a resource text.
                picFilmLinkLoaded.ToolTip = $"{TableFilme.szLink} {Properties.Resources.Info_MovieLoad}";
            }
            else
            {
                picFilmLinkLoaded.Image = Properties.Resources.btn_play_off;
                szAktuellerFilmLink = "";
                picFilmLinkLoaded.ToolTip = Properties.Resources.Info_NoMovieLoad;
            }
            chkPrint.Checked = TableFilme.bPrint;
            // The freshly loaded cover counts as unchanged, so GetScreen keeps TableFilme.picBild
            // as read unless the user edits the picture.
            _bPictureChanged = false;
            bDataChanged = false;
            // Must come after all assignments: their change events enabled the save button, and
            // Satzgelesen disables it again.
            Satzgelesen();
        }
        //  ----------------------------------------------------------------- //
        //  Diverse Change Methoden                                           //
        //  ----------------------------------------------------------------- //
        private void inpFilmtitel_EditValueChanged(object sender, EventArgs e)
        {
            // Every editor's EditValueChanged event is wired in InitializeComponent to one of
            // these handlers, each of which only calls FeldChanged.
            FeldChanged();
        }
        private void cmbAufloesung_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void inpOriginalTitel_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void inpBoxNr_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void inpKopie_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void inpFilmLaenge_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void inpJahr_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmbLand_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void chkPrint_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void inpGesehen_EditValueChanged(object sender, EventArgs e)
        {
            // Also fires when FilmGesehen increments the counter, so a watched film marks the
            // record as changed.
            FeldChanged();
        }
        private void inpSchauspieler_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void inpRegisseur_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void inpInhalt_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void inpKommentar_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmbSprache_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmbTonformat_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmbSubtitle_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmbGenre_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmbFSK_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmbMedium_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmbQualitaet_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmb2D3D_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void cmbWertung_EditValueChanged(object sender, EventArgs e)
        {
            FeldChanged();
        }
        private void btnGetFilmLink_Click(object sender, EventArgs e)
        {
            // Picks a video file for the link; the movie filter comes from a resource and the
            // dialog starts at the root of drive C.
            dlgFiles.Filter = Properties.Resources.Info_MovieFilter;
            dlgFiles.InitialDirectory = @"c:\";
            if (dlgFiles.ShowDialog() == DialogResult.OK)
            {
                // The chosen full path becomes the link, and the play icon switches on with that
                // path in its tooltip.
                szAktuellerFilmLink = dlgFiles.FileName;
                if (szAktuellerFilmLink.Trim().Length > 0)
                {
				    picFilmLinkLoaded.ToolTip = $"{szAktuellerFilmLink} {Properties.Resources.Info_MovieLoad}";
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
                // Cancelling sets the link to null and shows the no-link icon; GetScreen copies
                // the link only when it is not null.
                szAktuellerFilmLink = null;
                picFilmLinkLoaded.Image = Properties.Resources.btn_play_off;
                picFilmLinkLoaded.ToolTip = Properties.Resources.Info_NoMovieLoad;
            }
            // Marks the record dirty after both OK and Cancel.
            FeldChanged();
        }
        private void picFilmLinkLoaded_Click(object sender, EventArgs e)
        {
            // Nothing happens when the link is null; an empty link set by FillScreen passes this
            // check and fails in Process.Start.
            if (szAktuellerFilmLink == null)return;
            try
            {
                // Process.Start with a file path opens the file with the program Windows
                // associates with its extension.
                System.Diagnostics.Process.Start(szAktuellerFilmLink);
            }
            catch
            {
                // Any failure to start, such as a moved or missing file, ends in the same message
                // and is not logged.
                Procs.ShowFehlerMessage(Properties.Resources.ERR_NOFILM);
            }
        }
        /// <summary>
        /// Bereinigen der verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the image lists created with it in InitializeComponent, so disposing
            // it releases them together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then disposes the form and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            cmbAufloesung = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilAufloesung = new ImageList(components);
            cmbWertung = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilBewertung = new ImageList(components);
            cmbTonformat = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilTonformat = new ImageList(components);
            cmbFSK = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilFSK = new ImageList(components);
            cmb2D3D = new DevExpress.XtraEditors.ImageComboBoxEdit();
            il2D3D = new ImageList(components);
            cmbQualitaet = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilQualitaet = new ImageList(components);
            cmbMedium = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilMedium = new ImageList(components);
            cmbGenre = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilGenre = new ImageList(components);
            cmbSubtitle = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilSubtitle = new ImageList(components);
            cmbSprache = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilSprache = new ImageList(components);
            inpRegisseur = new DevExpress.XtraEditors.TextEdit();
            inpJahr = new DevExpress.XtraEditors.TextEdit();
            btnGetFilmLink = new DevExpress.XtraEditors.SimpleButton();
            picFilmLinkLoaded = new DevExpress.XtraEditors.PictureEdit();
            inpGesehen = new DevExpress.XtraEditors.SpinEdit();
            chkPrint = new DevExpress.XtraEditors.CheckEdit();
            cmbLand = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ilLand = new ImageList(components);
            inpKommentar = new DevExpress.XtraEditors.TextEdit();
            inpInhalt = new DevExpress.XtraEditors.MemoEdit();
            inpSchauspieler = new DevExpress.XtraEditors.MemoEdit();
            inpBild = new PictureBox();
            inpFilmLaenge = new DevExpress.XtraEditors.SpinEdit();
            inpKopie = new DevExpress.XtraEditors.SpinEdit();
            inpBoxNr = new DevExpress.XtraEditors.SpinEdit();
            inpOriginalTitel = new DevExpress.XtraEditors.TextEdit();
            inpFilmtitel = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemBewertung = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemQualitaet = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMedium = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemFSK = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemGenre = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSubtitle = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemTonformat = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSprache = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemFilmtitel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemOriginalTitel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemBoxNr = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemJahr = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemPrint = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemKopie = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemLand = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemGesehen = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemFilmLaenge = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemFilmLinkLoaded = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemRegisseur = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSchauspieler = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemInhalt = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemKommentar = new DevExpress.XtraLayout.LayoutControlItem();
            dlgFiles = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbAufloesung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbWertung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTonformat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbFSK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmb2D3D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbQualitaet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbMedium.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbGenre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSubtitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSprache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpRegisseur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picFilmLinkLoaded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpGesehen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpKommentar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpInhalt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpSchauspieler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpFilmLaenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpKopie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpBoxNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpOriginalTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(inpFilmtitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemBewertung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemQualitaet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemGenre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSubtitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemTonformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFilmtitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOriginalTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemBoxNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemKopie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemGesehen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFilmLaenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFilmLinkLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemRegisseur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSchauspieler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemInhalt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemKommentar)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(cmbAufloesung);
            layoutControl1.Controls.Add(cmbWertung);
            layoutControl1.Controls.Add(cmbTonformat);
            layoutControl1.Controls.Add(cmbFSK);
            layoutControl1.Controls.Add(cmb2D3D);
            layoutControl1.Controls.Add(cmbQualitaet);
            layoutControl1.Controls.Add(cmbMedium);
            layoutControl1.Controls.Add(cmbGenre);
            layoutControl1.Controls.Add(cmbSubtitle);
            layoutControl1.Controls.Add(cmbSprache);
            layoutControl1.Controls.Add(inpRegisseur);
            layoutControl1.Controls.Add(inpJahr);
            layoutControl1.Controls.Add(btnGetFilmLink);
            layoutControl1.Controls.Add(picFilmLinkLoaded);
            layoutControl1.Controls.Add(inpGesehen);
            layoutControl1.Controls.Add(chkPrint);
            layoutControl1.Controls.Add(cmbLand);
            layoutControl1.Controls.Add(inpKommentar);
            layoutControl1.Controls.Add(inpInhalt);
            layoutControl1.Controls.Add(inpSchauspieler);
            layoutControl1.Controls.Add(inpBild);
            layoutControl1.Controls.Add(inpFilmLaenge);
            layoutControl1.Controls.Add(inpKopie);
            layoutControl1.Controls.Add(inpBoxNr);
            layoutControl1.Controls.Add(inpOriginalTitel);
            layoutControl1.Controls.Add(inpFilmtitel);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1446, 151, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(1163, 788);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = @"layoutControl1";
            // 
            // cmbAufloesung
            // 
            cmbAufloesung.Location = new Point(947, 629);
            cmbAufloesung.Name = "cmbAufloesung";
            cmbAufloesung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAufloesung.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbAufloesung.Properties.LargeImages = ilAufloesung;
            cmbAufloesung.Properties.Sorted = true;
            cmbAufloesung.Size = new Size(170, 42);
            cmbAufloesung.StyleController = layoutControl1;
            cmbAufloesung.TabIndex = 70;
            cmbAufloesung.ToolTip = @"Auflösung des Films";
            cmbAufloesung.EditValueChanged += cmbAufloesung_EditValueChanged;
            // 
            // ilAufloesung
            // 
            ilAufloesung.ColorDepth = ColorDepth.Depth32Bit;
            ilAufloesung.ImageSize = new Size(44, 40);
            ilAufloesung.TransparentColor = Color.Transparent;
            // 
            // cmbWertung
            // 
            cmbWertung.Location = new Point(947, 757);
            cmbWertung.Name = "cmbWertung";
            cmbWertung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbWertung.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbWertung.Properties.LargeImages = ilBewertung;
            cmbWertung.Size = new Size(170, 27);
            cmbWertung.StyleController = layoutControl1;
            cmbWertung.TabIndex = 69;
            cmbWertung.ToolTip = @"Bewertung des Films.";
            cmbWertung.EditValueChanged += cmbWertung_EditValueChanged;
            // 
            // ilBewertung
            // 
            ilBewertung.ColorDepth = ColorDepth.Depth32Bit;
            ilBewertung.ImageSize = new Size(25, 25);
            ilBewertung.TransparentColor = Color.Transparent;
            // 
            // cmbTonformat
            // 
            cmbTonformat.Location = new Point(947, 419);
            cmbTonformat.Name = "cmbTonformat";
            cmbTonformat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbTonformat.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbTonformat.Properties.LargeImages = ilTonformat;
            cmbTonformat.Properties.Sorted = true;
            cmbTonformat.Size = new Size(170, 24);
            cmbTonformat.StyleController = layoutControl1;
            cmbTonformat.TabIndex = 68;
            cmbTonformat.ToolTip = @"Tonformat des Films.";
            cmbTonformat.EditValueChanged += cmbTonformat_EditValueChanged;
            // 
            // ilTonformat
            // 
            ilTonformat.ColorDepth = ColorDepth.Depth32Bit;
            ilTonformat.ImageSize = new Size(50, 22);
            ilTonformat.TransparentColor = Color.Transparent;
            // 
            // cmbFSK
            // 
            cmbFSK.Location = new Point(947, 529);
            cmbFSK.Name = "cmbFSK";
            cmbFSK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbFSK.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbFSK.Properties.LargeImages = ilFSK;
            cmbFSK.Size = new Size(170, 42);
            cmbFSK.StyleController = layoutControl1;
            cmbFSK.TabIndex = 67;
            cmbFSK.ToolTip = @"Altersfreigabe des Films.";
            cmbFSK.EditValueChanged += cmbFSK_EditValueChanged;
            // 
            // ilFSK
            // 
            ilFSK.ColorDepth = ColorDepth.Depth32Bit;
            ilFSK.ImageSize = new Size(40, 40);
            ilFSK.TransparentColor = Color.Transparent;
            // 
            // cmb2D3D
            // 
            cmb2D3D.Location = new Point(947, 715);
            cmb2D3D.Name = "cmb2D3D";
            cmb2D3D.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb2D3D.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmb2D3D.Properties.LargeImages = il2D3D;
            cmb2D3D.Properties.Sorted = true;
            cmb2D3D.Size = new Size(170, 34);
            cmb2D3D.StyleController = layoutControl1;
            cmb2D3D.TabIndex = 66;
            cmb2D3D.ToolTip = @"Handelt es sich um einen 2D oder 3D Film ?";
            cmb2D3D.EditValueChanged += cmb2D3D_EditValueChanged;
            // 
            // il2D3D
            // 
            il2D3D.ColorDepth = ColorDepth.Depth32Bit;
            il2D3D.ImageSize = new Size(40, 32);
            il2D3D.TransparentColor = Color.Transparent;
            // 
            // cmbQualitaet
            // 
            cmbQualitaet.Location = new Point(947, 679);
            cmbQualitaet.MaximumSize = new Size(0, 28);
            cmbQualitaet.MinimumSize = new Size(0, 28);
            cmbQualitaet.Name = "cmbQualitaet";
            cmbQualitaet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbQualitaet.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbQualitaet.Properties.LargeImages = ilQualitaet;
            cmbQualitaet.Properties.Sorted = true;
            cmbQualitaet.Size = new Size(170, 28);
            cmbQualitaet.StyleController = layoutControl1;
            cmbQualitaet.TabIndex = 65;
            cmbQualitaet.ToolTip = @"Qualität des Films.";
            cmbQualitaet.EditValueChanged += cmbQualitaet_EditValueChanged;
            // 
            // ilQualitaet
            // 
            ilQualitaet.ColorDepth = ColorDepth.Depth32Bit;
            ilQualitaet.ImageSize = new Size(55, 22);
            ilQualitaet.TransparentColor = Color.Transparent;
            // 
            // cmbMedium
            // 
            cmbMedium.Location = new Point(947, 579);
            cmbMedium.Name = "cmbMedium";
            cmbMedium.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbMedium.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbMedium.Properties.LargeImages = ilMedium;
            cmbMedium.Properties.Sorted = true;
            cmbMedium.Size = new Size(170, 42);
            cmbMedium.StyleController = layoutControl1;
            cmbMedium.TabIndex = 64;
            cmbMedium.ToolTip = @"Medium des Films.";
            cmbMedium.EditValueChanged += cmbMedium_EditValueChanged;
            // 
            // ilMedium
            // 
            ilMedium.ColorDepth = ColorDepth.Depth32Bit;
            ilMedium.ImageSize = new Size(40, 40);
            ilMedium.TransparentColor = Color.Transparent;
            // 
            // cmbGenre
            // 
            cmbGenre.Location = new Point(947, 479);
            cmbGenre.Name = "cmbGenre";
            cmbGenre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbGenre.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbGenre.Properties.LargeImages = ilGenre;
            cmbGenre.Properties.Sorted = true;
            cmbGenre.Size = new Size(170, 42);
            cmbGenre.StyleController = layoutControl1;
            cmbGenre.TabIndex = 63;
            cmbGenre.ToolTip = @"Genre des Films.";
            cmbGenre.EditValueChanged += cmbGenre_EditValueChanged;
            // 
            // ilGenre
            // 
            ilGenre.ColorDepth = ColorDepth.Depth32Bit;
            ilGenre.ImageSize = new Size(40, 40);
            ilGenre.TransparentColor = Color.Transparent;
            // 
            // cmbSubtitle
            // 
            cmbSubtitle.Location = new Point(947, 449);
            cmbSubtitle.Name = "cmbSubtitle";
            cmbSubtitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSubtitle.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbSubtitle.Properties.LargeImages = ilSubtitle;
            cmbSubtitle.Properties.Sorted = true;
            cmbSubtitle.Size = new Size(170, 22);
            cmbSubtitle.StyleController = layoutControl1;
            cmbSubtitle.TabIndex = 62;
            cmbSubtitle.ToolTip = @"Untertitel des Films.";
            cmbSubtitle.EditValueChanged += cmbSubtitle_EditValueChanged;
            // 
            // ilSubtitle
            // 
            ilSubtitle.ColorDepth = ColorDepth.Depth32Bit;
            ilSubtitle.ImageSize = new Size(30, 20);
            ilSubtitle.TransparentColor = Color.Transparent;
            // 
            // cmbSprache
            // 
            cmbSprache.Location = new Point(947, 389);
            cmbSprache.Name = "cmbSprache";
            cmbSprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSprache.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbSprache.Properties.LargeImages = ilSprache;
            cmbSprache.Properties.Sorted = true;
            cmbSprache.Size = new Size(170, 22);
            cmbSprache.StyleController = layoutControl1;
            cmbSprache.TabIndex = 61;
            cmbSprache.ToolTip = @"Sprache des Films.";
            cmbSprache.EditValueChanged += cmbSprache_EditValueChanged;
            // 
            // ilSprache
            // 
            ilSprache.ColorDepth = ColorDepth.Depth32Bit;
            ilSprache.ImageSize = new Size(30, 20);
            ilSprache.TransparentColor = Color.Transparent;
            // 
            // inpRegisseur
            // 
            inpRegisseur.Location = new Point(119, 220);
            inpRegisseur.Name = "inpRegisseur";
            inpRegisseur.Properties.MaxLength = 100;
            inpRegisseur.Size = new Size(690, 20);
            inpRegisseur.StyleController = layoutControl1;
            inpRegisseur.TabIndex = 10;
            inpRegisseur.ToolTip = @"Regisseur(e) des Films.";
            inpRegisseur.EditValueChanged += inpRegisseur_EditValueChanged;
            // 
            // inpJahr
            // 
            inpJahr.Location = new Point(119, 134);
            inpJahr.Name = "inpJahr";
            inpJahr.Size = new Size(125, 20);
            inpJahr.StyleController = layoutControl1;
            inpJahr.TabIndex = 12;
            inpJahr.ToolTip = @"Produktionsjahr(e) des Films.";
            inpJahr.EditValueChanged += inpJahr_EditValueChanged;
            // 
            // btnGetFilmLink
            // 
            btnGetFilmLink.ImageOptions.Image = Properties.Resources.bt_load_video;
            btnGetFilmLink.Location = new Point(598, 134);
            btnGetFilmLink.MaximumSize = new Size(100, 30);
            btnGetFilmLink.MinimumSize = new Size(100, 30);
            btnGetFilmLink.Name = "btnGetFilmLink";
            btnGetFilmLink.Size = new Size(100, 30);
            btnGetFilmLink.StyleController = layoutControl1;
            btnGetFilmLink.TabIndex = 51;
            btnGetFilmLink.Text = @"Bearbeiten";
            btnGetFilmLink.ToolTip = @"Bearbeiten des Filmlinks";
            btnGetFilmLink.Click += btnGetFilmLink_Click;
            // 
            // picFilmLinkLoaded
            // 
            picFilmLinkLoaded.Cursor = Cursors.Default;
            picFilmLinkLoaded.EditValue = Properties.Resources.btn_play_off;
            picFilmLinkLoaded.Location = new Point(566, 134);
            picFilmLinkLoaded.MaximumSize = new Size(40, 0);
            picFilmLinkLoaded.Name = "picFilmLinkLoaded";
            picFilmLinkLoaded.Properties.Appearance.BackColor = Color.Transparent;
            picFilmLinkLoaded.Properties.Appearance.Options.UseBackColor = true;
            picFilmLinkLoaded.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            picFilmLinkLoaded.Size = new Size(21, 29);
            picFilmLinkLoaded.StyleController = layoutControl1;
            picFilmLinkLoaded.TabIndex = 60;
            picFilmLinkLoaded.Click += picFilmLinkLoaded_Click;
            // 
            // inpGesehen
            // 
            inpGesehen.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            inpGesehen.Location = new Point(372, 168);
            inpGesehen.Name = "inpGesehen";
            inpGesehen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            inpGesehen.Properties.DisplayFormat.FormatString = @"0 Mal gesehen";
            inpGesehen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            inpGesehen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            inpGesehen.Size = new Size(66, 20);
            inpGesehen.StyleController = layoutControl1;
            inpGesehen.TabIndex = 54;
            inpGesehen.ToolTip = @"Dieses Feld zeigt an wie oft der Film schon gesehen wurde.";
            inpGesehen.EditValueChanged += inpGesehen_EditValueChanged;
            // 
            // chkPrint
            // 
            chkPrint.EditValue = true;
            chkPrint.Location = new Point(119, 168);
            chkPrint.Name = "chkPrint";
            chkPrint.Properties.Caption = @"";
            chkPrint.Size = new Size(125, 20);
            chkPrint.StyleController = layoutControl1;
            chkPrint.TabIndex = 5;
            chkPrint.ToolTip = @"Auswhählen ob Satz gedruckt werden soll";
            chkPrint.EditValueChanged += chkPrint_EditValueChanged;
            // 
            // cmbLand
            // 
            cmbLand.Location = new Point(372, 134);
            cmbLand.Name = "cmbLand";
            cmbLand.Properties.AutoHeight = false;
            cmbLand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbLand.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cmbLand.Properties.LargeImages = ilLand;
            cmbLand.Properties.Sorted = true;
            cmbLand.Size = new Size(66, 26);
            cmbLand.StyleController = layoutControl1;
            cmbLand.TabIndex = 11;
            cmbLand.ToolTip = @"Herstellungsland des Films.";
            cmbLand.EditValueChanged += cmbLand_EditValueChanged;
            // 
            // ilLand
            // 
            ilLand.ColorDepth = ColorDepth.Depth32Bit;
            ilLand.ImageSize = new Size(30, 20);
            ilLand.TransparentColor = Color.Transparent;
            // 
            // inpKommentar
            // 
            inpKommentar.Location = new Point(119, 774);
            inpKommentar.Name = "inpKommentar";
            inpKommentar.Size = new Size(690, 20);
            inpKommentar.StyleController = layoutControl1;
            inpKommentar.TabIndex = 59;
            inpKommentar.ToolTip = @"Bitte geben Sie den Kommentar zu Film ein, wenn gewünscht.";
            inpKommentar.EditValueChanged += inpKommentar_EditValueChanged;
            // 
            // inpInhalt
            // 
            inpInhalt.Location = new Point(26, 451);
            inpInhalt.Name = "inpInhalt";
            inpInhalt.Size = new Size(783, 291);
            inpInhalt.StyleController = layoutControl1;
            inpInhalt.TabIndex = 13;
            inpInhalt.ToolTip = @"Eingabe des Inhalts des Films.";
            inpInhalt.EditValueChanged += inpInhalt_EditValueChanged;
            // 
            // inpSchauspieler
            // 
            inpSchauspieler.Location = new Point(26, 267);
            inpSchauspieler.Name = "inpSchauspieler";
            inpSchauspieler.Size = new Size(783, 157);
            inpSchauspieler.StyleController = layoutControl1;
            inpSchauspieler.TabIndex = 9;
            inpSchauspieler.ToolTip = @"Eingabe der Schauspieler des Films.";
            inpSchauspieler.EditValueChanged += inpSchauspieler_EditValueChanged;
            // 
            // inpBild
            // 
            inpBild.BackColor = Color.Transparent;
            inpBild.BorderStyle = BorderStyle.Fixed3D;
            inpBild.Image = Properties.Resources.icon_null;
            inpBild.Location = new Point(842, 14);
            inpBild.Name = "inpBild";
            inpBild.Size = new Size(287, 355);
            inpBild.SizeMode = PictureBoxSizeMode.StretchImage;
            inpBild.TabIndex = 24;
            inpBild.TabStop = false;
            // 
            // inpFilmLaenge
            // 
            inpFilmLaenge.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            inpFilmLaenge.Location = new Point(566, 106);
            inpFilmLaenge.Name = "inpFilmLaenge";
            inpFilmLaenge.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            inpFilmLaenge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            inpFilmLaenge.Properties.DisplayFormat.FormatString = @"0 Minuten";
            inpFilmLaenge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            inpFilmLaenge.Properties.EditFormat.FormatString = @"0 Minuten";
            inpFilmLaenge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            inpFilmLaenge.Properties.IsFloatValue = false;
            inpFilmLaenge.Properties.Mask.EditMask = @"f0";
            inpFilmLaenge.Properties.Mask.IgnoreMaskBlank = false;
            inpFilmLaenge.Properties.MaxValue = new decimal(new int[] { 600, 0, 0, 0 });
            inpFilmLaenge.Properties.Tag = 0;
            inpFilmLaenge.Size = new Size(56, 20);
            inpFilmLaenge.StyleController = layoutControl1;
            inpFilmLaenge.TabIndex = 14;
            inpFilmLaenge.ToolTip = @"Länge des Films in Minuten";
            inpFilmLaenge.EditValueChanged += inpFilmLaenge_EditValueChanged;
            // 
            // inpKopie
            // 
            inpKopie.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            inpKopie.Location = new Point(372, 106);
            inpKopie.Name = "inpKopie";
            inpKopie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            inpKopie.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            inpKopie.Properties.Mask.EditMask = @"f0";
            inpKopie.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            inpKopie.Size = new Size(66, 20);
            inpKopie.StyleController = layoutControl1;
            inpKopie.TabIndex = 4;
            inpKopie.ToolTip = @"Box der Kopie (Numerisch).";
            inpKopie.EditValueChanged += inpKopie_EditValueChanged;
            // 
            // inpBoxNr
            // 
            inpBoxNr.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            inpBoxNr.Location = new Point(119, 106);
            inpBoxNr.Name = "inpBoxNr";
            inpBoxNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            inpBoxNr.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            inpBoxNr.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            inpBoxNr.Properties.Mask.EditMask = @"f0";
            inpBoxNr.Properties.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            inpBoxNr.Size = new Size(125, 20);
            inpBoxNr.StyleController = layoutControl1;
            inpBoxNr.TabIndex = 3;
            inpBoxNr.ToolTip = @"Box des Films (Numerisch)";
            inpBoxNr.EditValueChanged += inpBoxNr_EditValueChanged;
            // 
            // inpOriginalTitel
            // 
            inpOriginalTitel.Location = new Point(119, 54);
            inpOriginalTitel.Name = "inpOriginalTitel";
            inpOriginalTitel.Properties.MaxLength = 100;
            inpOriginalTitel.Size = new Size(690, 20);
            inpOriginalTitel.StyleController = layoutControl1;
            inpOriginalTitel.TabIndex = 2;
            inpOriginalTitel.ToolTip = @"Originaltitel des Films.";
            inpOriginalTitel.EditValueChanged += inpOriginalTitel_EditValueChanged;
            // 
            // inpFilmtitel
            // 
            inpFilmtitel.Location = new Point(119, 26);
            inpFilmtitel.Name = "inpFilmtitel";
            inpFilmtitel.Size = new Size(690, 20);
            inpFilmtitel.StyleController = layoutControl1;
            inpFilmtitel.TabIndex = 58;
            inpFilmtitel.ToolTip = @"Titel des Films.";
            inpFilmtitel.EditValueChanged += inpFilmtitel_EditValueChanged;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = @"Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem2, layoutControlGroup2, layoutControlGroup4, layoutControlGroup5, layoutControlGroup6, layoutControlGroup10, layoutControlGroup11 });
            layoutControlGroup1.Name = @"Root";
            layoutControlGroup1.Size = new Size(1146, 820);
            layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = @"emptySpaceItem2";
            emptySpaceItem2.Location = new Point(818, 0);
            emptySpaceItem2.MaxSize = new Size(10, 0);
            emptySpaceItem2.MinSize = new Size(10, 24);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(10, 800);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = @"layoutControlGroup2";
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup3 });
            layoutControlGroup2.Location = new Point(828, 363);
            layoutControlGroup2.Name = @"layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup2.Size = new Size(298, 437);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem5, layoutControlItemBewertung, layoutControlItem2, layoutControlItemQualitaet, layoutControlItemMedium, layoutControlItemFSK, layoutControlItemGenre, layoutControlItemSubtitle, layoutControlItemTonformat, layoutControlItemSprache, layoutControlItem4 });
            layoutControlGroup3.Location = new Point(0, 0);
            layoutControlGroup3.Name = @"layoutControlGroup3";
            layoutControlGroup3.Size = new Size(298, 437);
            layoutControlGroup3.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new Point(0, 403);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(274, 10);
            emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // layoutControlItemBewertung
            // 
            layoutControlItemBewertung.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemBewertung.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemBewertung.Control = cmbWertung;
            layoutControlItemBewertung.CustomizationFormText = @"  Wertung:";
            layoutControlItemBewertung.Location = new Point(0, 368);
            layoutControlItemBewertung.Name = "layoutControlItemBewertung";
            layoutControlItemBewertung.Size = new Size(274, 35);
            layoutControlItemBewertung.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemBewertung.Text = @"Bewertung:";
            layoutControlItemBewertung.TextSize = new Size(81, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = cmb2D3D;
            layoutControlItem2.CustomizationFormText = @"   2D oder 3D:";
            layoutControlItem2.Location = new Point(0, 326);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(274, 42);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItem2.Text = @"2D oder 3D:";
            layoutControlItem2.TextSize = new Size(81, 13);
            // 
            // layoutControlItemQualitaet
            // 
            layoutControlItemQualitaet.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemQualitaet.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemQualitaet.Control = cmbQualitaet;
            layoutControlItemQualitaet.CustomizationFormText = @"Qualität:";
            layoutControlItemQualitaet.Location = new Point(0, 290);
            layoutControlItemQualitaet.Name = "layoutControlItemQualitaet";
            layoutControlItemQualitaet.Size = new Size(274, 36);
            layoutControlItemQualitaet.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemQualitaet.Text = @"Qualität:";
            layoutControlItemQualitaet.TextSize = new Size(81, 13);
            // 
            // layoutControlItemMedium
            // 
            layoutControlItemMedium.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemMedium.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemMedium.Control = cmbMedium;
            layoutControlItemMedium.CustomizationFormText = @"  Medium:";
            layoutControlItemMedium.Location = new Point(0, 190);
            layoutControlItemMedium.Name = "layoutControlItemMedium";
            layoutControlItemMedium.Size = new Size(274, 50);
            layoutControlItemMedium.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemMedium.Text = @"Medium:";
            layoutControlItemMedium.TextSize = new Size(81, 13);
            // 
            // layoutControlItemFSK
            // 
            layoutControlItemFSK.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemFSK.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemFSK.Control = cmbFSK;
            layoutControlItemFSK.CustomizationFormText = @"  FSK:";
            layoutControlItemFSK.Location = new Point(0, 140);
            layoutControlItemFSK.Name = "layoutControlItemFSK";
            layoutControlItemFSK.Size = new Size(274, 50);
            layoutControlItemFSK.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemFSK.Text = @"FSK:";
            layoutControlItemFSK.TextSize = new Size(81, 13);
            // 
            // layoutControlItemGenre
            // 
            layoutControlItemGenre.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemGenre.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemGenre.Control = cmbGenre;
            layoutControlItemGenre.CustomizationFormText = @"  Genre:";
            layoutControlItemGenre.Location = new Point(0, 90);
            layoutControlItemGenre.Name = "layoutControlItemGenre";
            layoutControlItemGenre.Size = new Size(274, 50);
            layoutControlItemGenre.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemGenre.Text = @"Genre:";
            layoutControlItemGenre.TextSize = new Size(81, 13);
            // 
            // layoutControlItemSubtitle
            // 
            layoutControlItemSubtitle.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemSubtitle.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemSubtitle.Control = cmbSubtitle;
            layoutControlItemSubtitle.CustomizationFormText = @"  Untertitel";
            layoutControlItemSubtitle.Location = new Point(0, 60);
            layoutControlItemSubtitle.MaxSize = new Size(0, 30);
            layoutControlItemSubtitle.MinSize = new Size(159, 30);
            layoutControlItemSubtitle.Name = "layoutControlItemSubtitle";
            layoutControlItemSubtitle.Size = new Size(274, 30);
            layoutControlItemSubtitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemSubtitle.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemSubtitle.Text = @"Untertitel:";
            layoutControlItemSubtitle.TextSize = new Size(81, 13);
            // 
            // layoutControlItemTonformat
            // 
            layoutControlItemTonformat.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemTonformat.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemTonformat.Control = cmbTonformat;
            layoutControlItemTonformat.CustomizationFormText = @"  Tonformat:";
            layoutControlItemTonformat.Location = new Point(0, 30);
            layoutControlItemTonformat.MaxSize = new Size(0, 30);
            layoutControlItemTonformat.MinSize = new Size(1, 30);
            layoutControlItemTonformat.Name = "layoutControlItemTonformat";
            layoutControlItemTonformat.Size = new Size(274, 30);
            layoutControlItemTonformat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemTonformat.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemTonformat.Tag = "";
            layoutControlItemTonformat.Text = @"Tonformat:";
            layoutControlItemTonformat.TextSize = new Size(81, 13);
            // 
            // layoutControlItemSprache
            // 
            layoutControlItemSprache.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemSprache.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemSprache.Control = cmbSprache;
            layoutControlItemSprache.CustomizationFormText = @"layoutControlItem2";
            layoutControlItemSprache.Location = new Point(0, 0);
            layoutControlItemSprache.MaxSize = new Size(0, 30);
            layoutControlItemSprache.MinSize = new Size(113, 30);
            layoutControlItemSprache.Name = "layoutControlItemSprache";
            layoutControlItemSprache.Size = new Size(274, 30);
            layoutControlItemSprache.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemSprache.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemSprache.Text = @"Sprache:";
            layoutControlItemSprache.TextSize = new Size(81, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.FontStyleDelta = FontStyle.Bold;
            layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem4.Control = cmbAufloesung;
            layoutControlItem4.Location = new Point(0, 240);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(274, 50);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItem4.Text = @"Auflösung:";
            layoutControlItem4.TextSize = new Size(81, 13);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemFilmtitel, layoutControlItemOriginalTitel });
            layoutControlGroup4.Location = new Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new Size(818, 80);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItemFilmtitel
            // 
            layoutControlItemFilmtitel.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemFilmtitel.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemFilmtitel.Control = inpFilmtitel;
            layoutControlItemFilmtitel.CustomizationFormText = "layoutControlItem1";
            layoutControlItemFilmtitel.Location = new Point(0, 0);
            layoutControlItemFilmtitel.Name = @"layoutControlItemFilmtitel";
            layoutControlItemFilmtitel.ShowInCustomizationForm = false;
            layoutControlItemFilmtitel.Size = new Size(794, 28);
            layoutControlItemFilmtitel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemFilmtitel.Text = @"  Filmtitel:";
            layoutControlItemFilmtitel.TextSize = new Size(81, 13);
            // 
            // layoutControlItemOriginalTitel
            // 
            layoutControlItemOriginalTitel.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemOriginalTitel.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemOriginalTitel.Control = inpOriginalTitel;
            layoutControlItemOriginalTitel.CustomizationFormText = @"Original Titel:";
            layoutControlItemOriginalTitel.Location = new Point(0, 28);
            layoutControlItemOriginalTitel.Name = "layoutControlItemOriginalTitel";
            layoutControlItemOriginalTitel.ShowInCustomizationForm = false;
            layoutControlItemOriginalTitel.Size = new Size(794, 28);
            layoutControlItemOriginalTitel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemOriginalTitel.Text = @"  Original Titel:";
            layoutControlItemOriginalTitel.TextSize = new Size(81, 13);
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup5.Location = new Point(828, 0);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.Size = new Size(298, 363);
            layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = inpBild;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(339, 0);
            layoutControlItem1.MinSize = new Size(240, 363);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(298, 363);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup7, layoutControlGroup8, layoutControlGroup9, emptySpaceItem4 });
            layoutControlGroup6.Location = new Point(0, 80);
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup6.Size = new Size(818, 114);
            layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemBoxNr, layoutControlItemJahr, layoutControlItemPrint });
            layoutControlGroup7.Location = new Point(0, 0);
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Size = new Size(253, 114);
            layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItemBoxNr
            // 
            layoutControlItemBoxNr.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemBoxNr.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemBoxNr.Control = inpBoxNr;
            layoutControlItemBoxNr.CustomizationFormText = @"Box Nr.:";
            layoutControlItemBoxNr.Location = new Point(0, 0);
            layoutControlItemBoxNr.MaxSize = new Size(260, 28);
            layoutControlItemBoxNr.MinSize = new Size(173, 1);
            layoutControlItemBoxNr.Name = "layoutControlItemBoxNr";
            layoutControlItemBoxNr.ShowInCustomizationForm = false;
            layoutControlItemBoxNr.Size = new Size(229, 28);
            layoutControlItemBoxNr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemBoxNr.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemBoxNr.Text = @"  Box Nr.";
            layoutControlItemBoxNr.TextSize = new Size(81, 13);
            // 
            // layoutControlItemJahr
            // 
            layoutControlItemJahr.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemJahr.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemJahr.Control = inpJahr;
            layoutControlItemJahr.CustomizationFormText = @"Jahr:";
            layoutControlItemJahr.Location = new Point(0, 28);
            layoutControlItemJahr.MaxSize = new Size(260, 0);
            layoutControlItemJahr.MinSize = new Size(157, 28);
            layoutControlItemJahr.Name = "layoutControlItemJahr";
            layoutControlItemJahr.Size = new Size(229, 34);
            layoutControlItemJahr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemJahr.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemJahr.Text = @"  Jahr:";
            layoutControlItemJahr.TextSize = new Size(81, 13);
            // 
            // layoutControlItemPrint
            // 
            layoutControlItemPrint.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemPrint.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemPrint.Control = chkPrint;
            layoutControlItemPrint.CustomizationFormText = "Ausdrucken:";
            layoutControlItemPrint.Location = new Point(0, 62);
            layoutControlItemPrint.MaxSize = new Size(260, 28);
            layoutControlItemPrint.MinSize = new Size(94, 28);
            layoutControlItemPrint.Name = "layoutControlItemPrint";
            layoutControlItemPrint.ShowInCustomizationForm = false;
            layoutControlItemPrint.Size = new Size(229, 28);
            layoutControlItemPrint.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemPrint.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemPrint.Text = @"  Film drucken:";
            layoutControlItemPrint.TextSize = new Size(81, 13);
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemKopie, layoutControlItemLand, layoutControlItemGesehen });
            layoutControlGroup8.Location = new Point(253, 0);
            layoutControlGroup8.Name = @"layoutControlGroup8";
            layoutControlGroup8.Size = new Size(194, 114);
            layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItemKopie
            // 
            layoutControlItemKopie.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemKopie.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemKopie.Control = inpKopie;
            layoutControlItemKopie.CustomizationFormText = @"Kopie:";
            layoutControlItemKopie.Location = new Point(0, 0);
            layoutControlItemKopie.MaxSize = new Size(280, 0);
            layoutControlItemKopie.MinSize = new Size(170, 28);
            layoutControlItemKopie.Name = "layoutControlItemKopie";
            layoutControlItemKopie.ShowInCustomizationForm = false;
            layoutControlItemKopie.Size = new Size(170, 28);
            layoutControlItemKopie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemKopie.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemKopie.Text = @"  Kopie:";
            layoutControlItemKopie.TextSize = new Size(81, 13);
            // 
            // layoutControlItemLand
            // 
            layoutControlItemLand.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemLand.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemLand.Control = cmbLand;
            layoutControlItemLand.CustomizationFormText = @"Land:";
            layoutControlItemLand.Location = new Point(0, 28);
            layoutControlItemLand.MaxSize = new Size(280, 34);
            layoutControlItemLand.MinSize = new Size(170, 34);
            layoutControlItemLand.Name = "layoutControlItemLand";
            layoutControlItemLand.ShowInCustomizationForm = false;
            layoutControlItemLand.Size = new Size(170, 34);
            layoutControlItemLand.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemLand.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemLand.Text = @"  Land:";
            layoutControlItemLand.TextSize = new Size(81, 13);
            // 
            // layoutControlItemGesehen
            // 
            layoutControlItemGesehen.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemGesehen.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemGesehen.Control = inpGesehen;
            layoutControlItemGesehen.CustomizationFormText = "Anzahl Gesehen:";
            layoutControlItemGesehen.ImageOptions.ImageToTextDistance = 0;
            layoutControlItemGesehen.Location = new Point(0, 62);
            layoutControlItemGesehen.MaxSize = new Size(279, 28);
            layoutControlItemGesehen.MinSize = new Size(169, 28);
            layoutControlItemGesehen.Name = "layoutControlItemGesehen";
            layoutControlItemGesehen.ShowInCustomizationForm = false;
            layoutControlItemGesehen.Size = new Size(170, 28);
            layoutControlItemGesehen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemGesehen.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemGesehen.Text = @"  Film wurde:  ";
            layoutControlItemGesehen.TextSize = new Size(81, 13);
            layoutControlItemGesehen.TrimClientAreaToControl = false;
            // 
            // layoutControlGroup9
            // 
            layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemFilmLaenge, emptySpaceItem6, layoutControlItemFilmLinkLoaded, emptySpaceItem3, layoutControlItem3, emptySpaceItem1 });
            layoutControlGroup9.Location = new Point(447, 0);
            layoutControlGroup9.Name = @"layoutControlGroup9";
            layoutControlGroup9.Size = new Size(267, 114);
            layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItemFilmLaenge
            // 
            layoutControlItemFilmLaenge.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemFilmLaenge.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemFilmLaenge.Control = inpFilmLaenge;
            layoutControlItemFilmLaenge.CustomizationFormText = "Filmlänge:";
            layoutControlItemFilmLaenge.Location = new Point(0, 0);
            layoutControlItemFilmLaenge.MaxSize = new Size(0, 28);
            layoutControlItemFilmLaenge.MinSize = new Size(145, 28);
            layoutControlItemFilmLaenge.Name = "layoutControlItemFilmLaenge";
            layoutControlItemFilmLaenge.ShowInCustomizationForm = false;
            layoutControlItemFilmLaenge.Size = new Size(160, 28);
            layoutControlItemFilmLaenge.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemFilmLaenge.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemFilmLaenge.Text = @"  Filmlänge:";
            layoutControlItemFilmLaenge.TextSize = new Size(81, 13);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new Point(160, 0);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new Size(83, 28);
            emptySpaceItem6.TextSize = new Size(0, 0);
            // 
            // layoutControlItemFilmLinkLoaded
            // 
            layoutControlItemFilmLinkLoaded.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemFilmLinkLoaded.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemFilmLinkLoaded.Control = picFilmLinkLoaded;
            layoutControlItemFilmLinkLoaded.CustomizationFormText = "Filmlink:";
            layoutControlItemFilmLinkLoaded.Location = new Point(0, 28);
            layoutControlItemFilmLinkLoaded.MinSize = new Size(115, 28);
            layoutControlItemFilmLinkLoaded.Name = "layoutControlItemFilmLinkLoaded";
            layoutControlItemFilmLinkLoaded.Size = new Size(125, 37);
            layoutControlItemFilmLinkLoaded.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemFilmLinkLoaded.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemFilmLinkLoaded.Text = @"  Filmlink:";
            layoutControlItemFilmLinkLoaded.TextSize = new Size(81, 13);
            layoutControlItemFilmLinkLoaded.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = @"emptySpaceItem3";
            emptySpaceItem3.Location = new Point(233, 28);
            emptySpaceItem3.Name = @"emptySpaceItem3";
            emptySpaceItem3.Size = new Size(10, 37);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btnGetFilmLink;
            layoutControlItem3.CustomizationFormText = @"layoutControlItem3";
            layoutControlItem3.Location = new Point(125, 28);
            layoutControlItem3.MaxSize = new Size(131, 0);
            layoutControlItem3.MinSize = new Size(85, 36);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(108, 37);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 65);
            emptySpaceItem1.MaxSize = new Size(243, 25);
            emptySpaceItem1.MinSize = new Size(243, 25);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(243, 25);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new Point(714, 0);
            emptySpaceItem4.MinSize = new Size(104, 24);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(104, 114);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // layoutControlGroup10
            // 
            layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemRegisseur, layoutControlItemSchauspieler, layoutControlItemInhalt });
            layoutControlGroup10.Location = new Point(0, 194);
            layoutControlGroup10.Name = @"layoutControlGroup10";
            layoutControlGroup10.Size = new Size(818, 554);
            layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItemRegisseur
            // 
            layoutControlItemRegisseur.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemRegisseur.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemRegisseur.Control = inpRegisseur;
            layoutControlItemRegisseur.CustomizationFormText = @"Regisseur:";
            layoutControlItemRegisseur.Location = new Point(0, 0);
            layoutControlItemRegisseur.Name = @"layoutControlItemRegisseur";
            layoutControlItemRegisseur.Size = new Size(794, 28);
            layoutControlItemRegisseur.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemRegisseur.Text = @"Regisseur(e):";
            layoutControlItemRegisseur.TextSize = new Size(81, 13);
            // 
            // layoutControlItemSchauspieler
            // 
            layoutControlItemSchauspieler.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemSchauspieler.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemSchauspieler.Control = inpSchauspieler;
            layoutControlItemSchauspieler.CustomizationFormText = @"Schauspieler:";
            layoutControlItemSchauspieler.Location = new Point(0, 28);
            layoutControlItemSchauspieler.MinSize = new Size(104, 49);
            layoutControlItemSchauspieler.Name = "layoutControlItemSchauspieler";
            layoutControlItemSchauspieler.ShowInCustomizationForm = false;
            layoutControlItemSchauspieler.Size = new Size(794, 184);
            layoutControlItemSchauspieler.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemSchauspieler.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 5, 2);
            layoutControlItemSchauspieler.Text = @"Schauspieler:";
            layoutControlItemSchauspieler.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItemSchauspieler.TextSize = new Size(81, 13);
            // 
            // layoutControlItemInhalt
            // 
            layoutControlItemInhalt.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemInhalt.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemInhalt.Control = inpInhalt;
            layoutControlItemInhalt.CustomizationFormText = @"layoutControlItem3";
            layoutControlItemInhalt.Location = new Point(0, 212);
            layoutControlItemInhalt.MinSize = new Size(104, 49);
            layoutControlItemInhalt.Name = "layoutControlItemInhalt";
            layoutControlItemInhalt.ShowInCustomizationForm = false;
            layoutControlItemInhalt.Size = new Size(794, 318);
            layoutControlItemInhalt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemInhalt.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 5, 2);
            layoutControlItemInhalt.Text = @"Inhalt:";
            layoutControlItemInhalt.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItemInhalt.TextSize = new Size(81, 13);
            layoutControlItemInhalt.TrimClientAreaToControl = false;
            // 
            // layoutControlGroup11
            // 
            layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemKommentar });
            layoutControlGroup11.Location = new Point(0, 748);
            layoutControlGroup11.Name = @"layoutControlGroup11";
            layoutControlGroup11.Size = new Size(818, 52);
            layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItemKommentar
            // 
            layoutControlItemKommentar.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            layoutControlItemKommentar.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemKommentar.Control = inpKommentar;
            layoutControlItemKommentar.CustomizationFormText = @"Kommentar:";
            layoutControlItemKommentar.Location = new Point(0, 0);
            layoutControlItemKommentar.MaxSize = new Size(0, 28);
            layoutControlItemKommentar.MinSize = new Size(128, 28);
            layoutControlItemKommentar.Name = "layoutControlItemKommentar";
            layoutControlItemKommentar.ShowInCustomizationForm = false;
            layoutControlItemKommentar.Size = new Size(794, 28);
            layoutControlItemKommentar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemKommentar.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItemKommentar.Text = @"Kommentar:";
            layoutControlItemKommentar.TextSize = new Size(81, 13);
            // 
            // FormDetails
            // 
            Appearance.ForeColor = Color.White;
            Appearance.Options.UseForeColor = true;
            AutoScaleMode = AutoScaleMode.Inherit;
            AutoScroll = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(1163, 788);
            ControlBox = false;
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = @"FormDetails";
            ShowInTaskbar = false;
            WindowState = FormWindowState.Maximized;
            Load += frmDetails_Load;
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cmbAufloesung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbWertung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTonformat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbFSK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmb2D3D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbQualitaet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbMedium.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbGenre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSubtitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSprache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpRegisseur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picFilmLinkLoaded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpGesehen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpKommentar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpInhalt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpSchauspieler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpBild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpFilmLaenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpKopie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpBoxNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpOriginalTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(inpFilmtitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemBewertung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemQualitaet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemGenre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSubtitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemTonformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFilmtitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOriginalTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemBoxNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemKopie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemGesehen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFilmLaenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemFilmLinkLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemRegisseur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSchauspieler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemInhalt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemKommentar)).EndInit();
            ResumeLayout(false);
        }
    }//  ----------------------------------------------------------------- //
    //  Ende Klasse                                                       //
    //  ----------------------------------------------------------------- //
}
