/*
 * Shows, relabels and closes a single DevExpress wait form of type FormWaitForm. StartWaitInfo
 * must run first, because caption and text are set through SplashScreenManager.Default, and
 * StopWaitInfo closes the form again.
 */
using DevExpress.XtraSplashScreen;
using System;

namespace Videola
{
    class Waitinfo
    {
        private Waitinfo()
        {
        }

        public static void StartWaitInfo(string szCaption, string szWaitText)
        {
            try
            {
                SplashScreenManager.ShowForm(typeof(FormWaitForm));
                SplashScreenManager.Default.SetWaitFormCaption(szCaption);
                SetWaitText(szWaitText);
            }
            catch (Exception e)
            {
                // A failure to show or label the form is only logged, so the long task goes on
                // without a wait dialog.
                Procs.WriteErrorLog(e);
            }
        }

        public static void StopWaitInfo()
        {
            SplashScreenManager.CloseForm();
        }

        public static void SetWaitText(string szWaitText)
        {
            SplashScreenManager.Default.SetWaitFormDescription(szWaitText);
        }
    }
}
