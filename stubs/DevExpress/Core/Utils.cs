// Stand-in for DevExpress.Utils (appearance, tooltips, shared enums) on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, False, True }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public Trimming Trimming { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public event EventHandler Changed;
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; Changed?.Invoke(this, EventArgs.Empty); } }
        Image image;
        /// <summary>
        /// Setting BorderColor neither turns on Options.UseBorderColor nor raises Changed here,
        /// unlike the other colors in this class and unlike DevExpress, where setting it sets the
        /// flag.
        /// </summary>
        public Color BorderColor { get; set; } = Color.Empty;
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get => image; set { image = value; Options.UseImage = value != null; Changed?.Invoke(this, EventArgs.Empty); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public abstract class BaseToolTipItem { }

    public class ToolTipItemImageOptions { public Image Image { get; set; } }

    public class ToolTipItem : BaseToolTipItem
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public int LeftIndent { get; set; }
        public string Text { get; set; } = "";
    }

    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem> { }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var it in Items)
                if (it is ToolTipItem ti && !string.IsNullOrEmpty(ti.Text)) lines.Add(ti.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point pt) { SelectedControl = control; ControlMousePosition = pt; }
        public Point ControlMousePosition { get; }
        public object SelectedControl { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public int AutoPopDelay { get; set; } = 5000;
        /// <summary>
        /// KeepWhileHovered, Rounded and ShowBeak are stored only; the plain WinForms ToolTip is
        /// shown the same way for every value, whereas DevExpress changes the hint's behavior and
        /// shape.
        /// </summary>
        public bool KeepWhileHovered { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        // Default controller shows plain WinForms tooltips for editors that have a ToolTip/SuperTip text.
        static ToolTipController defaultController;
        public static ToolTipController DefaultController => defaultController ?? (defaultController = new ToolTipController());
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        public void SetToolTip(Control control, string text) { if (control != null) tip.SetToolTip(control, text ?? ""); }

        // Controls given to the controller (a grid's ToolTipController) and their children (the grid's hosted view) ask
        // GetActiveObjectInfo when the mouse rests on them; the position is in the given control's client coordinates.
        readonly HashSet<Control> watched = new HashSet<Control>();
        System.Windows.Forms.Timer hover;
        Control hoverOwner, hoverAt;
        Point hoverPoint;
        string shown;

        internal void AddControl(Control owner)
        {
            Watch(owner, owner);
            foreach (Control c in owner.Controls) Watch(owner, c);
            owner.ControlAdded += (s, e) => Watch(owner, e.Control);
        }

        void Watch(Control owner, Control c)
        {
            if (!watched.Add(c)) return;
            if (hover == null) { hover = new System.Windows.Forms.Timer { Interval = 500 }; hover.Tick += (s, e) => { hover.Stop(); ShowHint(hoverOwner, hoverAt, hoverPoint); }; }
            c.MouseMove += (s, e) => { if (c == hoverAt && e.Location == hoverPoint) return; hoverOwner = owner; hoverAt = c; hoverPoint = e.Location; hover.Stop(); hover.Start(); };
            c.MouseLeave += (s, e) => { hover.Stop(); tip.Hide(c); shown = null; };
        }

        // Raises GetActiveObjectInfo for point pt of control at (owner or one of its children) and shows e.Info's text.
        internal void ShowHint(Control owner, Control at, Point pt)
        {
            if (owner.IsDisposed || at.IsDisposed) return;
            var p = pt;
            for (var c = at; c != owner && c != null; c = c.Parent) p.Offset(c.Left, c.Top);
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(owner, p);
            GetActiveObjectInfo?.Invoke(this, e);
            string text = e.Info?.Text;
            if (text == shown) return;
            shown = text;
            if (string.IsNullOrEmpty(text)) tip.Hide(at); else tip.Show(text, at, pt.X + 12, pt.Y + 20, AutoPopDelay);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { hover?.Dispose(); tip.Dispose(); }
            base.Dispose(disposing);
        }
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) { container?.Add(this); }
        public ToolTipController DefaultController => ToolTipController.DefaultController;
        /// <summary>
        /// Does nothing here; DevExpress's version turns HTML formatting in the control's tooltips
        /// on or off.
        /// </summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
    }
}

namespace DevExpress.Utils.Extensions
{
    public static class ControlExtensionsPlaceholder { }
}
