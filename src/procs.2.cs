/*
 * Shared static helpers that forms call directly for date conversion, logging and user feedback.
 * Status and record-count calls reach the main window only through a form's MdiParent, so they act
 * only on MDI children of frmMain. The protocol and error logs each append one timestamped line
 * per call to a file in the current working directory. The message helpers show modal DevExpress
 * boxes titled "Videola!".
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml.XPath; 
using System.Xml.Schema; 
using Devart.Data.Universal;

namespace Videola
{
    class procs
    {

        /// <summary>
        /// The private constructor stops instances, since every member is static.
        /// </summary>
        private procs() { }

        public static DateTime GetDate(string szDate, string szCulture, string szDateFormat)
        {
            System.Globalization.DateTimeFormatInfo dfArt = new System.Globalization.CultureInfo(szCulture).DateTimeFormat;

            // The layout is fixed: day at characters 0-1, month at 3-4, year at 6-9, with any
            // separator. For example, "24.12.2015" gives day 24, month 12 and year 2015. An input
            // shorter than ten characters throws ArgumentOutOfRangeException.
            string szTag = szDate.Substring(0, 2);
            string szMonat = szDate.Substring(3, 2);
            string szJahr = szDate.Substring(6, 4);

            // For de-DE the parts become "24.12.2015". Every other culture gets "2015/12/24" and
            // is parsed with that culture's format.
            if (szCulture == "de-DE")
                return Convert.ToDateTime(String.Format("{0}.{1}.{2}", szTag, szMonat, szJahr), dfArt);
            else
                return Convert.ToDateTime(String.Format("{0}/{1}/{2}", szJahr, szMonat, szTag), dfArt);
        }

        public static bool _ir(int iVl)
        {	// Ganze Zahlen
            // Only strictly positive values give true, so zero and negatives give false.
            return (iVl > 0);
        }

        public static string IsNull(string szWert)
        {
            try
            {
                // Only the literal text "<null>" becomes empty. A real null reference compares
                // unequal and is returned as null.
                return (szWert == "<null>" ? "" : szWert);
            }
            catch
            {
                return "";
            }
        }

        public static void VideolaRestart(UniConnection db)
        {
            // The connection is closed before the restart so the database is not left open by the
            // ending process.
            db.Close();
            Application.Restart();
        }

        public static void ShowStatus(string s, Form frm)
        {
            frmMain f = (frm.MdiParent as frmMain);
            // Forms not hosted as MDI children of frmMain are silently ignored.
            if (f != null)
            {
                f.StatusBarCaption = s;
            }
        }

        public static void ShowNewSaetze(string s, frmMain frm)
        {
            frm.DbSaetzeCaption = s;
        }

        public static void ShowDbSaetze(string s, Form frm)
        {
            frmMain f = (frm.MdiParent as frmMain);
            if (f != null)
            {
                f.DbSaetzeCaption = s;
            }
        }

        public static long GetTotalRec(Form frm)
        {
            frmMain f = (frm.MdiParent as frmMain);
            if (f != null)
            {
                return f.TotalRec;
            }
            // Reports zero when there is no frmMain parent.
            return 0;
        }


        public static void WriteProtokol(string szText)
        {
            // The file goes in the current working directory, which may differ from the
            // executable's folder. It is created on first use, and each line ends with the current
            // time.
            string szLogdatei = string.Format("{0}\\VIDEOLA.PRT", Directory.GetCurrentDirectory());
            if (File.Exists(szLogdatei))
                using (StreamWriter w = File.AppendText(szLogdatei))
                {
                    w.WriteLine("{0} {1}", szText, DateTime.Now);
                    w.Close();
                }
            else
                using (StreamWriter w = File.CreateText(szLogdatei))
                {
                    w.WriteLine("{0} {1}", szText, DateTime.Now);
                    w.Close();
                }
        }

        public static void WriteErrorLog(UniException ex)
        {

            // Each part is written as its own entry with its own timestamp. The trailing newline
            // plus WriteLine leaves a blank line between entries.
            WriteLogDatei(string.Format("{0}\n", ex.Message));
            WriteLogDatei(string.Format("Source: {0}\n", ex.Source));
            WriteLogDatei(string.Format("Fehler-Methode: {0}\n", ex.TargetSite));
            WriteLogDatei(string.Format("Stacktrace: {0}\n", ex.StackTrace));
        }

        public static void WriteErrorLog(Exception ex)
        {
            // Only the message is kept, without source or stack trace.
            WriteLogDatei(string.Format("{0}", ex.Message));
        }

        public static void WriteErrorLog(string szMessage)
        {
            WriteLogDatei(szMessage);
        }

        public static void WriteLogDatei(string szText)
        {

            // Same append-or-create pattern as the protocol file, but the target is videola.log.
            string szLogdatei = string.Format("{0}\\{1}", Directory.GetCurrentDirectory(), "videola.log");
            if (File.Exists(szLogdatei))
                using (StreamWriter w = File.AppendText(szLogdatei))
                {
                    w.WriteLine("{0} {1}", szText, DateTime.Now);
                    w.Close();
                }
            else
                using (StreamWriter w = File.CreateText(szLogdatei))
                {
                    w.WriteLine("{0} {1}", szText, DateTime.Now);
                    w.Close();
                }
        }

        public static bool DbExist(string szDateiName)
        {
            return File.Exists(szDateiName); ;
        }

        public static bool DateiKopieren(string szVon, string szNach)
        {
            try
            {
                // An existing target is overwritten. Any failure, such as a missing source or a
                // locked target, returns false and the exception details are lost.
                File.Copy(szVon, szNach, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsInt64(string s)
        {
            try
            {
                // Parsing is the test: null, non-numeric text and values beyond the long range,
                // such as "9223372036854775808", all throw and give false.
                Int64.Parse(s);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static void WaitCursor(bool bCursor)
        {
            // Cursor.Current changes the cursor only until the application next processes
            // messages.
            Cursor.Current = bCursor ? Cursors.WaitCursor : Cursors.Arrow;
        }
        
        public static void ShowMessageBox(string szMessage)
        {
            frmMessageBox dlg = new frmMessageBox(szMessage);            
            // The call blocks until the dialog is closed.
            dlg.ShowDialog();
        }

        public static void ShowFehlerMessage(string szFehler)
        {
            // This is set before each box so it follows the application's DevExpress
            // look-and-feel.
            DevExpress.XtraEditors.XtraMessageBox.AllowCustomLookAndFeel = true;
            DevExpress.XtraEditors.XtraMessageBox.Show(szFehler, "Videola!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult AktionsMessage(string szMessage, MessageBoxButtons buttons)
        {
            DevExpress.XtraEditors.XtraMessageBox.AllowCustomLookAndFeel = true;
            return DevExpress.XtraEditors.XtraMessageBox.Show(szMessage, "Videola!", buttons, MessageBoxIcon.Question);
        }

        public static string NoZeroString(string szString)
        {
            // The text is cut at the first NUL: "abc\0def" gives "abc" and "\0x" gives "".
            int k = szString.IndexOf('\0');            
            if (k < 0)
                return szString;
            return szString.Substring(0, k);
        }

        // Datumfuktion für SQLite-Update/Insert
        public static string SqLiteDate(DateTime datum)
        {
            // The output is always yyyy-MM-dd, whatever the culture, and the time is dropped. For
            // example, 5 March 2016 gives "2016-03-05".
            return (datum.Year.ToString("0000") + "-" + datum.Month.ToString("00") + "-" + datum.Day.ToString("00"));
        }
    }
}
