/*
 * Sets German culture, registers and applies the saved DevExpress skin, shows a splash screen and
 * then runs the main form. CustomSkinHelper applies the skin before any form is created so every
 * window paints with it, and RecordStatistik pairs a count with a label.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Videola
{
    static class Program
    {
        //	Der Haupteinstiegspunkt für die Anwendung.
        [STAThread]
        static void Main()
        {
            WindowsFormsSettings.AllowRoundedWindowCorners = DefaultBoolean.True;
            // Dates and numbers use German-Germany formats, while UI resources resolve through the
            // neutral German culture.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
            // Bonus skins are registered before the saved skin is applied, so a stored bonus-skin
            // name can be resolved.
            BonusSkins.Register();
            Application.SetCompatibleTextRenderingDefault(false);
            CustomSkinHelper.ApplyCustomSkin();
            SkinManager.EnableFormSkins();
            SplashScreenManager.ShowForm(typeof(FormSplashScreen), true, false);
            WindowsFormsSettings.ForceDirectXPaint();
            try
            {
                // Only exceptions from building or running the main form reach this handler.
                Application.Run(new FormMain());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Starten von Videola");
                Procs.WriteErrorLog(ex);
            }
        }
    }

    public static class CustomSkinHelper
    {
        public static void ApplyCustomSkin()
        {
            string szSkinName = WindowsRegistry.GetRegistry("Anzeige", "Skin", "Dark Side");
            Application.EnableVisualStyles();
            UserLookAndFeel.Default.SetSkinStyle(szSkinName);
            SkinManager.EnableFormSkins();
        }
    }

    class RecordStatistik
    {
        public RecordStatistik(Int64 lCount, string szText)
        {
            this.F_COUNT = lCount;
            this.F_TEXT = szText;
        }

        public Int64 F_COUNT { get; set; }
        public string F_TEXT { get; set; }
    }

}
