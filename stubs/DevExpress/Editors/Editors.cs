// Stand-in for the DevExpress.XtraEditors editors: each BaseEdit wraps one WinForms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        readonly RepositoryItem properties;
        object editValue;
        string toolTip;
        SuperToolTip superTip;
        // True while the editor pushes its own value into the inner control.
        protected bool Syncing;
        protected Control Inner { get; }

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => ApplyProperties();
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.Click += (s, e) => OnClick(e);
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInner() => new Label();
        protected override Size DefaultSize => new Size(100, 20);
        public RepositoryItem Properties => properties;

        /// <summary>
        /// StyleController is only stored and never applied in this stub, whereas DevExpress gives
        /// the editor the appearance and border settings of the assigned style controller.
        /// </summary>
        public object StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; ApplyToolTip(); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; ApplyToolTip(); } }
        void ApplyToolTip()
        {
            string text = !string.IsNullOrEmpty(toolTip) ? toolTip : superTip?.ToString() ?? "";
            // Tooltips always go through ToolTipController.DefaultController, so an assigned
            // ToolTipController is ignored, and a SuperTip shows only as its ToString text;
            // DevExpress uses the assigned controller and draws the super tip with its own layout.
            foreach (Control c in new[] { this, Inner }) ToolTipController.DefaultController.SetToolTip(c, text);
        }

        public event EventHandler EditValueChanged;
        public virtual object EditValue { get => editValue; set => SetEditValue(value, true); }

        // Stores a value; push shows it in the inner control (programmatic set), otherwise it came from the user.
        protected void SetEditValue(object value, bool push)
        {
            bool changed = !Equals(editValue, value);
            editValue = value;
            if (push)
            {
                Syncing = true;
                try { ShowEditValue(); } finally { Syncing = false; }
            }
            if (changed) OnEditValueChanged(EventArgs.Empty);
        }
        protected virtual void ShowEditValue() { }
        protected virtual void OnEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, e); }

        protected static string ValueText(object v) => v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);

        public override string Text
        {
            get => Inner == null ? base.Text : Inner.Text;
            set { if (Inner == null) base.Text = value; else EditValue = value; }
        }
        public new bool Focus() => Inner.Focus();
        public new void Select() => Inner.Select();

        protected virtual void ApplyProperties()
        {
            var app = properties.Appearance;
            if (app.Font != null) Inner.Font = app.Font;
            if (!app.ForeColor.IsEmpty) Inner.ForeColor = app.ForeColor;
            if (!app.BackColor.IsEmpty && app.BackColor.A == 255) Inner.BackColor = app.BackColor;
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyProperties(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Inner.TextChanged += (s, e) =>
            {
                if (!Syncing) OnInnerTextChanged();
                OnTextChanged(e);
            };
        }
        // The user changed the inner control's text.
        protected virtual void OnInnerTextChanged() { SetEditValue(ParseText(Inner.Text), false); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected override Control CreateInner() => new TextBox();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected virtual object ParseText(string text) => text;
        public void Select(int start, int length) { if (Inner is TextBox tb) tb.Select(start, length); }
        protected override void ShowEditValue() { Inner.Text = ValueText(EditValue); }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Inner is TextBox tb)
            {
                var style = (base.Properties as RepositoryItemButtonEdit)?.TextEditStyle ?? TextEditStyles.Standard;
                tb.ReadOnly = Properties.ReadOnly || style != TextEditStyles.Standard;
                tb.PasswordChar = Properties.PasswordChar;
                tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                tb.CharacterCasing = Properties.CharacterCasing;
                tb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            var tb = (TextBox)Inner;
            tb.Multiline = true;
            tb.AcceptsReturn = true;
            tb.ScrollBars = ScrollBars.Vertical;
            tb.WordWrap = true;
            // Mono resets a multiline text box to its last explicitly set height when its handle is made.
            Resize += (s, e) => tb.Height = ClientSize.Height;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Size DefaultSize => new Size(100, 96);
        protected override void ApplyProperties() { base.ApplyProperties(); ((TextBox)Inner).ScrollBars = Properties.ScrollBars; }
    }

    public class ButtonEdit : TextEdit
    {
        Panel buttonPanel;
        EditorButton[] shownButtons = new EditorButton[0];

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        // Editors that draw their own drop-down or spin buttons do not show Properties.Buttons.
        protected virtual bool ShowsEditorButtons => true;

        // Adds a panel of buttons docked at the right edge (used for editor and spin buttons).
        protected Panel AddButtonPanel(int width)
        {
            var panel = new Panel { Dock = DockStyle.Right, Width = width };
            Controls.Add(panel);
            Inner.BringToFront();
            return panel;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var buttons = Properties.Buttons.Where(b => b.Visible).ToArray();
            if (!ShowsEditorButtons || buttons.SequenceEqual(shownButtons)) return;
            shownButtons = buttons;
            if (buttonPanel == null) buttonPanel = AddButtonPanel(0);
            buttonPanel.Controls.Clear();
            int width = 0;
            foreach (var eb in buttons)
            {
                // Every button docks at the right and its Shortcut is never used. DevExpress puts
                // IsLeft buttons at the left edge, presses a button when its shortcut is typed,
                // and draws a glyph for each ButtonPredefines kind, where this stub shows only +,
                // ▾ or ….
                var b = new Button { Text = eb.DisplayText, Dock = DockStyle.Right, Width = eb.Width > 0 ? eb.Width : 22, Enabled = eb.Enabled, Image = eb.ImageOptions.Image, TabStop = false };
                var pressed = eb;
                b.Click += (s, e) => PerformButtonClick(pressed);
                buttonPanel.Controls.Add(b);
                width += b.Width;
            }
            buttonPanel.Width = width;
        }

        void PerformButtonClick(EditorButton button)
        {
            if (!Properties.ReadOnly) Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        int lastIndex = -1;

        public ComboBoxEdit()
        {
            var cb = Combo;
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (Syncing || cb.SelectedIndex < 0) return;
                SetEditValue(ItemToValue(SourceItems[cb.SelectedIndex]), false);
            };
            Properties.Items.Changed += (s, e) => RebuildItems();
        }
        protected override void OnInnerTextChanged()
        {
            if (Combo.DropDownStyle != ComboBoxStyle.DropDownList && Combo.SelectedIndex < 0) SetEditValue(Combo.Text, false);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        protected override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override bool ShowsEditorButtons => false;
        protected ComboBox Combo => (ComboBox)Inner;
        protected virtual IList SourceItems => Properties.Items;
        protected virtual object ItemToValue(object item) => item;
        protected virtual bool IsFreeText => Properties.TextEditStyle == TextEditStyles.Standard;

        protected virtual int IndexOfValue(object value)
        {
            if (value == null || value is DBNull) return -1;
            var items = SourceItems;
            for (int i = 0; i < items.Count; i++)
                if (Equals(ItemToValue(items[i]), value)) return i;
            for (int i = 0; i < items.Count; i++)
                if (ValueText(ItemToValue(items[i])) == ValueText(value)) return i;
            return -1;
        }

        protected void RebuildItems()
        {
            Syncing = true;
            try
            {
                Combo.Items.Clear();
                foreach (var it in SourceItems) Combo.Items.Add(it);
                ShowEditValue();
            }
            finally { Syncing = false; }
            lastIndex = SelectedIndex;
        }

        protected override void ShowEditValue()
        {
            int idx = IndexOfValue(EditValue);
            if (Combo.SelectedIndex != idx) Combo.SelectedIndex = idx;
            if (idx < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = ValueText(EditValue);
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            int idx = SelectedIndex;
            bool indexChanged = idx != lastIndex;
            lastIndex = idx;
            if (indexChanged) OnSelectedIndexChanged(e);
            base.OnEditValueChanged(e);
        }

        public event EventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(EventArgs e) { SelectedIndexChanged?.Invoke(this, e); }

        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set => EditValue = value >= 0 && value < SourceItems.Count ? ItemToValue(SourceItems[value]) : null;
        }
        public virtual object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? SourceItems[i] : EditValue; }
            set => EditValue = value;
        }
        // The code uses SelectedText as the chosen entry's text (DevExpress selects the whole text after a pick).
        public string SelectedText => SelectedIndex >= 0 ? ValueText(SourceItems[SelectedIndex]) : Combo.Text;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var style = IsFreeText ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle != style)
            {
                Syncing = true;
                try { Combo.DropDownStyle = style; ShowEditValue(); } finally { Syncing = false; }
            }
            Combo.Enabled = !Properties.ReadOnly;
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => RebuildItems();
            Combo.DrawMode = DrawMode.OwnerDrawFixed;
            Combo.DrawItem += DrawComboItem;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList SourceItems => Properties.Items;
        protected override object ItemToValue(object item) => ((ImageComboBoxItem)item).Value;
        protected override bool IsFreeText => false;

        public override object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set => EditValue = value is ImageComboBoxItem it ? it.Value : value;
        }

        void DrawComboItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Properties.Items.Count)
            {
                var it = Properties.Items[e.Index];
                var images = Properties.LargeImages;
                int x = e.Bounds.X + 2;
                if (images != null && it.ImageIndex >= 0 && it.ImageIndex < images.Images.Count)
                {
                    int h = e.Bounds.Height - 2;
                    e.Graphics.DrawImage(images.Images[it.ImageIndex], new Rectangle(x, e.Bounds.Y + 1, h, h));
                    x += h + 4;
                }
                TextRenderer.DrawText(e.Graphics, it.Description, e.Font, new Point(x, e.Bounds.Y + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }
    }

    public class CheckedComboBoxEdit : ButtonEdit
    {
        bool applying;

        public CheckedComboBoxEdit()
        {
            var drop = AddButtonPanel(20);
            var b = new Button { Text = "▾", Dock = DockStyle.Fill, TabStop = false };
            b.Click += (s, e) => ShowPopup();
            drop.Controls.Add(b);
            Inner.Click += (s, e) => ShowPopup();
            Properties.Items.ItemCheckStateChanged += (s, e) => { if (!applying) SetEditValue(CheckedValues(), true); };
            Properties.Items.Changed += (s, e) => { if (!applying) SetEditValue(CheckedValues(), true); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit { TextEditStyle = TextEditStyles.DisableTextEditor };
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool ShowsEditorButtons => false;
        protected override void OnInnerTextChanged() { }

        string CheckedValues() => string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => ValueText(i.Value)));

        protected override void ShowEditValue()
        {
            var wanted = new HashSet<string>(ValueText(EditValue).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0));
            applying = true;
            try { foreach (var it in Properties.Items) it.CheckState = wanted.Contains(ValueText(it.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked; }
            finally { applying = false; }
            Inner.Text = string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        }

        public void RefreshEditValue() { SetEditValue(CheckedValues(), true); }

        void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None };
            foreach (var it in Properties.Items) list.Items.Add(it, it.CheckState);
            // Each click sets the item's CheckState at once, which raises ItemCheckStateChanged
            // and rewrites EditValue straight away; DevExpress keeps the checks in the popup and
            // commits them to EditValue when the popup closes.
            list.ItemCheck += (s, e) => Properties.Items[e.Index].CheckState = e.NewValue;
            list.Size = new Size(Math.Max(Width, 120), Math.Min(300, Math.Max(1, Properties.Items.Count) * 18 + 4));
            var dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            dropDown.Show(this, new Point(0, Height));
        }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            var spin = AddButtonPanel(16);
            var up = new Button { Text = "▴", Dock = DockStyle.Top, TabStop = false, Height = Height / 2 };
            var down = new Button { Text = "▾", Dock = DockStyle.Fill, TabStop = false };
            up.Click += (s, e) => Step(1);
            down.Click += (s, e) => Step(-1);
            spin.Controls.Add(down);
            spin.Controls.Add(up);
            spin.Resize += (s, e) => up.Height = spin.Height / 2;
            Inner.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { Step(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; }
            };
            Inner.KeyPress += (s, e) =>
            {
                string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                bool ok = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '-' || (Properties.IsFloatValue && sep.IndexOf(e.KeyChar) >= 0);
                if (!ok) e.Handled = true;
            };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override bool ShowsEditorButtons => false;

        void Step(int direction)
        {
            if (Properties.ReadOnly || !Enabled) return;
            // The value always moves by 1, while DevExpress steps by Properties.Increment.
            Value += direction;
        }

        decimal Clamp(decimal v)
        {
            if (Properties.MaxValue > Properties.MinValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            return Properties.IsFloatValue ? v : decimal.Round(v);
        }

        static object ToDecimal(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is string s)
            {
                if (s.Trim().Length == 0) return null;
                if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) || decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d;
                return null;
            }
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        public override object EditValue
        {
            get => base.EditValue;
            set { var d = ToDecimal(value); base.EditValue = d == null ? null : (object)Clamp((decimal)d); }
        }
        protected override object ParseText(string text) => ToDecimal(text);

        public decimal Value
        {
            get => EditValue == null ? 0m : (decimal)EditValue;
            set => EditValue = value;
        }

        public event EventHandler ValueChanged;
        protected override void OnEditValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
            base.OnEditValueChanged(e);
        }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            ((LinkLabel)Inner).LinkClicked += (s, e) =>
            {
                string url = ValueText(EditValue);
                if (url.Length == 0) return;
                if (!url.Contains("://") && !url.StartsWith("mailto:")) url = "http://" + url;
                try { Process.Start(url); } catch (Exception) { }
            };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        protected override Control CreateInner() => new LinkLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft };
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        protected override bool ShowsEditorButtons => false;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var link = (LinkLabel)Inner;
            link.Image = Properties.Image;
            link.LinkColor = Properties.LinkColor;
            if (Properties.Appearance.BackColor.A < 255 && !Properties.Appearance.BackColor.IsEmpty) link.BackColor = Color.Transparent;
        }
    }

    public class CheckEdit : BaseEdit
    {
        CheckState lastState;

        public CheckEdit()
        {
            var cb = (CheckBox)Inner;
            EventHandler userChange = (s, e) => { if (!Syncing) SetEditValue(FromState(cb.CheckState), false); };
            cb.CheckStateChanged += userChange;
            cb.CheckedChanged += userChange;
            Properties.PropertiesChanged += (s, e) => cb.Text = Properties.Caption;
            EditValue = false;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        protected override Control CreateInner() => new CheckBox { AutoCheck = true, ThreeState = false };
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        static object FromState(CheckState s) => s == CheckState.Indeterminate ? null : (object)(s == CheckState.Checked);
        static CheckState ToState(object v)
        {
            if (v == null || v is DBNull) return CheckState.Indeterminate;
            if (v is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            if (v is string s) return bool.TryParse(s, out var bs) ? (bs ? CheckState.Checked : CheckState.Unchecked) : s == "1" ? CheckState.Checked : CheckState.Unchecked;
            try { return Convert.ToInt32(v) != 0 ? CheckState.Checked : CheckState.Unchecked; } catch (Exception) { return CheckState.Unchecked; }
        }

        protected override void ShowEditValue() { ((CheckBox)Inner).CheckState = ToState(EditValue); }

        public CheckState CheckState { get => ToState(EditValue); set => EditValue = FromState(value); }
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value; }
        public override string Text { get => Properties?.Caption ?? ""; set { if (Properties != null) Properties.Caption = value; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        protected override void OnEditValueChanged(EventArgs e)
        {
            var state = CheckState;
            if (state != lastState)
            {
                lastState = state;
                CheckedChanged?.Invoke(this, e);
                CheckStateChanged?.Invoke(this, e);
            }
            base.OnEditValueChanged(e);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Inner.Enabled = !Properties.ReadOnly;
        }
    }

    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        static Image ToImage(object v)
        {
            if (v is Image img) return img;
            if (v is byte[] bytes && bytes.Length > 0)
            {
                try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
            }
            return null;
        }
        public Image Image { get => ToImage(EditValue); set => EditValue = value; }
        protected override void ShowEditValue() { ((PictureBox)Inner).Image = ToImage(EditValue); }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var pb = (PictureBox)Inner;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: pb.SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Stretch: pb.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Zoom, Squeeze, StretchHorizontal and StretchVertical all fall back to zoom here.
                // DevExpress handles each mode on its own: for example, Squeeze shrinks only
                // images larger than the editor, and StretchHorizontal stretches only the width.
                default: pb.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
            pb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            if (Properties.Appearance.BackColor.A < 255 && !Properties.Appearance.BackColor.IsEmpty) { pb.BackColor = Color.Transparent; BackColor = Color.Transparent; }
        }
        protected override void OnBackgroundImageLayoutChanged(EventArgs e) { base.OnBackgroundImageLayoutChanged(e); Inner.BackgroundImageLayout = BackgroundImageLayout; }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 18, TextAlign = ContentAlignment.MiddleCenter };

        public MarqueeProgressBarControl()
        {
            Controls.Add(title);
            Inner.BringToFront();
            ApplyProperties();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        protected override Control CreateInner() => new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 0 };
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;

        public override string Text { get => ValueText(EditValue); set => EditValue = value; }
        protected override void ShowEditValue() { title.Text = ValueText(EditValue); }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var pb = (ProgressBar)Inner;
            title.Visible = Properties.ShowTitle;
            pb.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
            pb.MarqueeAnimationSpeed = Properties.Stopped ? 0 : 50;
            pb.Value = 0;
        }
    }
}
