/*
 * Start screen shown by SplashScreenManager while FormMain starts (Program.Main); FormTabView
 * closes it once the film table is visible. It shows the program name, version and copyright.
 */
namespace Videola
{
    public partial class FormSplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public FormSplashScreen()
        {
            InitializeComponent();
            labVersion.Text = string.Format("{0}   Version: {1}.{2}.{3}{4}   Build: {5} ({6})", Consts.SZ_APP_NAME,
                VersionInformationen.RMJ, VersionInformationen.RMM, VersionInformationen.RUP, VersionInformationen.RMU,
                VersionInformationen.BUILD, VersionInformationen.VER_DATUM);
            labCopyright.Text = string.Format("Copyright © {0} calviTec", VersionInformationen.COPY_RIGHT);
        }
    }
}
