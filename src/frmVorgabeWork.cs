/*
 * Lets the user add or edit one entry of a lookup list picked by a nav key string, and writes it
 * through the matching table object. The constructor stores the nav key, the record index, the
 * action code (1 inserts, anything else updates) and the open connection. The Load handler then
 * sets captions, picks which picture box and fields are live through SetFormLayout, and for
 * updates calls ViewVorgabe to fill the controls from the record found by F_INDEX. Edits in the
 * text fields and the picture buttons set change flags, and the Save button calls SaveVorgabe,
 * which copies the controls into the table object, builds a sync id for new rows, encodes a
 * changed picture as JPEG and inserts or updates. The same nav key drives the switches in Load,
 * ViewVorgabe, SaveVorgabe and both picture buttons, so a new list kind has to be added to each of
 * them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using Devart.Data.Universal;

namespace Videola
{
    /// <summary>
    /// Dialog form. One instance serves one entry of one list, fixed at construction, and either
    /// button closes it; Save closes after a single save attempt.
    /// </summary>
    public class frmVorgabeWork : XtraForm
    {
        /// <summary>
        /// Suffix of every new sync id. It is empty until the Load handler sets it to "001", so
        /// SaveVorgabe relies on Load having run first.
        /// </summary>
        private string szLocalActNav = "";
        /// <summary>
        /// Public, so code holding the form can read it after Close. SaveVorgabe sets it when the
        /// text, the code or the picture was touched. It stays false on cancel or when nothing was
        /// edited, and nothing here resets it once it is true.
        /// </summary>
        public bool bChanges = false;
        /// <summary>
        /// Nav key such as "navFSK". It chooses the table object, picture box and layout in every
        /// switch of this form, and keys not listed in a switch fall to that switch's default
        /// branch.
        /// </summary>
        private readonly string szActivatedNav;
        /// <summary>
        /// Record index placed unchanged into the "F_INDEX = ..." lookup filter. For example, "17"
        /// gives "F_INDEX = 17".
        /// </summary>
        private readonly string szActivatedIndex;
        /// <summary>
        /// 1 means insert a new entry; any other value means update the entry at szActivatedIndex.
        /// </summary>
        private readonly int iActivatedAktion;
        /// <summary>
        /// Connection used for every lookup, numbering and save on this form. This form never
        /// opens, closes or disposes it.
        /// </summary>
        private readonly UniConnection DbVideola;
        /// <summary>
        /// Set by the add and remove picture buttons. SaveVorgabe re-encodes the shown picture into
        /// the record only when this is true.
        /// </summary>
        private bool bPicChanges = false;
        /// <summary>
        /// Set by the EditValueChanged handlers of both text fields. It is read only to decide
        /// bChanges.
        /// </summary>
        private bool bChange = false;
        private IContainer components;
        private PanelControl panButtons;
        private PanelControl panBild;
        /// <summary>
        /// Picture box shared by countries, languages and subtitles.
        /// </summary>
        private PictureBox picFlag;
        private PictureBox picBewertung;
        private SimpleButton btnSave;
        private DefaultToolTipController defaultToolTipController1;
        private SimpleButton btnCancel;
        private TextEdit inpText;
        /// <summary>
        /// Second input: the country code for countries and the age for age ratings. SetFormLayout
        /// enables it only for those two lists.
        /// </summary>
        private TextEdit inpKennung;
        private PictureEdit btnAdd;
        private PictureEdit btnDelete;
        private OpenFileDialog openFileDialog1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lcText;
        private LayoutControlItem lcBild;
        private LayoutControlItem lcKennung;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem7;
        private PictureBox picFSK;
        private LabelControl labDel;
        private LabelControl labAdd;
        private PictureBox picTonformat;
        private PictureBox picQualitaet;
        /// <summary>
        /// Picture box shared by genres and media.
        /// </summary>
        private PictureBox picGenreMedium;
        private PictureBox pic2D3D;
        /// <summary>
        /// Shows the recommended picture size for the current list. The Load handler fills it.
        /// </summary>
        private LabelControl labAuflösung;
        //#####################################
        public frmVorgabeWork(string szNav, string szKey, int iAktion, UniConnection dataBase)
        {
            DbVideola = dataBase;
            szActivatedNav = szNav;
            szActivatedIndex = szKey;
            iActivatedAktion = iAktion;
            InitializeComponent();
        }
        //#####################################
        private bool SaveVorgabe(string szNav, int iAktion)
        {
            bool petSaved;
            switch (szNav)
            {
                case "navBewertung":
                    tableBewertung.szText = inpText.Text;
                    if (iAktion == 1)
                    {
                        // The next number comes from the stored last number, so it is taken only
                        // for inserts; updates keep the record's existing sync id.
                        Int64 longMyIndex = tableBewertung.GetLastNr(DbVideola) + 1;
                        tableBewertung.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    // The shown image is re-encoded as JPEG whatever format it was loaded in. The
                    // array is sized from the stream length, and rewinding to 0 lets one Read fill
                    // it completely.
                    if (bPicChanges && picBewertung.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        picBewertung.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        tableBewertung.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        tableBewertung.picBild = null;
                    }
                    // The action code alone picks insert or update. The same table object was
                    // filled above, including any picture bytes.
                    petSaved = iAktion == 1 ? tableBewertung.InsertRecord(DbVideola) : tableBewertung.UpdateRecord(DbVideola);
                    break;
                case "navFSK":
                    tableFsk.szText = inpText.Text;
                    // The age field must hold a whole number. Convert.ToInt32 throws
                    // FormatException for empty or non-numeric text and OverflowException beyond
                    // the Int32 range, so nothing is written in those cases.
                    tableFsk.iAlter = Convert.ToInt32(inpKennung.Text.Trim());
                    if (iAktion == 1)
                    {
                        Int64 longMyIndex = tableFsk.GetLastNr(DbVideola) + 1;
                        tableFsk.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    if (bPicChanges && picFSK.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        picFSK.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        tableFsk.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        tableFsk.picBild = null;
                    }
                    petSaved = iAktion == 1 ? tableFsk.InsertRecord(DbVideola) : tableFsk.UpdateRecord(DbVideola);
                    break;
                case "navGenre":
                    tableGenre.szText = inpText.Text;
                    if (iAktion == 1)
                    {
                        Int64 longMyIndex = tableGenre.GetLastNr(DbVideola) + 1;
                        tableGenre.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    if (bPicChanges && picGenreMedium.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        picGenreMedium.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        tableGenre.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        tableGenre.picBild = null;
                    }
                    petSaved = iAktion == 1 ? tableGenre.InsertRecord(DbVideola) : tableGenre.UpdateRecord(DbVideola);
                    break;
                case "navLand":
                    // For countries the sync id is built before the text is copied. Neither step
                    // reads the other, so the order does not change the result.
                    if (iAktion == 1)
                    {
                        Int64 longMyIndex = tableLand.GetLastNr(DbVideola) + 1;
                        tableLand.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    tableLand.szText = inpText.Text;
                    if (bPicChanges && picFlag.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        picFlag.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        tableLand.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        tableLand.picBild = null;
                    }
                    // The country code is stored as typed, without trimming. Only countries write
                    // szKennung here.
                    tableLand.szKennung = inpKennung.Text;
                    petSaved = iAktion == 1 ? tableLand.InsertRecord(DbVideola) : tableLand.UpdateRecord(DbVideola);
                    break;
                case "navMedium":
                    if (iAktion == 1)
                    {
                        Int64 longMyIndex = tableMedium.GetLastNr(DbVideola) + 1;
                        tableMedium.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    tableMedium.szText = inpText.Text;
                    // Media read their picture from picGenreMedium, the same box genres use. Which
                    // table gets the bytes depends only on szNav.
                    if (bPicChanges && picGenreMedium.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        picGenreMedium.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        tableMedium.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        tableMedium.picBild = null;
                    }
                    petSaved = iAktion == 1 ? tableMedium.InsertRecord(DbVideola) : tableMedium.UpdateRecord(DbVideola);
                    break;
                case "navQualitaet":
                    if (iAktion == 1)
                    {
                        Int64 longMyIndex = tableQualitaet.GetLastNr(DbVideola) + 1;
                        tableQualitaet.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    tableQualitaet.szText = inpText.Text;
                    if (bPicChanges && picQualitaet.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        picQualitaet.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        tableQualitaet.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        tableQualitaet.picBild = null;
                    }
                    petSaved = iAktion == 1 ? tableQualitaet.InsertRecord(DbVideola) : tableQualitaet.UpdateRecord(DbVideola);
                    break;
                case "navSprache":
                    tableSprache.szText = inpText.Text;
                    if (iAktion == 1)
                    {
                        Int64 longMyIndex = tableSprache.GetLastNr(DbVideola) + 1;
                        tableSprache.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    // Languages, like subtitles below, take their picture from picFlag, the box
                    // countries use.
                    if (bPicChanges && picFlag.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        picFlag.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        tableSprache.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        tableSprache.picBild = null;
                    }
                    petSaved = iAktion == 1 ? tableSprache.InsertRecord(DbVideola) : tableSprache.UpdateRecord(DbVideola);
                    break;
                case "navSubtitle":
                    tableSubtitle.szText = inpText.Text;
                    if (iAktion == 1)
                    {
                        Int64 longMyIndex = tableSubtitle.GetLastNr(DbVideola) + 1;
                        tableSubtitle.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    if (bPicChanges && picFlag.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        picFlag.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        tableSubtitle.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        tableSubtitle.picBild = null;
                    }
                    petSaved = iAktion == 1 ? tableSubtitle.InsertRecord(DbVideola) : tableSubtitle.UpdateRecord(DbVideola);
                    break;
                case "nav2D3D":
                    table2D3D.szText = inpText.Text;
                    if (iAktion == 1)
                    {
                        Int64 longMyIndex = table2D3D.GetLastNr(DbVideola) + 1;
                        table2D3D.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    if (bPicChanges && pic2D3D.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        pic2D3D.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        table2D3D.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        table2D3D.picBild = null;
                    }
                    petSaved = iAktion == 1 ? table2D3D.InsertRecord(DbVideola) : table2D3D.UpdateRecord(DbVideola);
                    break;
                // Any key not named above, the audio-format key included, is saved into
                // tableTonformat and takes its picture from picTonformat.
                default:
                    tableTonformat.szText = inpText.Text;
                    if (iAktion == 1)
                    {
                        Int64 longMyIndex = tableTonformat.GetLastNr(DbVideola) + 1;
                        tableTonformat.szSyncId = string.Format("{0}-{1}", longMyIndex.ToString("00000"), szLocalActNav);
                    }
                    if (bPicChanges && picTonformat.Image != null)
                    {
                        // Convert Image to byte[]
                        MemoryStream myMemoryStream = new MemoryStream();
                        picTonformat.Image.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        Byte[] bitmapData = new Byte[myMemoryStream.Length];

                        // Set to Beginning so you can read the whole memory block
                        myMemoryStream.Position = 0;
                        myMemoryStream.Read(bitmapData, 0, Convert.ToInt32(myMemoryStream.Length));
                        tableTonformat.picBild = bitmapData;
                        myMemoryStream.Close();
                    }
                    else if (bPicChanges)
                    {
                        tableTonformat.picBild = null;
                    }
                    petSaved = iAktion == 1 ? tableTonformat.InsertRecord(DbVideola) : tableTonformat.UpdateRecord(DbVideola);
                    break;
            }
            // This runs only after the switch completes. An exception thrown inside the switch,
            // such as from the age conversion, leaves bChanges unchanged. A write that returns
            // false still raises it when something was edited.
            if (bChange || bPicChanges)
            {
                bChanges = true;
            }
            // Every branch, default included, assigns petSaved, so it always holds the insert or
            // update result here.
            return petSaved;
        }
        /// <summary>
        /// Fills the controls from the existing record in update mode. Each branch looks up its
        /// table object with the filter "F_INDEX = " plus szActivatedIndex. If FindRecord returns
        /// false, the controls stay empty. Text is trimmed before display. Where a branch stops
        /// early on a null picBild, its picture box stays blank; otherwise the bytes are decoded
        /// with Image.FromStream into the same box SetFormLayout made visible. It is called only
        /// from the Load handler, after the layout is set.
        /// </summary>
        private void ViewVorgabe(string szNav)
        {
            string szMyKey;
            MemoryStream myMemoryStream;

            switch (szNav)
            {
                case "navBewertung":
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!tableBewertung.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = tableBewertung.szText.Trim();
                    // Create Memory Stream from byte[]
                    if (tableBewertung.picBild == null) { break; }
                    myMemoryStream = new MemoryStream(tableBewertung.picBild);
                    // Create image from Stream
                    picBewertung.Image = Image.FromStream(myMemoryStream);
                    myMemoryStream.Close();
                    break;
                case "navFSK":
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!tableFsk.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = tableFsk.szText.Trim();
                    // The age is written with the invariant culture, so 12 becomes "12", which
                    // SaveVorgabe can parse back with Convert.ToInt32.
                    inpKennung.Text = tableFsk.iAlter.ToString(CultureInfo.InvariantCulture).Trim();
                    // Create Memory Stream from byte[]
                    if (tableFsk.picBild == null) { break; }
                    myMemoryStream = new MemoryStream(tableFsk.picBild);
                    // Create image from Stream
                    picFSK.Image = Image.FromStream(myMemoryStream);
                    // This repeats the age assignment without Trim. An integer's text has no
                    // surrounding spaces, so the field shows the same value.
                    inpKennung.Text = tableFsk.iAlter.ToString(CultureInfo.InvariantCulture);
                    myMemoryStream.Close();
                    break;
                case "navGenre":
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!tableGenre.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = tableGenre.szText.Trim();
                    // Create Memory Stream from byte[]
                    if (tableGenre.picBild == null) { break; }
                    myMemoryStream = new MemoryStream(tableGenre.picBild);
                    // Create image from Stream
                    picGenreMedium.Image = Image.FromStream(myMemoryStream);
                    myMemoryStream.Close();
                    break;
                case "navLand":
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!tableLand.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = tableLand.szText.Trim();
                    // Create Memory Stream from byte[]
                    if (tableLand.picBild != null)
                    {
                        myMemoryStream = new MemoryStream(tableLand.picBild);
                        // Create image from Stream
                        picFlag.Image = Image.FromStream(myMemoryStream);
                        myMemoryStream.Close();
                    }
                    inpKennung.Text = tableLand.szKennung.Trim();
                    break;
                case "navMedium":
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!tableMedium.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = tableMedium.szText.Trim();
                    // Create Memory Stream from byte[]
                    if (tableMedium.picBild == null) { break; }
                    myMemoryStream = new MemoryStream(tableMedium.picBild);
                    // Create image from Stream
                    picGenreMedium.Image = Image.FromStream(myMemoryStream);
                    myMemoryStream.Close();
                    break;
                case "navQualitaet":
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!tableQualitaet.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = tableQualitaet.szText.Trim();
                    // Create Memory Stream from byte[]
                    if (tableQualitaet.picBild == null) { break; }
                    myMemoryStream = new MemoryStream(tableQualitaet.picBild);
                    // Create image from Stream
                    picQualitaet.Image = Image.FromStream(myMemoryStream);
                    myMemoryStream.Close();
                    break;
                case "navSprache":
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!tableSprache.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = tableSprache.szText.Trim();
                    // Create Memory Stream from byte[]
                    if (tableSprache.picBild == null) { break; }
                    myMemoryStream = new MemoryStream(tableSprache.picBild);
                    // Create image from Stream
                    picFlag.Image = Image.FromStream(myMemoryStream);
                    myMemoryStream.Close();
                    break;
                case "nav2D3D":
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!table2D3D.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = table2D3D.szText.Trim();
                    // Create Memory Stream from byte[]
                    if (table2D3D.picBild == null) { break; }
                    myMemoryStream = new MemoryStream(table2D3D.picBild);
                    // Create image from Stream
                    pic2D3D.Image = Image.FromStream(myMemoryStream);
                    myMemoryStream.Close();
                    break;
                case "navSubtitle":
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!tableSubtitle.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = tableSubtitle.szText.Trim();
                    // Create Memory Stream from byte[]
                    if (tableSubtitle.picBild == null) { break; }
                    myMemoryStream = new MemoryStream(tableSubtitle.picBild);
                    // Create image from Stream
                    picFlag.Image = Image.FromStream(myMemoryStream);
                    myMemoryStream.Close();
                    break;
                // The audio-format key and any unknown key read from tableTonformat into
                // picTonformat.
                default:
                    szMyKey = string.Format("{0} = {1}", "F_INDEX", szActivatedIndex);
                    if (!tableTonformat.FindRecord(DbVideola, szMyKey)) { break; }
                    inpText.Text = tableTonformat.szText.Trim();
                    // Create Memory Stream from byte[]
                    if (tableTonformat.picBild == null) { break; }
                    myMemoryStream = new MemoryStream(tableTonformat.picBild);
                    // Create image from Stream
                    picTonformat.Image = Image.FromStream(myMemoryStream);
                    myMemoryStream.Close();
                    break;
            }
        }
        /// <summary>
        /// Prepares the dialog before it is shown. It sets the sync-id suffix and the default
        /// caption and tooltip of the second field, then per list sets the title, text tooltip,
        /// layout code and recommended-size label. The layout codes are 0 rating, 1 age rating, 2
        /// genre, 3 country, 4 medium, 5 quality, 6 language, 7 subtitle, 9 2D/3D and 8 for
        /// anything else. Insert mode only appends the insert suffix to the title. Update mode
        /// appends the update suffix and then loads the record.
        /// </summary>
        private void frmVorgabeWork_Load(object sender, EventArgs e)
        {
            // Set here, before any save can happen, because it ends every new sync id built in
            // SaveVorgabe.
            szLocalActNav = "001";
            lcKennung.Text = Properties.Resources.VorWork_inpKennung_Caption;
            inpKennung.ToolTip = Properties.Resources.VorWork_inpKennung_Hint;
            string szHeader;
            string szForm;

            switch (szActivatedNav)
            {
                case "navBewertung":
                    szHeader = Properties.Resources.VorWork_Bewertung_Caption;
                    szForm = Properties.Resources.VorWork_Bewertung_Hint;
                    SetFormLayout(szHeader, szForm, 0);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_25_x_25_Pixel);
                    break;
                case "navFSK":
                    // Only age ratings relabel the second field as an age; every other list keeps
                    // the code caption set at the top.
                    lcKennung.Text = Properties.Resources.VorWork_inpAlter_Caption;
                    inpKennung.ToolTip = Properties.Resources.VorWork_inpAlter_Hint;
                    szHeader = Properties.Resources.VorWork_FSK_Caption;
                    szForm = Properties.Resources.VorWork_FSK_Hint;
                    SetFormLayout(szHeader, szForm, 1);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_74_x_75_Pixel);
                    break;
                case "navGenre":
                    szHeader = Properties.Resources.VorWork_Genre_Caption;
                    szForm = Properties.Resources.VorWork_Genre_Hint;
                    SetFormLayout(szHeader, szForm, 2);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_40_x_40_Pixel);
                    break;
                case "navLand":
                    lcKennung.Text = Properties.Resources.VorWork_inpKennung_Caption;
                    inpKennung.ToolTip = Properties.Resources.VorWork_inpKennung_Hint;
                    szHeader = Properties.Resources.VorWork_Land_Caption;
                    szForm = Properties.Resources.VorWork_Land_Hint;
                    SetFormLayout(szHeader, szForm, 3);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_30_x_20_Pixel);
                    break;
                case "navMedium":
                    szHeader = Properties.Resources.VorWork_Medium_Caption;
                    szForm = Properties.Resources.VorWork_Medium_Hint;
                    SetFormLayout(szHeader, szForm, 4);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_40_x_40_Pixel);
                    break;
                case "navQualitaet":
                    szHeader = Properties.Resources.VorWork_Qualitaet_Caption;
                    szForm = Properties.Resources.VorWork_Qualitaet_Hint;
                    SetFormLayout(szHeader, szForm, 5);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_44_x_40_Pixel);
                    break;
                case "navSprache":
                    szHeader = Properties.Resources.VorWork_Sprache_Caption;
                    szForm = Properties.Resources.VorWork_Sprache_Hint;
                    SetFormLayout(szHeader, szForm, 6);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_30_x_20_Pixel);
                    break;
                case "navSubtitle":
                    szHeader = Properties.Resources.VorWork_Subtitle_Caption;
                    szForm = Properties.Resources.VorWork_Subtitle_Hint;
                    SetFormLayout(szHeader, szForm, 7);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_30_x_20_Pixel);
                    break;
                case "nav2D3D":
                    szHeader = Properties.Resources.VorWork_2D3D_Caption;
                    szForm = Properties.Resources.VorWork_2D3D_Hint;
                    SetFormLayout(szHeader, szForm, 9);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_40_x_32_Pixel);
                    break;
                default:
                    szHeader = Properties.Resources.VorWork_Tonformat_Caption;
                    szForm = Properties.Resources.VorWork_Subtitle_Hint;
                    SetFormLayout(szHeader, szForm, 8);
                    labAuflösung.Text = string.Format("{0} : {1}", Properties.Resources.Info_Optimale_Aufloesung, Properties.Resources.Info_52_x_22_Pixel);
                    break;
            }
            if (iActivatedAktion == 1)
            {
                Text = string.Format("{0}{1}", szHeader, Properties.Resources.VorWork_Insert);
            }
            else
            {
                // The update resource text is joined into the format string after {0}, so the
                // header comes first, as in the insert title.
                Text = string.Format("{0}" + Properties.Resources.VorWork_Update, szHeader);
                // Only update mode reads from the database; insert mode opens with empty fields
                // and no picture.
                ViewVorgabe(szActivatedNav);
                bChange = false;
            }
            // Last step of loading: it calls procs.WaitCursor with false once captions and data
            // are in place.
            procs.WaitCursor(false);
        }
        //###############################################
        private void SetFormLayout(string szHeader, string szFormUse, int iFormUse)
        {
            switch (iFormUse)
            {
                case 6:
                case 7:
                    inpText.Visible = true;
                    inpKennung.Enabled = false;
                    picFlag.Visible = true;
                    picFlag.BringToFront();
                    picBewertung.Visible = false;
                    picFSK.Visible = false;
                    picGenreMedium.Visible = false;
                    pic2D3D.Visible = false;
                    pic2D3D.Visible = false;
                    picTonformat.Visible = false;
                    picQualitaet.Visible = false;
                    break;
                case 1:
                    inpText.Visible = true;
                    inpKennung.Enabled = true;
                    picFlag.Visible = false;
                    picBewertung.Visible = false;
                    picGenreMedium.Visible = false;
                    picTonformat.Visible = false;
                    picFSK.Visible = true;
                    pic2D3D.Visible = false;
                    picQualitaet.Visible = false;
                    picFSK.BringToFront();
                    break;
                case 3:
                    inpText.Visible = true;
                    inpKennung.Enabled = true;
                    picFlag.Visible = true;
                    picFlag.BringToFront();
                    picBewertung.Visible = false;
                    picGenreMedium.Visible = false;
                    picTonformat.Visible = false;
                    pic2D3D.Visible = false;
                    picQualitaet.Visible = false;
                    picFSK.Visible = false;
                    break;
                case 0:
                    inpText.Visible = true;
                    inpKennung.Enabled = false;
                    picFlag.Visible = false;
                    picBewertung.Visible = true;
                    picBewertung.BringToFront();
                    picGenreMedium.Visible = false;
                    picTonformat.Visible = false;
                    pic2D3D.Visible = false;
                    picQualitaet.Visible = false;
                    picFSK.Visible = false;
                    break;
                case 2:
                case 4:
                    inpText.Visible = true;
                    inpKennung.Enabled = false;
                    picFlag.Visible = false;
                    picBewertung.Visible = false;
                    picGenreMedium.Visible = true;
                    picGenreMedium.BringToFront();
                    picTonformat.Visible = false;
                    pic2D3D.Visible = false;
                    picQualitaet.Visible = false;
                    picFSK.Visible = false;
                    break;
                case 5:
                    inpText.Visible = true;
                    inpKennung.Enabled = false;
                    picFlag.Visible = false;
                    picBewertung.Visible = false;
                    picGenreMedium.Visible = false;
                    pic2D3D.Visible = false;
                    picQualitaet.Visible = true;
                    picQualitaet.BringToFront();
                    picTonformat.Visible = false;
                    picFSK.Visible = false;
                    break;
                case 9:
                    inpText.Visible = true;
                    inpKennung.Enabled = false;
                    picFlag.Visible = false;
                    picBewertung.Visible = false;
                    picGenreMedium.Visible = false;
                    pic2D3D.Visible = true;
                    pic2D3D.BringToFront();
                    picQualitaet.Visible = false;
                    picTonformat.Visible = false;
                    picFSK.Visible = false;
                    break;
                default:
                    inpText.Visible = true;
                    inpKennung.Enabled = false;
                    picFlag.Visible = false;
                    picBewertung.Visible = false;
                    picGenreMedium.Visible = false;
                    picTonformat.Visible = true;
                    pic2D3D.Visible = false;
                    picTonformat.BringToFront();
                    picQualitaet.Visible = false;
                    picFSK.Visible = false;
                    break;
            }
            lcText.Text = string.Format("  {0} Text:  ", szHeader);
            inpText.ToolTip = szFormUse;
        }
        //#####################################
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool saved;
            try
            {
                saved = SaveVorgabe(szActivatedNav, iActivatedAktion);
            }
            catch (FormatException)
            {
                saved = false;
            }
            catch (OverflowException)
            {
                saved = false;
            }
            if (!saved)
            {
                procs.ShowFehlerMessage(Properties.Resources.ERR_SAVEVORGABE);
            }
            Close();
        }
        //#####################################
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        //###################
        private void btnAdd_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = Properties.Resources.Info_GaphicFilter;
            openFileDialog1.InitialDirectory = @"c:\";
            try
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    switch (szActivatedNav)
                    {
                        case "navLand":
                        case "navSprache":
                        case "navSubtitle":
                            picFlag.Image = Image.FromFile(openFileDialog1.FileName);
                            break;
                        case "navMedium":
                        case "navGenre":
                            picGenreMedium.Image = Image.FromFile(openFileDialog1.FileName);
                            break;
                        case "navTonformat":
                            picTonformat.Image = Image.FromFile(openFileDialog1.FileName);
                            break;
                        case "navQualitaet":
                            picQualitaet.Image = Image.FromFile(openFileDialog1.FileName);
                            break;
                        case "navFSK":
                            picFSK.Image = Image.FromFile(openFileDialog1.FileName);
                            break;
                        case "nav2D3D":
                            pic2D3D.Image = Image.FromFile(openFileDialog1.FileName);
                            break;
                        default:
                            picBewertung.Image = Image.FromFile(openFileDialog1.FileName);
                            break;
                    }
                    bPicChanges = true;
                }
            }
            catch (Exception)
            {
                procs.ShowFehlerMessage("Fehler beim Laden der Vorgabemaske");
                bPicChanges = false;
            }
        }
        //#################
        private void btnDelete_Click(object sender, EventArgs e)
        {
            switch (szActivatedNav)
            {
                case "navLand":
                case "navSprache":
                case "navSubtitle":
                    picFlag.Image = null;
                    break;
                case "navFSK":
                    picFSK.Image = null;
                    break;
                case "navMedium":
                case "navGenre":
                    picGenreMedium.Image = null;
                    break;
                case "navTonformat":
                    picTonformat.Image = null;
                    break;
                case "navQualitaet":
                    picQualitaet.Image = null;
                    break;
                case "nav2D3D":
                    pic2D3D.Image = null;
                    break;
                default:
                    picBewertung.Image = null;
                    break;
            }
            bPicChanges = true;
        }
        //#####################################
        private void frmVorgabeWork_Activated(object sender, EventArgs e)
        {
            inpText.Focus();
        }
        //#####################################
        private void panButtons_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(visualDesign.GetPanelBackground(), e.Graphics.ClipBounds);
        }

        /// <summary>
        /// Marks the form as edited, so SaveVorgabe raises bChanges.
        /// </summary>
        private void inpText_EditValueChanged(object sender, EventArgs e)
        {
            bChange = true;
        }

        /// <summary>
        /// Same edit marker for the code or age field.
        /// </summary>
        private void inpKennung_EditValueChanged(object sender, EventArgs e)
        {
            bChange = true;
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip controller. The base class
        /// disposes the controls through the form's control tree.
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
        /// Builds the controls: the two text fields, the picture panel with its stacked picture
        /// boxes, the add and remove buttons and the size label, and the button strip, all arranged
        /// by a DevExpress layout. Each picture box has a fixed size, for example 30 x 20 for
        /// picFlag and 52 x 22 for picTonformat. Stretch mode is set on every box except picFlag
        /// and picBewertung. Save is the AcceptButton and Cancel the CancelButton, and there is no
        /// title-bar close box. Every BeginInit and SuspendLayout is matched by an EndInit or
        /// ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVorgabeWork));
            inpKennung = new TextEdit();
            layoutControl1 = new LayoutControl();
            inpText = new TextEdit();
            defaultToolTipController1 = new DefaultToolTipController(components);
            panBild = new PanelControl();
            labAuflösung = new LabelControl();
            pic2D3D = new PictureBox();
            picTonformat = new PictureBox();
            picQualitaet = new PictureBox();
            picGenreMedium = new PictureBox();
            labDel = new LabelControl();
            labAdd = new LabelControl();
            picFSK = new PictureBox();
            btnDelete = new PictureEdit();
            btnAdd = new PictureEdit();
            picBewertung = new PictureBox();
            picFlag = new PictureBox();
            panButtons = new PanelControl();
            btnCancel = new SimpleButton();
            btnSave = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            lcText = new LayoutControlItem();
            lcBild = new LayoutControlItem();
            lcKennung = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            emptySpaceItem3 = new EmptySpaceItem();
            emptySpaceItem4 = new EmptySpaceItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem7 = new EmptySpaceItem();
            openFileDialog1 = new OpenFileDialog();
            ((ISupportInitialize)inpKennung.Properties).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)inpText.Properties).BeginInit();
            ((ISupportInitialize)panBild).BeginInit();
            panBild.SuspendLayout();
            ((ISupportInitialize)pic2D3D).BeginInit();
            ((ISupportInitialize)picTonformat).BeginInit();
            ((ISupportInitialize)picQualitaet).BeginInit();
            ((ISupportInitialize)picGenreMedium).BeginInit();
            ((ISupportInitialize)picFSK).BeginInit();
            ((ISupportInitialize)btnDelete.Properties).BeginInit();
            ((ISupportInitialize)btnAdd.Properties).BeginInit();
            ((ISupportInitialize)picBewertung).BeginInit();
            ((ISupportInitialize)picFlag).BeginInit();
            ((ISupportInitialize)panButtons).BeginInit();
            panButtons.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)lcText).BeginInit();
            ((ISupportInitialize)lcBild).BeginInit();
            ((ISupportInitialize)lcKennung).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem7).BeginInit();
            SuspendLayout();
            // inpKennung
            inpKennung.Location = new Point(89, 56);
            inpKennung.Name = "inpKennung";
            inpKennung.Properties.BorderStyle = BorderStyles.Style3D;
            inpKennung.Size = new Size(454, 22);
            inpKennung.StyleController = layoutControl1;
            inpKennung.TabIndex = 1;
            inpKennung.ToolTip = "Eingabe des Länderkennzeichen (Bis zu drei Buchstaben)";
            inpKennung.ToolTipController = defaultToolTipController1.DefaultController;
            inpKennung.EditValueChanged += new EventHandler(inpKennung_EditValueChanged);
            // layoutControl1
            layoutControl1.Controls.Add(inpText);
            layoutControl1.Controls.Add(inpKennung);
            layoutControl1.Controls.Add(panBild);
            layoutControl1.Controls.Add(panButtons);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(555, 233);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // inpText
            inpText.Location = new Point(89, 21);
            inpText.Name = "inpText";
            inpText.Properties.BorderStyle = BorderStyles.Style3D;
            inpText.Size = new Size(454, 22);
            inpText.StyleController = layoutControl1;
            inpText.TabIndex = 0;
            inpText.ToolTipController = defaultToolTipController1.DefaultController;
            inpText.EditValueChanged += new EventHandler(inpText_EditValueChanged);
            // defaultToolTipController1
            defaultToolTipController1.DefaultController.AutoPopDelay = 10000;
            defaultToolTipController1.DefaultController.Rounded = true;
            defaultToolTipController1.DefaultController.ShowBeak = true;
            // panBild
            defaultToolTipController1.SetAllowHtmlText(panBild, DefaultBoolean.Default);
            panBild.Appearance.BackColor = Color.Transparent;
            panBild.Appearance.Options.UseBackColor = true;
            panBild.Controls.Add(labAuflösung);
            panBild.Controls.Add(pic2D3D);
            panBild.Controls.Add(picTonformat);
            panBild.Controls.Add(picQualitaet);
            panBild.Controls.Add(picGenreMedium);
            panBild.Controls.Add(labDel);
            panBild.Controls.Add(labAdd);
            panBild.Controls.Add(picFSK);
            panBild.Controls.Add(btnDelete);
            panBild.Controls.Add(btnAdd);
            panBild.Controls.Add(picBewertung);
            panBild.Controls.Add(picFlag);
            panBild.Location = new Point(89, 91);
            panBild.Name = "panBild";
            panBild.Size = new Size(454, 71);
            panBild.TabIndex = 3;
            // labAuflösung
            labAuflösung.Location = new Point(5, 51);
            labAuflösung.Name = "labAuflösung";
            labAuflösung.Size = new Size(62, 13);
            labAuflösung.TabIndex = 11;
            labAuflösung.Text = "labAuflösung";
            // pic2D3D
            defaultToolTipController1.SetAllowHtmlText(pic2D3D, DefaultBoolean.Default);
            pic2D3D.Location = new Point(3, 2);
            pic2D3D.Name = "pic2D3D";
            pic2D3D.Size = new Size(40, 32);
            pic2D3D.SizeMode = PictureBoxSizeMode.StretchImage;
            pic2D3D.TabIndex = 10;
            pic2D3D.TabStop = false;
            // picTonformat
            defaultToolTipController1.SetAllowHtmlText(picTonformat, DefaultBoolean.Default);
            picTonformat.Location = new Point(3, 2);
            picTonformat.Name = "picTonformat";
            picTonformat.Size = new Size(52, 22);
            picTonformat.SizeMode = PictureBoxSizeMode.StretchImage;
            picTonformat.TabIndex = 9;
            picTonformat.TabStop = false;
            // picQualitaet
            defaultToolTipController1.SetAllowHtmlText(picQualitaet, DefaultBoolean.Default);
            picQualitaet.Location = new Point(3, 2);
            picQualitaet.Name = "picQualitaet";
            picQualitaet.Size = new Size(44, 40);
            picQualitaet.SizeMode = PictureBoxSizeMode.StretchImage;
            picQualitaet.TabIndex = 8;
            picQualitaet.TabStop = false;
            // picGenreMedium
            defaultToolTipController1.SetAllowHtmlText(picGenreMedium, DefaultBoolean.Default);
            picGenreMedium.Location = new Point(3, 3);
            picGenreMedium.Name = "picGenreMedium";
            picGenreMedium.Size = new Size(40, 40);
            picGenreMedium.SizeMode = PictureBoxSizeMode.StretchImage;
            picGenreMedium.TabIndex = 7;
            picGenreMedium.TabStop = false;
            // labDel
            labDel.Location = new Point(226, 10);
            labDel.Name = "labDel";
            labDel.Size = new Size(48, 13);
            labDel.TabIndex = 6;
            labDel.Text = "Entfernen";
            // labAdd
            labAdd.Location = new Point(122, 10);
            labAdd.Name = "labAdd";
            labAdd.Size = new Size(54, 13);
            labAdd.TabIndex = 5;
            labAdd.Text = "Hinzufügen";
            // picFSK
            defaultToolTipController1.SetAllowHtmlText(picFSK, DefaultBoolean.Default);
            picFSK.Location = new Point(3, 2);
            picFSK.Name = "picFSK";
            picFSK.Size = new Size(34, 34);
            picFSK.SizeMode = PictureBoxSizeMode.StretchImage;
            picFSK.TabIndex = 4;
            picFSK.TabStop = false;
            // btnDelete
            btnDelete.EditValue = Properties.Resources.btn_remove;
            btnDelete.Location = new Point(193, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.Properties.Appearance.BackColor = Color.Transparent;
            btnDelete.Properties.Appearance.Options.UseBackColor = true;
            btnDelete.Properties.BorderStyle = BorderStyles.NoBorder;
            btnDelete.Size = new Size(27, 27);
            btnDelete.TabIndex = 3;
            btnDelete.ToolTip = "Entfernen des angezeigten Bildes";
            btnDelete.ToolTipController = defaultToolTipController1.DefaultController;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // btnAdd
            btnAdd.EditValue = Properties.Resources.btn_add;
            btnAdd.Location = new Point(91, 3);
            btnAdd.Name = "btnAdd";
            btnAdd.Properties.Appearance.BackColor = Color.Transparent;
            btnAdd.Properties.Appearance.Options.UseBackColor = true;
            btnAdd.Properties.BorderStyle = BorderStyles.NoBorder;
            btnAdd.Size = new Size(27, 27);
            btnAdd.TabIndex = 2;
            btnAdd.ToolTip = "Laden eines Bildes von einem Speichermedium";
            btnAdd.ToolTipController = defaultToolTipController1.DefaultController;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // picBewertung
            defaultToolTipController1.SetAllowHtmlText(picBewertung, DefaultBoolean.Default);
            picBewertung.Location = new Point(3, 3);
            picBewertung.Name = "picBewertung";
            picBewertung.Size = new Size(25, 25);
            picBewertung.TabIndex = 3;
            picBewertung.TabStop = false;
            // picFlag
            defaultToolTipController1.SetAllowHtmlText(picFlag, DefaultBoolean.Default);
            picFlag.Location = new Point(3, 5);
            picFlag.Name = "picFlag";
            picFlag.Size = new Size(30, 20);
            picFlag.TabIndex = 0;
            picFlag.TabStop = false;
            // panButtons
            defaultToolTipController1.SetAllowHtmlText(panButtons, DefaultBoolean.Default);
            panButtons.Appearance.BackColor = Color.Transparent;
            panButtons.Appearance.ForeColor = Color.Black;
            panButtons.Appearance.Options.UseBackColor = true;
            panButtons.Appearance.Options.UseForeColor = true;
            panButtons.Controls.Add(btnCancel);
            panButtons.Controls.Add(btnSave);
            panButtons.Location = new Point(10, 173);
            panButtons.Name = "panButtons";
            panButtons.Size = new Size(535, 50);
            panButtons.TabIndex = 0;
            panButtons.Paint += new PaintEventHandler(panButtons_Paint);
            // btnCancel
            btnCancel.Appearance.BackColor = Color.Transparent;
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Image = Properties.Resources.btn_cancel;
            btnCancel.Location = new Point(428, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(104, 32);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "&Abbruch";
            btnCancel.ToolTip = "Eingabe abbrechen";
            btnCancel.ToolTipController = defaultToolTipController1.DefaultController;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // btnSave
            btnSave.Appearance.BackColor = Color.Transparent;
            btnSave.Appearance.Options.UseBackColor = true;
            btnSave.Image = Properties.Resources.btn_save;
            btnSave.Location = new Point(12, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(104, 32);
            btnSave.TabIndex = 4;
            btnSave.Text = "&Speichern";
            btnSave.ToolTip = "Speichern des Vorgabewertes";
            btnSave.ToolTipController = defaultToolTipController1.DefaultController;
            btnSave.Click += new EventHandler(btnOK_Click);
            // layoutControlGroup1
            layoutControlGroup1.AllowCustomizeChildren = false;
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                lcText,
                lcBild,
                lcKennung,
                emptySpaceItem2,
                emptySpaceItem3,
                emptySpaceItem4,
                emptySpaceItem1,
                layoutControlItem4,
                emptySpaceItem7});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(555, 233);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // lcText
            lcText.AllowHotTrack = false;
            lcText.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lcText.AppearanceItemCaption.ForeColor = Color.White;
            lcText.AppearanceItemCaption.Image = Properties.Resources.caption_black;
            lcText.AppearanceItemCaption.Options.UseFont = true;
            lcText.AppearanceItemCaption.Options.UseForeColor = true;
            lcText.AppearanceItemCaption.Options.UseImage = true;
            lcText.Control = inpText;
            lcText.CustomizationFormText = "layoutControlItem1";
            lcText.Location = new Point(10, 9);
            lcText.Name = "layoutControlItemText";
            lcText.Size = new Size(525, 26);
            lcText.Text = "  Text:  ";
            lcText.TextSize = new Size(64, 13);
            // lcBild
            lcBild.AllowHotTrack = false;
            lcBild.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lcBild.AppearanceItemCaption.ForeColor = Color.White;
            lcBild.AppearanceItemCaption.Image = Properties.Resources.caption_black;
            lcBild.AppearanceItemCaption.Options.UseFont = true;
            lcBild.AppearanceItemCaption.Options.UseForeColor = true;
            lcBild.AppearanceItemCaption.Options.UseImage = true;
            lcBild.Control = panBild;
            lcBild.CustomizationFormText = "lcBild";
            lcBild.Location = new Point(10, 79);
            lcBild.MinSize = new Size(216, 24);
            lcBild.Name = "lcBild";
            lcBild.Size = new Size(525, 75);
            lcBild.SizeConstraintsType = SizeConstraintsType.Custom;
            lcBild.Text = "  Bild:  ";
            lcBild.TextSize = new Size(64, 13);
            // lcKennung
            lcKennung.AllowHotTrack = false;
            lcKennung.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lcKennung.AppearanceItemCaption.ForeColor = Color.White;
            lcKennung.AppearanceItemCaption.Image = Properties.Resources.caption_black;
            lcKennung.AppearanceItemCaption.Options.UseFont = true;
            lcKennung.AppearanceItemCaption.Options.UseForeColor = true;
            lcKennung.AppearanceItemCaption.Options.UseImage = true;
            lcKennung.Control = inpKennung;
            lcKennung.CustomizationFormText = "lcKennung";
            lcKennung.Location = new Point(10, 44);
            lcKennung.Name = "lcKennung";
            lcKennung.Size = new Size(525, 26);
            lcKennung.Text = "  Kennung:  ";
            lcKennung.TextSize = new Size(64, 13);
            // emptySpaceItem2
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(10, 70);
            emptySpaceItem2.MaxSize = new Size(508, 9);
            emptySpaceItem2.MinSize = new Size(508, 9);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(525, 9);
            emptySpaceItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new Size(0, 0);
            // emptySpaceItem3
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new Point(10, 35);
            emptySpaceItem3.MaxSize = new Size(508, 9);
            emptySpaceItem3.MinSize = new Size(508, 9);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(525, 9);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new Size(0, 0);
            // emptySpaceItem4
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new Point(0, 9);
            emptySpaceItem4.MaxSize = new Size(10, 0);
            emptySpaceItem4.MinSize = new Size(10, 10);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(10, 145);
            emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new Size(0, 0);
            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 154);
            emptySpaceItem1.MaxSize = new Size(508, 9);
            emptySpaceItem1.MinSize = new Size(508, 9);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(535, 9);
            emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // layoutControlItem4
            layoutControlItem4.AllowHotTrack = false;
            layoutControlItem4.Control = panButtons;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new Point(0, 163);
            layoutControlItem4.MaxSize = new Size(0, 50);
            layoutControlItem4.MinSize = new Size(110, 50);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem4.Size = new Size(535, 50);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // emptySpaceItem7
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            emptySpaceItem7.Location = new Point(0, 0);
            emptySpaceItem7.MaxSize = new Size(508, 9);
            emptySpaceItem7.MinSize = new Size(508, 9);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new Size(535, 9);
            emptySpaceItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem7.Text = "emptySpaceItem7";
            emptySpaceItem7.TextSize = new Size(0, 0);
            // frmVorgabeWork
            AcceptButton = btnSave;
            defaultToolTipController1.SetAllowHtmlText(this, DefaultBoolean.Default);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btnCancel;
            ClientSize = new Size(555, 233);
            ControlBox = false;
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmVorgabeWork";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FrmVorgabeWork";
            Activated += new EventHandler(frmVorgabeWork_Activated);
            Load += new EventHandler(frmVorgabeWork_Load);
            ((ISupportInitialize)inpKennung.Properties).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)inpText.Properties).EndInit();
            ((ISupportInitialize)panBild).EndInit();
            panBild.ResumeLayout(false);
            panBild.PerformLayout();
            ((ISupportInitialize)pic2D3D).EndInit();
            ((ISupportInitialize)picTonformat).EndInit();
            ((ISupportInitialize)picQualitaet).EndInit();
            ((ISupportInitialize)picGenreMedium).EndInit();
            ((ISupportInitialize)picFSK).EndInit();
            ((ISupportInitialize)btnDelete.Properties).EndInit();
            ((ISupportInitialize)btnAdd.Properties).EndInit();
            ((ISupportInitialize)picBewertung).EndInit();
            ((ISupportInitialize)picFlag).EndInit();
            ((ISupportInitialize)panButtons).EndInit();
            panButtons.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)lcText).EndInit();
            ((ISupportInitialize)lcBild).EndInit();
            ((ISupportInitialize)lcKennung).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem7).EndInit();
            ResumeLayout(false);
        }
    }
}
