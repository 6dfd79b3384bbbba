/*
 * Registers the custom DevExpress skin held in the assembly that contains magiXXfactory and makes
 * it the default look. ApplyCustomSkin sets process-wide defaults for forms and splash screens.
 */
using System.Windows.Forms;
using System.Reflection;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraSplashScreen;

namespace Videola
{
  public static class customSkinHelper
  {
    /// <summary>
    /// The skins are located through the assembly that contains this type.
    /// </summary>
    static Assembly DesignAssembly
    {
      get
      {
            //name of custom skins namespace
            return typeof(DevExpress.UserSkins.magiXXfactory).Assembly;
      }
    }

    public static void ApplyCustomSkin()
    {

      Application.EnableVisualStyles(); //required for some non-DevExpress controls

      SkinManager.Default.RegisterAssembly(DesignAssembly); //registers user paint styles
      // This name must match a skin registered from that assembly on the line above.
      UserLookAndFeel.Default.SetSkinStyle("magiXXfactory");

      //Forms should be color customized
      SkinManager.EnableFormSkins();
      // Splash screens are registered separately, so the custom skin also applies to them.
      SplashScreenManager.RegisterUserSkins(DesignAssembly);
    }

  }
}
