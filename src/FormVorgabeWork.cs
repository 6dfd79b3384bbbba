/*
 * Runs the add-or-edit dialog for one entry of a lookup table. The navigation key given to the
 * constructor picks the table, the captions and the one visible picture box in every method. The
 * Load handler sets up the controls, and in update mode it also reads the existing row. The Save
 * button copies the text, the code or age and a JPEG-encoded picture into the fields of the
 * matching Table type, then inserts or updates the row. iAktion 1 means insert and any other value
 * means update. Edit and picture handlers set private flags, which SaveRecord turns into the
 * public bChanges flag.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Utils;
using System.Globalization;

namespace Videola
{
    public partial class FormVorgabeWork : DevExpress.XtraEditors.XtraForm
    {
       
        /// <summary>
        /// Set to true only by SaveRecord, and only when text, code or picture were touched, so the
        /// opener can tell after closing whether anything was saved. It does not depend on whether
        /// the insert or update succeeded.
        /// </summary>
        public bool bChanges = false;
        /// <summary>
        /// Navigation key such as "navFSK" or "navLand". Every switch in this class branches on it,
        /// and any value without its own case is treated as the audio-format table by ReadRecord,
        /// SaveRecord and the Load handler.
        /// </summary>
        private readonly string _szNav;
        /// <summary>
        /// Row index of the entry being edited. It is placed as is into the filter "F_INDEX = " +
        /// key, so it must be the text of a number, e.g. "7".
        /// </summary>
        private readonly string _szKey;
        /// <summary>
        /// 1 selects insert, with a newly built sync id and InsertRecord. Any other value selects
        /// update: the row is read on load and written back with UpdateRecord.
        /// </summary>
        private readonly int _iAktion;
        /// <summary>
        /// Open connection passed to every GetLastNr, FindRecord, InsertRecord and UpdateRecord
        /// call. The dialog uses it but never opens or closes it.
        /// </summary>
        private readonly Devart.Data.Universal.UniConnection _db;
        /// <summary>
        /// True after a picture was loaded or removed. SaveRecord only copies image bytes into the
        /// table fields when it is set.
        /// </summary>
        private bool _bPictureChanged;
        /// <summary>
        /// Set by the edit handlers of both text boxes and only read in SaveRecord to decide
        /// bChanges.
        /// </summary>
        private bool _bChanged;
        /// <summary>
        /// Suffix of new sync ids. It stays empty until the Load handler sets it, so SaveRecord
        /// depends on Load having run first.
        /// </summary>
        private string _szSyncUid = "";

        /// <summary>
        /// Stores the arguments before InitializeComponent. Nothing is read from the database here;
        /// reading happens in the Load handler.
        /// </summary>
        public FormVorgabeWork(string szNav, string szKey, int iAktion, Devart.Data.Universal.UniConnection dataBase)
        {
            _db = dataBase;
            _szNav = szNav;
            _szKey = szKey;
            _iAktion = iAktion;
            InitializeComponent();
        }

        /// <summary>
        /// Schreiben der Daten des Vorgabewertes in die Tabelle (abhängig von der Navigation)
        /// </summary>
        /// <param name="szNav"></param>
        /// <param name="iAktion"></param>
        /// <returns>True, wenn der Datensatz gespeichert wurde</returns>
        bool SaveRecord(string szNav, int iAktion)
        {
            // Every branch of the switch below, the default included, assigns bResult, which lets
            // the method return it without an initial value.
            long lMaxNr;
            bool bResult;
            // Each case follows the same pattern: copy the text, build a sync id on insert, encode
            // the picture if it changed, then insert or update. Only the table type, the picture
            // box and extra fields such as the age or the country code differ.
            switch (szNav)
            {
                case "navBewertung":
                    TableBewertung.szText = this.inpText.Text;
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableBewertung.GetLastNr(_db) + 1;
                        // The last number plus one is padded to five digits and joined with the
                        // suffix set in Load. For example, GetLastNr returning 41 gives 42 and the
                        // id "00042-001". A number above 99999 simply prints more digits, e.g.
                        // "123456-001".
                        TableBewertung.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);

                    }
                    // A new entry starts without a picture and a removed picture is stored as
                    // null; otherwise the picture is written only when it changed.
                    if (iAktion == 1 || _bPictureChanged) TableBewertung.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picBewertung.Image != null)
                        {
                            // The image is always re-encoded as JPEG, whatever format the loaded
                            // file had. The stream's full length is then copied into a byte array
                            // that becomes the stored picture.
                            MemoryStream ms = new MemoryStream();
                            picBewertung.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            // Saving leaves the stream position at the end, so it is rewound to 0
                            // before the bytes are read back out.
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableBewertung.picBild = bytes;
                            ms.Close();
                        }
                    }
                    // The insert or update result is the method's return value. A false result
                    // makes btnSave_Click show an error message.
                    if (iAktion == 1) bResult = TableBewertung.InsertRecord(_db);
                    else bResult = TableBewertung.UpdateRecord(_db);
                    break;

                case "navFSK":
                    TableFsk.szText = this.inpText.Text;
                    // The code field holds the age here. An empty or non-numeric value, e.g. "" or
                    // "ab", saves nothing and fails the save.
                    if (!int.TryParse(inpKennung.Text.Trim(), out int iAlter)) return false;
                    TableFsk.iAlter = iAlter;
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableFsk.GetLastNr(_db) + 1;
                        // Built the same way as for the other tables, e.g. "00012-001" when
                        // GetLastNr returns 11.
                        TableFsk.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    if (iAktion == 1 || _bPictureChanged) TableFsk.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picFSK.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            picFSK.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableFsk.picBild = bytes;
                            ms.Close();
                        }
                    }
                    if (iAktion == 1) bResult = TableFsk.InsertRecord(_db);
                    else bResult = TableFsk.UpdateRecord(_db);
                    break;
                // Genre and Medium share the picGenreMedium box, so the box that ShowControls made
                // visible is the one encoded here.
                case "navGenre":
                    TableGenre.szText = this.inpText.Text;
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableGenre.GetLastNr(_db) + 1;
                        TableGenre.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    if (iAktion == 1 || _bPictureChanged) TableGenre.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picGenreMedium.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            picGenreMedium.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableGenre.picBild = bytes;
                            ms.Close();
                        }
                    }
                    if (iAktion == 1) bResult = TableGenre.InsertRecord(_db);
                    else bResult = TableGenre.UpdateRecord(_db);
                    break;
                // For countries the sync id is built before the text is copied. Countries are also
                // the only table that stores the code field, as szKennung.
                case "navLand":
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableLand.GetLastNr(_db) + 1;
                        TableLand.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    TableLand.szText = this.inpText.Text;
                    if (iAktion == 1 || _bPictureChanged) TableLand.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picFlag.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            picFlag.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableLand.picBild = bytes;
                            ms.Close();
                        }
                    }
                    // The code is stored untrimmed, while ReadRecord trims it on load, so leading
                    // or trailing spaces typed by the user are saved.
                    TableLand.szKennung = this.inpKennung.Text;
                    if (iAktion == 1) bResult = TableLand.InsertRecord(_db);
                    else bResult = TableLand.UpdateRecord(_db);
                    break;
                // Medium reuses the Genre picture box and has no code field.
                case "navMedium":
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableMedium.GetLastNr(_db) + 1;
                        TableMedium.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    TableMedium.szText = this.inpText.Text;
                    if (iAktion == 1 || _bPictureChanged) TableMedium.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picGenreMedium.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            picGenreMedium.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableMedium.picBild = bytes;
                            ms.Close();
                        }
                    }
                    if (iAktion == 1) bResult = TableMedium.InsertRecord(_db);
                    else bResult = TableMedium.UpdateRecord(_db);
                    break;
                // Resolution entries use their own picture box, picAufloesung, which ShowControls
                // shows for code 10.
                case "navAufloesung":
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableAufloesung.GetLastNr(_db) + 1;
                        TableAufloesung.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    TableAufloesung.szText = this.inpText.Text;
                    if (iAktion == 1 || _bPictureChanged) TableAufloesung.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picAufloesung.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            picAufloesung.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableAufloesung.picBild = bytes;
                            ms.Close();
                        }
                    }
                    if (iAktion == 1) bResult = TableAufloesung.InsertRecord(_db);
                    else bResult = TableAufloesung.UpdateRecord(_db);
                    break;


                // Quality entries share the picTonformat box with the audio-format entries in the
                // default case.
                case "navQualitaet":
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableQualitaet.GetLastNr(_db) + 1;
                        TableQualitaet.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    TableQualitaet.szText = this.inpText.Text;
                    if (iAktion == 1 || _bPictureChanged) TableQualitaet.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picTonformat.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            picTonformat.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableQualitaet.picBild = bytes;
                            ms.Close();
                        }
                    }
                    if (iAktion == 1) bResult = TableQualitaet.InsertRecord(_db);
                    else bResult = TableQualitaet.UpdateRecord(_db);
                    break;

                // Language entries use the flag picture box. The code field is disabled for them,
                // so no code is saved.
                case "navSprache":
                    TableSprache.szText = this.inpText.Text;
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableSprache.GetLastNr(_db) + 1;
                        TableSprache.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    if (iAktion == 1 || _bPictureChanged) TableSprache.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picFlag.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            picFlag.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableSprache.picBild = bytes;
                            ms.Close();
                        }
                    }
                    if (iAktion == 1) bResult = TableSprache.InsertRecord(_db);
                    else bResult = TableSprache.UpdateRecord(_db);
                    break;
                // Subtitle entries also use the flag picture box and store only text and picture.
                case "navSubtitle":
                    TableSubtitle.szText = this.inpText.Text;
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableSubtitle.GetLastNr(_db) + 1;
                        TableSubtitle.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    if (iAktion == 1 || _bPictureChanged) TableSubtitle.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picFlag.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            picFlag.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableSubtitle.picBild = bytes;
                            ms.Close();
                        }
                    }
                    if (iAktion == 1) bResult = TableSubtitle.InsertRecord(_db);
                    else bResult = TableSubtitle.UpdateRecord(_db);
                    break;
                // 2D/3D entries use the pic2D3D box, which ShowControls shows for code 9.
                case "nav2D3D":
                    Table2D3D.szText = this.inpText.Text;
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = Table2D3D.GetLastNr(_db) + 1;
                        Table2D3D.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    if (iAktion == 1 || _bPictureChanged) Table2D3D.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (pic2D3D.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            pic2D3D.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            Table2D3D.picBild = bytes;
                            ms.Close();
                        }
                    }
                    if (iAktion == 1) bResult = Table2D3D.InsertRecord(_db);
                    else bResult = Table2D3D.UpdateRecord(_db);
                    break;
                // Any navigation key not matched above, including "navTonformat", is saved to the
                // audio-format table with the picTonformat box.
                default:
                    TableTonformat.szText = this.inpText.Text;
                    if (iAktion == 1)
                    {
                        // Neuer Datensatz also vorher letzte Nummer erneuern
                        lMaxNr = TableTonformat.GetLastNr(_db) + 1;
                        TableTonformat.szSyncId = string.Format("{0:00000}-{1}", lMaxNr, _szSyncUid);
                    }
                    if (iAktion == 1 || _bPictureChanged) TableTonformat.picBild = null;
                    if (_bPictureChanged)
                    {
                        if (picTonformat.Image != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            picTonformat.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] bytes = new byte[ms.Length];
                            ms.Position = 0;
                            ms.Read(bytes, 0, Convert.ToInt32(ms.Length));
                            TableTonformat.picBild = bytes;
                            ms.Close();
                        }
                    }
                    if (iAktion == 1) bResult = TableTonformat.InsertRecord(_db);
                    else bResult = TableTonformat.UpdateRecord(_db);
                    break;
            }
            // The flag is raised even if the insert or update returned false, since it only
            // reflects whether the user touched an input.
            if (_bChanged || _bPictureChanged)
            {
                // Wert gesetzt
                bChanges = true;
            }
            // Ends every path but the rejected age. The caller closes the dialog after showing
            // any error.
            return bResult;
        }

        /// <summary>
        /// Einlesen des ausgewählten Datensatzes (abhängig von der Navigation)
        /// </summary>
        /// <param name="szNav"></param>
        void ReadRecord(string szNav)
        {
            // Loads one row into the inputs. The branch taken mirrors SaveRecord, so each table
            // fills the same picture box it is later saved from.
            string szSuchbegriff;
            switch (szNav)
            {
                case "navBewertung":
                    // With _szKey "7" the filter becomes "F_INDEX = 7".
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    // When no row matches, the inputs stay empty and no message is shown, so
                    // saving would then update using the blank values.
                    if (TableBewertung.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableBewertung.szText.Trim();
                        if (TableBewertung.picBild != null)
                        {
                            // The stored bytes are decoded into the picture box. A null picBild
                            // leaves the box empty.
                            MemoryStream ms = new MemoryStream(TableBewertung.picBild);
                            this.picBewertung.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;
                case "navFSK":
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (TableFsk.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableFsk.szText.Trim();
                        // The age is shown as plain digits in invariant culture, e.g. 16 becomes
                        // "16". This is the form Convert.ToInt32 reads back on save.
                        inpKennung.Text = TableFsk.iAlter.ToString(CultureInfo.InvariantCulture).Trim();
                        if (TableFsk.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(TableFsk.picBild);
                            this.picFSK.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;
                case "navGenre":
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (TableGenre.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableGenre.szText.Trim();
                        if (TableGenre.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(TableGenre.picBild);
                            this.picGenreMedium.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;
                case "navLand":
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (TableLand.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableLand.szText.Trim();
                        if (TableLand.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(TableLand.picBild);
                            this.picFlag.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                        // Only countries fill the code field from the row. Language and subtitle
                        // entries leave it empty and disabled.
                        this.inpKennung.Text = TableLand.szKennung.Trim();
                    }
                    return;
                case "navMedium":
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (TableMedium.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableMedium.szText.Trim();
                        if (TableMedium.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(TableMedium.picBild);
                            this.picGenreMedium.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;
                case "navAufloesung":
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (TableAufloesung.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableAufloesung.szText.Trim();
                        if (TableAufloesung.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(TableAufloesung.picBild);
                            this.picAufloesung.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;
                case "navQualitaet":
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (TableQualitaet.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableQualitaet.szText.Trim();
                        if (TableQualitaet.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(TableQualitaet.picBild);
                            this.picTonformat.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;
                case "navSprache":
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (TableSprache.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableSprache.szText.Trim();
                        if (TableSprache.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(TableSprache.picBild);
                            this.picFlag.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;
                case "nav2D3D":
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (Table2D3D.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = Table2D3D.szText.Trim();
                        if (Table2D3D.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(Table2D3D.picBild);
                            this.pic2D3D.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;
                case "navSubtitle":
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (TableSubtitle.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableSubtitle.szText.Trim();
                        if (TableSubtitle.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(TableSubtitle.picBild);
                            this.picFlag.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;
                // Same fallback as SaveRecord: unknown keys read from the audio-format table.
                default:
                    szSuchbegriff = "F_INDEX = " + _szKey;
                    if (TableTonformat.FindRecord(_db, szSuchbegriff))
                    {
                        this.inpText.Text = TableTonformat.szText.Trim();
                        if (TableTonformat.picBild != null)
                        {
                            MemoryStream ms = new MemoryStream(TableTonformat.picBild);
                            this.picTonformat.Image = System.Drawing.Image.FromStream(ms);
                            ms.Close();
                        }
                    }
                    return;

            }
        }

        /// <summary>
        /// Runs once before the dialog is shown. It sets the sync suffix, picks the caption,
        /// tooltip and visible picture box through ShowControls, shows the recommended image size,
        /// sets the window title and, in update mode, reads the row.
        /// </summary>
        private void frmVorgabeWork_Load(object sender, EventArgs e)
        {
            // Must be set before SaveRecord builds a new sync id. Otherwise the id would end in
            // "-" with nothing after it.
            _szSyncUid = "001";
            // Code caption and hint are first set to the country wording. Only the FSK branch
            // replaces them with the age wording.
            lcKennung.Text = Properties.Resources.VorWork_inpKennung_Caption;
            inpKennung.ToolTip = Properties.Resources.VorWork_inpKennung_Hint;

            string szCaption;
            string szToolTip;
            // Each key maps to a ShowControls code: Bewertung 0, FSK 1, Genre 2, Land 3, Medium 4,
            // Qualitaet 5, Sprache 6, Subtitle 7, Tonformat 8, 2D3D 9, Aufloesung 10.
            switch (_szNav)
            {
                case "navBewertung":
                    szCaption = Properties.Resources.VorWork_Bewertung_Caption;
                    szToolTip = Properties.Resources.VorWork_Bewertung_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_BEWERTUNG);
                    // The label tells the user the picture size that fits the matching picture
                    // box, here 25 by 25 to match picBewertung.
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_25_x_25_Pixel;
                    break;
                case "navFSK":
                    // For FSK the code field holds the age, so its caption and hint are switched
                    // before ShowControls enables the field.
                    lcKennung.Text = Properties.Resources.VorWork_inpAlter_Caption;
                    inpKennung.ToolTip = Properties.Resources.VorWork_inpAlter_Hint;
                    szCaption = Properties.Resources.VorWork_FSK_Caption;
                    szToolTip = Properties.Resources.VorWork_FSK_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_FSK);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_74_x_75_Pixel;
                    break;
                case "navGenre":
                    szCaption = Properties.Resources.VorWork_Genre_Caption;
                    szToolTip = Properties.Resources.VorWork_Genre_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_GENRE);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_40_x_40_Pixel;
                    break;
                case "navLand":
                    lcKennung.Text = Properties.Resources.VorWork_inpKennung_Caption;
                    inpKennung.ToolTip = Properties.Resources.VorWork_inpKennung_Hint;
                    szCaption = Properties.Resources.VorWork_Land_Caption;
                    szToolTip = Properties.Resources.VorWork_Land_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_LAND);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_30_x_20_Pixel;
                    break;
                case "navMedium":
                    szCaption = Properties.Resources.VorWork_Medium_Caption;
                    szToolTip = Properties.Resources.VorWork_Medium_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_MEDIUM);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_40_x_40_Pixel;
                    break;
                case "navAufloesung":
                    szCaption = Properties.Resources.VorWork_Aufloesung_Caption;
                    szToolTip = Properties.Resources.VorWork_Aufloesung_Hint;
                    // Resolution uses code 10 rather than the next free number, and ShowControls
                    // handles it in its own case.
                    ShowControls(szCaption, szToolTip, Consts.LB_AUFLOESUNG);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_44_x_40_Pixel;
                    break;
                case "navQualitaet":
                    szCaption = Properties.Resources.VorWork_Qualitaet_Caption;
                    szToolTip = Properties.Resources.VorWork_Qualitaet_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_QUALITAET);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_52_x_22_Pixel;
                    break;
                case "navSprache":
                    szCaption = Properties.Resources.VorWork_Sprache_Caption;
                    szToolTip = Properties.Resources.VorWork_Sprache_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_SPRACHE);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_30_x_20_Pixel;
                    break;
                case "navSubtitle":
                    szCaption = Properties.Resources.VorWork_Subtitle_Caption;
                    szToolTip = Properties.Resources.VorWork_Subtitle_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_SUBTITLE);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_30_x_20_Pixel;
                    break;
                case "nav2D3D":
                    szCaption = Properties.Resources.VorWork_2D3D_Caption;
                    szToolTip = Properties.Resources.VorWork_2D3D_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_2D_3D);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_40_x_32_Pixel;
                    break;
                // Any other key is treated as an audio format. It is shown with code 8, which
                // ShowControls handles in its default branch.
                default:
                    szCaption = Properties.Resources.VorWork_Tonformat_Caption;
                    szToolTip = Properties.Resources.VorWork_Subtitle_Hint;
                    ShowControls(szCaption, szToolTip, Consts.LB_TONFORMAT);
                    this.labAuflösung.Text = Properties.Resources.Info_Optimale_Aufloesung + " : " + Properties.Resources.Info_52_x_22_Pixel;
                    break;
            }
            // Je nach Aktion Update/Insert richtigen Text anzeigen
            if (_iAktion == 1) this.Text = szCaption + Properties.Resources.VorWork_Insert;
            else
            {
                // The caption is placed in front of the update suffix through the {0} placeholder,
                // e.g. caption "Genre" followed by the update text.
                this.Text = string.Format("{0}" + Properties.Resources.VorWork_Update, szCaption);
                // The row is read only after ShowControls, so the image lands in the box that is
                // already visible and on top.
                ReadRecord(_szNav);
                // Filling the inputs raised their change events; that is no user edit.
                _bChanged = false;
            }
            // Called at the end of loading, after any database read.
            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Zeigt die Controls abhänging von den anzuzeigenden Informationen
        /// </summary>
        /// <param name="szCaption"></param>
        /// <param name="szToolTip"></param>
        /// <param name="iShow"></param>
        private void ShowControls(string szCaption, string szToolTip, int iShow)
        {
            // All picture boxes sit at nearly the same spot in panBild. Each case shows exactly
            // one, hides the others and brings the visible one to the front. The code field is
            // enabled only for codes 1 (FSK) and 3 (country).
            switch (iShow)
            {
                // Language and subtitle entries show a flag but have no code of their own, so the
                // code field is disabled.
                case Consts.LB_SPRACHE:
                case Consts.LB_SUBTITLE:
                    // Sprache & Subtitle
                    this.inpText.Visible = true;
                    this.inpKennung.Enabled = false;
                    this.picFlag.Visible = true;
                    // The picture boxes overlap, and BringToFront keeps the shown one above its
                    // hidden neighbours in the panel's z-order.
                    picFlag.BringToFront();
                    this.picBewertung.Visible = false;
                    this.picFSK.Visible = false;
                    this.picGenreMedium.Visible = false;
                    this.pic2D3D.Visible = false;
                    this.pic2D3D.Visible = false;
                    this.picTonformat.Visible = false;
                    this.picAufloesung.Visible = false;
                    break;
                // FSK is one of the two cases that enable the code field, because SaveRecord
                // converts it to the age.
                case Consts.LB_FSK:
                    this.inpText.Visible = true;
                    this.inpKennung.Enabled = true;
                    this.picFlag.Visible = false;
                    this.picBewertung.Visible = false;
                    this.picGenreMedium.Visible = false;
                    this.picTonformat.Visible = false;
                    this.picFSK.Visible = true;
                    this.pic2D3D.Visible = false;
                    this.picAufloesung.Visible = false;
                    picFSK.BringToFront();
                    break;
                // Country is the other case that enables the code field, which SaveRecord stores
                // as szKennung.
                case Consts.LB_LAND:
                    this.inpText.Visible = true;
                    this.inpKennung.Enabled = true;
                    this.picFlag.Visible = true;
                    picFlag.BringToFront();
                    this.picBewertung.Visible = false;
                    this.picGenreMedium.Visible = false;
                    this.picTonformat.Visible = false;
                    this.pic2D3D.Visible = false;
                    this.picAufloesung.Visible = false;
                    this.picFSK.Visible = false;
                    break;
                // Rating shows only picBewertung and no code field.
                case Consts.LB_BEWERTUNG:
                    this.inpText.Visible = true;
                    this.inpKennung.Enabled = false;
                    this.picFlag.Visible = false;
                    this.picBewertung.Visible = true;
                    picBewertung.BringToFront();
                    this.picGenreMedium.Visible = false;
                    this.picTonformat.Visible = false;
                    this.pic2D3D.Visible = false;
                    this.picAufloesung.Visible = false;
                    this.picFSK.Visible = false;
                    break;
                // Genre and Medium share one picture box and one layout.
                case Consts.LB_GENRE:
                case Consts.LB_MEDIUM:
                    this.inpText.Visible = true;
                    this.inpKennung.Enabled = false;
                    this.picFlag.Visible = false;
                    this.picBewertung.Visible = false;
                    this.picGenreMedium.Visible = true;
                    picGenreMedium.BringToFront();
                    this.picTonformat.Visible = false;
                    this.pic2D3D.Visible = false;
                    this.picAufloesung.Visible = false;
                    this.picFSK.Visible = false;
                    break;
                // Quality shows the picTonformat box, the same box as the default audio-format
                // case.
                case Consts.LB_QUALITAET:
                    this.inpText.Visible = true;
                    this.inpKennung.Enabled = false;
                    this.picFlag.Visible = false;
                    this.picBewertung.Visible = false;
                    this.picGenreMedium.Visible = false;
                    this.pic2D3D.Visible = false;
                    this.picAufloesung.Visible = false;
                    this.picTonformat.Visible = true;
                    picTonformat.BringToFront();
                    this.picFSK.Visible = false;
                    break;
                // Resolution shows its own box, picAufloesung.
                case Consts.LB_AUFLOESUNG:
                    this.inpText.Visible = true;
                    this.inpKennung.Enabled = false;
                    this.picFlag.Visible = false;
                    this.picBewertung.Visible = false;
                    this.picGenreMedium.Visible = false;
                    this.pic2D3D.Visible = false;
                    this.picAufloesung.Visible = true;
                    picAufloesung.BringToFront();
                    this.picTonformat.Visible = false;
                    this.picFSK.Visible = false;
                    break;
                // 2D/3D shows pic2D3D, whose size matches the recommended 40 by 32 in the Load
                // handler.
                case Consts.LB_2D_3D:
                    this.inpText.Visible = true;
                    this.inpKennung.Enabled = false;
                    this.picFlag.Visible = false;
                    this.picBewertung.Visible = false;
                    this.picGenreMedium.Visible = false;
                    this.pic2D3D.Visible = true;
                    pic2D3D.BringToFront();
                    this.picAufloesung.Visible = false;
                    this.picTonformat.Visible = false;
                    this.picFSK.Visible = false;
                    break;
                // Reached for code 8 and any code not listed. It has the same layout as quality,
                // with picTonformat on top.
                default:
                    this.inpText.Visible = true;
                    this.inpKennung.Enabled = false;
                    this.picFlag.Visible = false;
                    this.picBewertung.Visible = false;
                    this.picGenreMedium.Visible = false;
                    this.picTonformat.Visible = true;
                    this.pic2D3D.Visible = false;
                    picTonformat.BringToFront();
                    this.picAufloesung.Visible = false;
                    this.picFSK.Visible = false;
                    break;
            }
            // The caption is wrapped with padding spaces and " Text:", e.g. "Genre" gives "  Genre
            // Text:  ".
            this.layoutControlItemText.Text = @"  " + szCaption + @" Text:  ";
            this.inpText.ToolTip = szToolTip;
        }

        /// <summary>
        /// Also runs when Enter is pressed, since btnSave is the form's AcceptButton. The dialog
        /// closes whether or not saving worked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception from SaveRecord is not caught here and leaves the dialog open.
            if (!SaveRecord(_szNav, _iAktion)) Procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEVORGABE);
            // No DialogResult is set to OK. After closing, the outcome is only visible through
            // bChanges.
            Close();
        }

        /// <summary>
        /// Also triggered by Esc, because btnCancel is the CancelButton and carries
        /// DialogResult.Cancel. Nothing is saved and bChanges stays false.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets the user pick an image file and shows it in the picture box for the current
        /// navigation key. Only a successful load marks the picture as changed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            dlgImages.Filter = Properties.Resources.Info_GaphicFilter;
            // The file dialog always starts at the root of drive C, whatever folder was used
            // before.
            dlgImages.InitialDirectory = @"c:\";

            try
            {
                // When the user cancels the file dialog, nothing changes and the flag keeps its
                // earlier value.
                if (dlgImages.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The mapping matches the picture boxes used by SaveRecord. Here the audio
                    // format is matched by name and unmatched keys fall back to picBewertung.
                    switch (_szNav)
                    {
                        case "navLand":
                        case "navSprache":
                        case "navSubtitle":
                            this.picFlag.Image = System.Drawing.Image.FromFile(dlgImages.FileName);
                            break;
                        case "navMedium":
                        case "navGenre":
                            this.picGenreMedium.Image = System.Drawing.Image.FromFile(dlgImages.FileName);
                            break;
                        case "navTonformat":
                        case "navQualitaet":
                            this.picTonformat.Image = System.Drawing.Image.FromFile(dlgImages.FileName);
                            break;
                        case "navAufloesung":
                            this.picAufloesung.Image = System.Drawing.Image.FromFile(dlgImages.FileName);
                            break;
                        case "navFSK":
                            this.picFSK.Image = System.Drawing.Image.FromFile(dlgImages.FileName);
                            break;
                        case "nav2D3D":
                            this.pic2D3D.Image = System.Drawing.Image.FromFile(dlgImages.FileName);
                            break;
                        // Rating, and any key not named above, load into picBewertung.
                        default:
                            this.picBewertung.Image = System.Drawing.Image.FromFile(dlgImages.FileName);
                            break;
                    }
                    // Set only after the image loaded without an exception, so SaveRecord encodes
                    // it.
                    _bPictureChanged = true;
                }
            }
            catch (Exception)
            {
                // An unreadable or non-image file ends up here, and the box keeps its previous
                // image.
                Procs.ShowFehlerMessage(@"Fehler beim Laden der Vorgabemaske");
                // Resetting to false also stops an earlier successful pick or delete in this
                // dialog from being saved.
                _bPictureChanged = false;
            }
        }

        /// <summary>
        /// Clears the visible picture, using the same key-to-box mapping as btnAdd_Click.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            switch (_szNav)
            {
                case "navLand":
                case "navSprache":
                case "navSubtitle":
                    this.picFlag.Image = null;
                    break;
                case "navFSK":
                    this.picFSK.Image = null;
                    break;
                case "navMedium":
                case "navGenre":
                    this.picGenreMedium.Image = null;
                    break;
                case "navTonformat":
                case "navQualitaet":
                    this.picTonformat.Image = null;
                    break;
                case "navAufloesung":
                    this.picAufloesung.Image = null;
                    break;
                case "nav2D3D":
                    this.pic2D3D.Image = null;
                    break;
                // Rating and unmatched keys clear picBewertung.
                default:
                    this.picBewertung.Image = null;
                    break;
            }
            // SaveRecord then stores the entry without a picture.
            _bPictureChanged = true;
        }

        /// <summary>
        /// Puts the cursor in the text field whenever the dialog is activated, including after the
        /// file dialog closes.
        /// </summary>
        private void frmVorgabeWork_Activated(object sender, EventArgs e)
        {
            inpText.Focus();
        }

        /// <summary>
        /// Any edit of the text marks the form as changed. The flag is only read in SaveRecord.
        /// </summary>
        private void inpText_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

        /// <summary>
        /// Edits of the code or age field count as changes in the same way.
        /// </summary>
        private void inpKennung_EditValueChanged(object sender, EventArgs e)
        {
            _bChanged = true;
        }

    }
}
