// Stand-in for DevExpress.XtraEditors shared enums, option objects and global settings.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum FindPanelBehavior { Default, Search, Filter }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, None, Top, Bottom, Center, Left, Right }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze, StretchHorizontal, StretchVertical }
    public enum WaitAnimationOptions { Default, Panel, Indicator }

    public interface ITileControl
    {
        object ViewInfo { get; }
    }

    public class TextEditAdvancedModeOptions
    {
        public string Label { get; set; } = "";
        public DefaultBoolean UseDirectXPaint { get; set; }
    }

    public class FormIconOptions
    {
        readonly Form owner;
        internal FormIconOptions(Form owner) { this.owner = owner; }
        public Icon Icon { get => owner.Icon; set => owner.Icon = value; }
        public bool ShowIcon { get => owner.ShowIcon; set => owner.ShowIcon = value; }
    }

    public class SimpleButtonImageOptions
    {
        readonly ButtonBase owner;
        internal SimpleButtonImageOptions(ButtonBase owner) { this.owner = owner; }
        public Image Image { get => owner.Image; set => owner.Image = value; }
    }

    public static class WindowsFormsSettings
    {
        public static DefaultBoolean AllowRoundedWindowCorners { get; set; }
        public static DefaultBoolean UseAdvancedTextEdit { get; set; }
        /// <summary>
        /// ForceDirectXPaint does nothing in this stub, unlike DevExpress, where it turns on
        /// DirectX rendering for the application's controls.
        /// </summary>
        public static void ForceDirectXPaint() { }
    }
}
