/*
 * Static helpers shared by the forms and table classes: date parsing and formatting, two text logs
 * in the working directory, cursor and message-box handling, and forwarding status text to the
 * FormMain that is the MDI parent of a given form. The helpers keep no state of their own. The
 * FormMain helpers do nothing, or return 0, when the form has no such parent.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using Devart.Data.Universal;
using System.IO;
using System.Reflection.Emit;

namespace Videola {
    /// <summary>
    /// Procedures class
    /// </summary>
    class Procs {
        private Procs() {
        }

        /// <summary>
        /// Takes the day from characters 0-1, the month from 3-4 and the year from 6-9 for every
        /// culture, so the input must be dd?MM?yyyy with any separators. For de-DE it rebuilds
        /// "dd.MM.yyyy"; other cultures get "yyyy/MM/dd", so "05.03.2021" with en-US parses as 5
        /// March 2021. Shorter strings throw ArgumentOutOfRangeException, and an unknown culture
        /// name throws CultureNotFoundException.
        /// </summary>
        public static DateTime GetDate(string szDate, string szCulture, string szDateFormat) {
            //**************************************************
            //* Input  : Datum, die Datenbank Culture, das Datenbank Format
            //* Output : datetime
            //**************************************************
            string szTag, szMonat, szJahr;
            DateTimeFormatInfo dtFormat = new CultureInfo(szCulture).DateTimeFormat;

            switch(szCulture) {
                case "de-DE":
                    szTag = szDate.Substring(0, 2);
                    szMonat = szDate.Substring(3, 2);
                    szJahr = szDate.Substring(6, 4);
                    return Convert.ToDateTime(szTag + "." + szMonat + "." + szJahr, dtFormat);

                default: // en
                    szTag = szDate.Substring(0, 2);
                    szMonat = szDate.Substring(3, 2);
                    szJahr = szDate.Substring(6, 4);
                    return Convert.ToDateTime(szJahr + "/" + szMonat + "/" + szTag, dtFormat);
            }
        }

        /// <summary>
        /// Returns true only for values above zero; zero and negative values give false.
        /// </summary>
        public static bool _ir(int iVl) {
            if(iVl > 0) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps the literal text "&lt;null&gt;" to an empty string and passes every other value
        /// through unchanged, null included.
        /// </summary>
        public static string IsNull(string szWert) {
            try {
                if(szWert == "<null>") {
                    return "";
                }
                return szWert;
            } catch {
                return "";
            }
        }

        /// <summary>
        /// The connection is closed before Application.Restart shuts the program down and starts a
        /// new instance.
        /// </summary>
        public static void VideolaRestart(UniConnection dataBase) {
            dataBase.Close();
            Application.Restart();
        }

        public static void ShowStatus(string s, Form frm) {
            // The pattern match covers both a missing parent and a parent of another type; in
            // either case the text is dropped.
            if(frm.MdiParent is FormMain formMain) {
                formMain.StatusBarCaption = s;
            }
        }

        /// <summary>
        /// Unlike the other helpers, this one takes FormMain directly, so a null frm throws.
        /// </summary>
        public static void ShowNewSaetze(string s, FormMain frm) {
            frm.DbSaetzeCaption = s;
        }

        public static void ShowDbSaetze(string s, Form frm) {
            if(frm.MdiParent is FormMain formMain) {
                formMain.DbSaetzeCaption = s;
            }
        }

        public static long GetTotalRec(Form frm) {
            if(frm.MdiParent is FormMain formMain) {
                return formMain.TotalRec;
            }
            return 0;
        }

        public static void SetAktuellerIndex(string szAktuellerIndex, Form frm) {
            if(frm.MdiParent is FormMain formMain) {
                formMain.AktuellerIndex = szAktuellerIndex;
            }
        }

        /// <summary>
        /// Writes to VIDEOLA.PRT in the current working directory, which may differ from the
        /// program folder. Each line is the text followed by the local time in the current
        /// culture's format.
        /// </summary>
        public static void WriteProtokol(string szText) {
            string szPathFileName;
            // Pfad und Dateinamen holen
            szPathFileName = Directory.GetCurrentDirectory() + "\\VIDEOLA.PRT";
            if(File.Exists(szPathFileName)) {
                using(StreamWriter outputFile = File.AppendText(szPathFileName)) {
                    outputFile.WriteLine("{0} {1}", szText, DateTime.Now);
                    outputFile.Close();
                }

            } else {
                using(StreamWriter outputFile = File.CreateText(szPathFileName)) {
                    outputFile.WriteLine("{0} {1}", szText, DateTime.Now);
                    outputFile.Close();
                }
            }

        }

        /// <summary>
        /// Writes four entries, each with its own timestamp; the embedded "\n" puts each timestamp
        /// on the line after its text. The overload is chosen by static type, so a UniException
        /// caught as Exception goes to the message-only overload.
        /// </summary>
        public static void WriteErrorLog(UniException ex) {
            //************************************************************************
            //* Zweck: Ereignisse in eine Logdatei schreiben
            //************************************************************************

            WriteLogDatei(ex.Message + "\n");
            WriteLogDatei("Source: " + ex.Source + "\n");
            WriteLogDatei(string.Format("Fehler-Methode: {0}\n", ex.TargetSite));
            WriteLogDatei("Stacktrace: " + ex.StackTrace + "\n");
        }

        public static void WriteErrorLog(Exception ex) {
            //************************************************************************
            //* Zweck: Ereignisse in eine Logdatei schreiben
            //************************************************************************
            WriteLogDatei(ex.Message);
        }

        public static void WriteErrorLog(string szMessage) {
            //************************************************************************
            //* Zweck: Ereignisse in eine Logdatei schreiben
            //************************************************************************
            WriteLogDatei(szMessage);
        }

        /// <summary>
        /// Shared sink for all WriteErrorLog overloads, appending to videola.log in the current
        /// working directory; file errors propagate to the caller.
        /// </summary>
        public static void WriteLogDatei(string szText) {
            string szPathFileName;

            // Pfad und Dateiname holen
            szPathFileName = Directory.GetCurrentDirectory() + "\\" + Consts.SZ_LOG_DATEI;

            if(File.Exists(szPathFileName)) {
                using(StreamWriter outputFile = File.AppendText(szPathFileName)) {
                    outputFile.WriteLine("{0} {1}", szText, DateTime.Now);
                    outputFile.Close();
                }

            } else {
                using(StreamWriter outputFile = File.CreateText(szPathFileName)) {
                    outputFile.WriteLine("{0} {1}", szText, DateTime.Now);
                    outputFile.Close();
                }
            }
        }

        public static bool DbExist(string szDateiName) {
            return File.Exists(szDateiName);
        }

        /// <summary>
        /// Overwrites an existing target; any failure returns false and writes no log entry.
        /// </summary>
        public static bool DateiKopieren(string szVon, string szNach) {
            //*************************************************
            //* Funktion:   Datei kopieren
            //*************************************************
            try {
                File.Copy(szVon, szNach, true);
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Parses with the current culture. Null, empty, non-numeric and out-of-range text such as
        /// "9223372036854775808" all give false.
        /// </summary>
        public static bool IsInt64(string s) {
            try {
                long.Parse(s);
            } catch {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passing false sets the arrow, not the control's default cursor.
        /// </summary>
        public static void WaitCursor(bool bCursor) {
            if(bCursor) {
                Cursor.Current = Cursors.WaitCursor;
            } else {
                Cursor.Current = Cursors.Arrow;
            }
        }

        public static void ShowMessageBox(string szMessage) {
            FormMessageBox frmMessage = new FormMessageBox(szMessage);
            frmMessage.ShowDialog();
        }

        /// <summary>
        /// Sets a global XtraMessageBox switch on every call, then shows the text modally with an
        /// OK button.
        /// </summary>
        public static void ShowFehlerMessage(string szFehler) {
            DevExpress.XtraEditors.XtraMessageBox.AllowCustomLookAndFeel = true;
            _ = DevExpress.XtraEditors.XtraMessageBox.Show(szFehler, "Videola!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult AktionsMessage(string szMessage, MessageBoxButtons buttons) {
            DevExpress.XtraEditors.XtraMessageBox.AllowCustomLookAndFeel = true;
            return DevExpress.XtraEditors.XtraMessageBox.Show(szMessage, "Videola!", buttons, MessageBoxIcon.Question);
        }

        /// <summary>
        /// The string must contain a NUL character; the result is everything before the first one,
        /// so "abc\0\0" gives "abc". With no NUL, Substring(0, -1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string NoZeroString(string szString) {
            //***********************************************
            //* Entfernt ein jeden String if(Chr(0)
            //***********************************************
            int iPos = szString.IndexOf('\x0000');
            return szString.Substring(0, iPos);
        }

        /// <summary>
        /// Builds zero-padded yyyy-MM-dd text with invariant digits, so 5 March 2021 becomes
        /// "2021-03-05", and such strings sort in date order.
        /// </summary>
        public static string SqLiteDate(DateTime datum) {
            return datum.Year.ToString("0000", CultureInfo.InvariantCulture) + "-" + datum.Month.ToString("00", CultureInfo.InvariantCulture) + "-" + datum.Day.ToString("00", CultureInfo.InvariantCulture);
        }

    }
}
