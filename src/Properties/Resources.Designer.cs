// Strongly typed access to Properties/Resources.resx (texts and placeholder images).
namespace Videola.Properties {
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Texts and images of the program. The images are blank placeholders (ResXFileRef to the PNG
    /// files in this folder); FormReports also reads Report_n, Report{n}_MAX_SF and
    /// Report{n}_Sort_{i} by name through the ResourceManager.
    /// </summary>
    internal class Resources {
        private static ResourceManager resourceMan;

        internal Resources() {
        }

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Videola.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static string GetString(string szName) {
            return ResourceManager.GetString(szName, Culture);
        }

        private static Bitmap GetBitmap(string szName) {
            return (Bitmap)ResourceManager.GetObject(szName, Culture);
        }

        internal static string ACT_CHECKUPDATE => GetString("ACT_CHECKUPDATE");
        internal static string ACT_DELETEFILM => GetString("ACT_DELETEFILM");
        internal static string ACT_DELETEREC => GetString("ACT_DELETEREC");
        internal static string ACT_RESETOPTIONS => GetString("ACT_RESETOPTIONS");
        internal static string ACT_SAVEBEFORECLOSE => GetString("ACT_SAVEBEFORECLOSE");
        internal static string ACT_SAVECHANGES => GetString("ACT_SAVECHANGES");
        internal static string ANZAHL_FILME => GetString("ANZAHL_FILME");
        internal static string Change_KS => GetString("Change_KS");
        internal static string ERR_DBBACKUP => GetString("ERR_DBBACKUP");
        internal static string ERR_DBBACKUPOK => GetString("ERR_DBBACKUPOK");
        internal static string ERR_DBOPEN => GetString("ERR_DBOPEN");
        internal static string ERR_DELETE_FILM_OK => GetString("ERR_DELETE_FILM_OK");
        internal static string ERR_DELFILMOK => GetString("ERR_DELFILMOK");
        internal static string ERR_DELFIRSTREC => GetString("ERR_DELFIRSTREC");
        internal static string ERR_FIRSTREC => GetString("ERR_FIRSTREC");
        internal static string ERR_HELP => GetString("ERR_HELP");
        internal static string ERR_INSERT_FILM_OK => GetString("ERR_INSERT_FILM_OK");
        internal static string ERR_LAGERORTMISSING => GetString("ERR_LAGERORTMISSING");
        internal static string ERR_LASTREC => GetString("ERR_LASTREC");
        internal static string ERR_NOFILM => GetString("ERR_NOFILM");
        internal static string ERR_NORECFOUND => GetString("ERR_NORECFOUND");
        internal static string ERR_NORECINDB => GetString("ERR_NORECINDB");
        internal static string ERR_NOSEARCHTERM => GetString("ERR_NOSEARCHTERM");
        internal static string ERR_NOWEBFOUND => GetString("ERR_NOWEBFOUND");
        internal static string ERR_OPENDBLOAD => GetString("ERR_OPENDBLOAD");
        internal static string ERR_PASSWORDNEED => GetString("ERR_PASSWORDNEED");
        internal static string ERR_PASSWORDNOK => GetString("ERR_PASSWORDNOK");
        internal static string ERR_SAVEFILM => GetString("ERR_SAVEFILM");
        internal static string ERR_SAVEFILMNOK => GetString("ERR_SAVEFILMNOK");
        internal static string ERR_SAVEGRID => GetString("ERR_SAVEGRID");
        internal static string ERR_SAVEOPT => GetString("ERR_SAVEOPT");
        internal static string ERR_SAVEVORGABE => GetString("ERR_SAVEVORGABE");
        internal static string ERR_TABLEOPEN => GetString("ERR_TABLEOPEN");
        internal static string ERR_UNDEFINED => GetString("ERR_UNDEFINED");
        internal static string ERR_UPDATE_FILM_OK => GetString("ERR_UPDATE_FILM_OK");
        internal static string ERR_WEB => GetString("ERR_WEB");
        internal static string ERR_WEBSAVENOK => GetString("ERR_WEBSAVENOK");
        internal static string ERR_WEBSAVEOK => GetString("ERR_WEBSAVEOK");
        internal static string ERR_WRONGDBFORMAT1 => GetString("ERR_WRONGDBFORMAT1");
        internal static string ERR_WRONGDBFORMAT2 => GetString("ERR_WRONGDBFORMAT2");
        internal static string ERR_WRONGDBFORMAT3 => GetString("ERR_WRONGDBFORMAT3");
        internal static string FALSE => GetString("FALSE");
        internal static string Info_25_x_25_Pixel => GetString("Info_25_x_25_Pixel");
        internal static string Info_30_x_20_Pixel => GetString("Info_30_x_20_Pixel");
        internal static string Info_40_x_32_Pixel => GetString("Info_40_x_32_Pixel");
        internal static string Info_40_x_40_Pixel => GetString("Info_40_x_40_Pixel");
        internal static string Info_44_x_40_Pixel => GetString("Info_44_x_40_Pixel");
        internal static string Info_52_x_22_Pixel => GetString("Info_52_x_22_Pixel");
        internal static string Info_74_x_75_Pixel => GetString("Info_74_x_75_Pixel");
        internal static string Info_CreateReport => GetString("Info_CreateReport");
        internal static string Info_DatabaseFilter => GetString("Info_DatabaseFilter");
        internal static string Info_Fenstertitel => GetString("Info_Fenstertitel");
        internal static string Info_Filter => GetString("Info_Filter");
        internal static string Info_GaphicFilter => GetString("Info_GaphicFilter");
        internal static string Info_HELP_FILE => GetString("Info_HELP_FILE");
        internal static string INFO_KEINE => GetString("INFO_KEINE");
        internal static string Info_Load_Internet => GetString("Info_Load_Internet");
        internal static string Info_MovieFilter => GetString("Info_MovieFilter");
        internal static string Info_MovieLoad => GetString("Info_MovieLoad");
        internal static string Info_NoFilter => GetString("Info_NoFilter");
        internal static string Info_NoMovieLoad => GetString("Info_NoMovieLoad");
        internal static string INFO_NR => GetString("INFO_NR");
        internal static string Info_Optimale_Aufloesung => GetString("Info_Optimale_Aufloesung");
        internal static string INFO_ULS => GetString("INFO_ULS");
        internal static string KEY_FALSCH => GetString("KEY_FALSCH");
        internal static string KEYS_NOT_MATCH => GetString("KEYS_NOT_MATCH");
        internal static string NO_DATABASE => GetString("NO_DATABASE");
        internal static string Opt_labKS_ChgNT => GetString("Opt_labKS_ChgNT");
        internal static string Opt_labKS_Off => GetString("Opt_labKS_Off");
        internal static string Opt_labKS_OffNT => GetString("Opt_labKS_OffNT");
        internal static string Opt_labKS_On => GetString("Opt_labKS_On");
        internal static string Opt_labKS_OnNT => GetString("Opt_labKS_OnNT");
        internal static string Opt_StandardHeader => GetString("Opt_StandardHeader");
        internal static string Reports_btnReport_D_Caption => GetString("Reports_btnReport_D_Caption");
        internal static string Reports_btnReport_D_Hint => GetString("Reports_btnReport_D_Hint");
        internal static string Reports_btnReport_V_Caption => GetString("Reports_btnReport_V_Caption");
        internal static string Reports_btnReport_V_Hint => GetString("Reports_btnReport_V_Hint");
        internal static string TEXT_COPYRIGHT => GetString("TEXT_COPYRIGHT");
        internal static string TITLE_UNGUELTIGER_SCHLUESSEL => GetString("TITLE_UNGUELTIGER_SCHLUESSEL");
        internal static string TRUE => GetString("TRUE");
        internal static string UNGUELTIGER_SCHLUESSEL => GetString("UNGUELTIGER_SCHLUESSEL");
        internal static string VorWerte_Col_Alter => GetString("VorWerte_Col_Alter");
        internal static string VorWerte_Col_Flagge => GetString("VorWerte_Col_Flagge");
        internal static string VorWerte_Col_Index => GetString("VorWerte_Col_Index");
        internal static string VorWerte_Col_Kennung => GetString("VorWerte_Col_Kennung");
        internal static string VorWerte_Col_Smileys => GetString("VorWerte_Col_Smileys");
        internal static string VorWerte_Col_Symbol => GetString("VorWerte_Col_Symbol");
        internal static string VorWerte_Col_Text => GetString("VorWerte_Col_Text");
        internal static string VorWork_2D3D_Caption => GetString("VorWork_2D3D_Caption");
        internal static string VorWork_2D3D_Hint => GetString("VorWork_2D3D_Hint");
        internal static string VorWork_Aufloesung_Caption => GetString("VorWork_Aufloesung_Caption");
        internal static string VorWork_Aufloesung_Hint => GetString("VorWork_Aufloesung_Hint");
        internal static string VorWork_Bewertung_Caption => GetString("VorWork_Bewertung_Caption");
        internal static string VorWork_Bewertung_Hint => GetString("VorWork_Bewertung_Hint");
        internal static string VorWork_FSK_Caption => GetString("VorWork_FSK_Caption");
        internal static string VorWork_FSK_Hint => GetString("VorWork_FSK_Hint");
        internal static string VorWork_Genre_Caption => GetString("VorWork_Genre_Caption");
        internal static string VorWork_Genre_Hint => GetString("VorWork_Genre_Hint");
        internal static string VorWork_inpAlter_Caption => GetString("VorWork_inpAlter_Caption");
        internal static string VorWork_inpAlter_Hint => GetString("VorWork_inpAlter_Hint");
        internal static string VorWork_inpKennung_Caption => GetString("VorWork_inpKennung_Caption");
        internal static string VorWork_inpKennung_Hint => GetString("VorWork_inpKennung_Hint");
        internal static string VorWork_Insert => GetString("VorWork_Insert");
        internal static string VorWork_Land_Caption => GetString("VorWork_Land_Caption");
        internal static string VorWork_Land_Hint => GetString("VorWork_Land_Hint");
        internal static string VorWork_Medium_Caption => GetString("VorWork_Medium_Caption");
        internal static string VorWork_Medium_Hint => GetString("VorWork_Medium_Hint");
        internal static string VorWork_Qualitaet_Caption => GetString("VorWork_Qualitaet_Caption");
        internal static string VorWork_Qualitaet_Hint => GetString("VorWork_Qualitaet_Hint");
        internal static string VorWork_Sprache_Caption => GetString("VorWork_Sprache_Caption");
        internal static string VorWork_Sprache_Hint => GetString("VorWork_Sprache_Hint");
        internal static string VorWork_Subtitle_Caption => GetString("VorWork_Subtitle_Caption");
        internal static string VorWork_Subtitle_Hint => GetString("VorWork_Subtitle_Hint");
        internal static string VorWork_Tonformat_Caption => GetString("VorWork_Tonformat_Caption");
        internal static string VorWork_Update => GetString("VorWork_Update");

        internal static Bitmap appicon => GetBitmap("appicon");
        internal static Bitmap bt_load_video => GetBitmap("bt_load_video");
        internal static Bitmap btm_drucker_lrg => GetBitmap("btm_drucker_lrg");
        internal static Bitmap btn_add => GetBitmap("btn_add");
        internal static Bitmap btn_cancel => GetBitmap("btn_cancel");
        internal static Bitmap btn_close => GetBitmap("btn_close");
        internal static Bitmap btn_cover_lrg => GetBitmap("btn_cover_lrg");
        internal static Bitmap btn_db_backup_lrg => GetBitmap("btn_db_backup_lrg");
        internal static Bitmap btn_dbbackup => GetBitmap("btn_dbbackup");
        internal static Bitmap btn_delete => GetBitmap("btn_delete");
        internal static Bitmap btn_duplicate_lrg => GetBitmap("btn_duplicate_lrg");
        internal static Bitmap btn_edit => GetBitmap("btn_edit");
        internal static Bitmap btn_film_vorschlag_lrg => GetBitmap("btn_film_vorschlag_lrg");
        internal static Bitmap btn_globalchange_lrg => GetBitmap("btn_globalchange_lrg");
        internal static Bitmap btn_help => GetBitmap("btn_help");
        internal static Bitmap btn_info => GetBitmap("btn_info");
        internal static Bitmap btn_internet => GetBitmap("btn_internet");
        internal static Bitmap btn_ks_aendern => GetBitmap("btn_ks_aendern");
        internal static Bitmap btn_ks_aktivieren => GetBitmap("btn_ks_aktivieren");
        internal static Bitmap btn_ks_deakt => GetBitmap("btn_ks_deakt");
        internal static Bitmap btn_loaddb => GetBitmap("btn_loaddb");
        internal static Bitmap btn_neu => GetBitmap("btn_neu");
        internal static Bitmap btn_report => GetBitmap("btn_report");
        internal static Bitmap caption_black => GetBitmap("caption_black");
        internal static Bitmap btn_ok => GetBitmap("btn_ok");
        internal static Bitmap btn_play_off => GetBitmap("btn_play_off");
        internal static Bitmap btn_play_on => GetBitmap("btn_play_on");
        internal static Bitmap btn_posterview_32 => GetBitmap("btn_posterview_32");
        internal static Bitmap btn_remove => GetBitmap("btn_remove");
        internal static Bitmap btn_reports_lrg => GetBitmap("btn_reports_lrg");
        internal static Bitmap btn_resetcolsize => GetBitmap("btn_resetcolsize");
        internal static Bitmap btn_save => GetBitmap("btn_save");
        internal static Bitmap btn_showsel_lrg => GetBitmap("btn_showsel_lrg");
        internal static Bitmap btn_standard => GetBitmap("btn_standard");
        internal static Bitmap btn_statistik_lrg => GetBitmap("btn_statistik_lrg");
        internal static Bitmap btn_suchen => GetBitmap("btn_suchen");
        internal static Bitmap btn_unselect_lrg => GetBitmap("btn_unselect_lrg");
        internal static Bitmap btn_vorschau_lrg => GetBitmap("btn_vorschau_lrg");
        internal static Bitmap calvitec => GetBitmap("calvitec");
        internal static Bitmap default_qualitaet => GetBitmap("default_qualitaet");
        internal static Bitmap icon_2d => GetBitmap("icon_2d");
        internal static Bitmap icon_3d => GetBitmap("icon_3d");
        internal static Bitmap icon_null => GetBitmap("icon_null");
        internal static Bitmap nv => GetBitmap("nv");
        internal static Bitmap splash_next => GetBitmap("splash_next");
        internal static Bitmap supertip => GetBitmap("supertip");
    }
}
