// Stand-in for DevExpress.LookAndFeel, DevExpress.Skins and DevExpress.UserSkins (skin name bookkeeping only).
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        static UserLookAndFeel defaultLookAndFeel;
        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel());

        readonly UserLookAndFeel parent;
        string skinName;
        EventHandler styleChanged;

        UserLookAndFeel() { }
        public UserLookAndFeel(object owner) { parent = Default; }

        // Without an own skin a control's look and feel follows Default, as do its StyleChanged subscribers.
        bool useDefaultLookAndFeel = true;
        bool Follows => parent != null && useDefaultLookAndFeel;

        public string SkinName
        {
            get => Follows ? parent.SkinName : skinName ?? "DevExpress Style";
            set
            {
                if (parent != null) useDefaultLookAndFeel = false;
                if (skinName == value) return;
                skinName = value;
                styleChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public void SetSkinStyle(string skinName) { SkinName = skinName; }

        public event EventHandler StyleChanged
        {
            add { if (Follows) parent.StyleChanged += value; else styleChanged += value; }
            remove { if (Follows) parent.StyleChanged -= value; else styleChanged -= value; }
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Empty here; in DevExpress this turns on skinned form title bars and borders.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Empty here; DevExpress registers its bonus skins so they can be selected.
        /// </summary>
        public static void Register() { }
    }
}
