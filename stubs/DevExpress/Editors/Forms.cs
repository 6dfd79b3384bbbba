// Stand-in for DevExpress XtraForm, XtraMessageBox and DevExpress.XtraSplashScreen on WinForms forms.
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        UserLookAndFeel lookAndFeel;
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty && Appearance.BackColor.A == 255) BackColor = Appearance.BackColor; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormBorderEffect FormBorderEffect { get; set; }
        public FormIconOptions IconOptions { get; }
        public UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new UserLookAndFeel(this));
        // An MDI child takes its size from the MDI client; under Mono AutoSize fights a maximized child
        // and the parent is never painted.
        protected override void OnParentChanged(EventArgs e)
        {
            if (MdiParent != null) AutoSize = false;
            base.OnParentChanged(e);
        }
    }

    public static class XtraMessageBox
    {
        public static bool AllowCustomLookAndFeel { get; set; }

        // Test hook: when set, Show returns its answer instead of opening a dialog (text, caption, buttons).
        public static Func<string, string, MessageBoxButtons, DialogResult> TestAnswer;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (TestAnswer != null) return TestAnswer(text, caption, buttons);
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    // Shows one splash or wait form; caption and description go to its public SetCaption/SetDescription.
    public class SplashScreenManager : System.ComponentModel.Component
    {
        readonly Form form;
        SplashScreenManager(Form form) { this.form = form; }

        // Non-null while a splash or wait form is shown.
        public static SplashScreenManager Default { get; private set; }

        public static void ShowForm(Type formType) { ShowForm(formType, false, false); }
        public static void ShowForm(Type formType, bool useFadeIn, bool useFadeOut)
        {
            CloseForm();
            var form = (Form)Activator.CreateInstance(formType);
            Default = new SplashScreenManager(form);
            form.Show();
            form.Refresh();
        }

        public static void CloseForm()
        {
            var current = Default;
            Default = null;
            if (current != null && !current.form.IsDisposed) current.form.Close();
        }

        public void SetWaitFormCaption(string caption) { Call("SetCaption", caption); }
        public void SetWaitFormDescription(string description) { Call("SetDescription", description); }

        void Call(string method, string text)
        {
            var m = form.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(string) }, null);
            if (m == null || form.IsDisposed) return;
            m.Invoke(form, new object[] { text });
            form.Refresh();
        }
    }
}
