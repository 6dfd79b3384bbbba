using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Videola.Tests
{
    /// <summary>
    /// Starts the main window as Program.Main does (German culture, splash, FormMain) on a database
    /// that the registry names, and drives it as a user would: ribbon items, the forms' own controls,
    /// message boxes answered through XtraMessageBox's test hook, dialogs handled when they open.
    /// </summary>
    public abstract class UiTestBase : TestBase
    {
        protected FormMain frmMain;
        protected readonly List<string> Meldungen = new List<string>();
        protected readonly List<Exception> Fehler = new List<Exception>();
        protected DialogResult Antwort = DialogResult.Yes;
        private readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> _dialoge = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly System.Threading.Timer _wachhund;
        private bool _bHaengt;

        protected UiTestBase()
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
            XtraMessageBox.TestAnswer = (szText, szCaption, buttons) =>
            {
                Meldungen.Add(szText);
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : Antwort;
            };
            Application.ThreadException += FehlerMerken;
            // From its second use on, Mono's file dialog refuses every name while the desktop folder is missing.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            _timer.Tick += (s, e) => BearbeiteDialoge();
            _timer.Start();
            // A dialog that no handler answers would block the run: after 90 s every modal form is closed.
            _wachhund = new System.Threading.Timer(_ => Notbremse(), null, 90000, 5000);
        }

        private void FehlerMerken(object sender, ThreadExceptionEventArgs e)
        {
            Console.WriteLine(e.Exception);
            Fehler.Add(e.Exception);
        }

        /// <summary>Runs handler once when a form of type T is open (also inside ShowDialog's loop).</summary>
        protected void BeiDialog<T>(Action<T> handler) where T : Form
        {
            _dialoge.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => handler((T)f)));
        }

        /// <summary>Runs handler once when a form that bPasst accepts is open.</summary>
        protected void BeiDialog(Func<Form, bool> bPasst, Action<Form> handler)
        {
            _dialoge.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(bPasst, handler));
        }

        /// <summary>Answers the next file dialog (Mono's own dialog form) with szDatei, or cancels it.</summary>
        protected void DateiDialog(string szDatei)
        {
            _dialoge.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().FullName.Contains("DialogForm"), f =>
            {
                var buttons = f.Controls.OfType<Button>().ToList();
                if (szDatei == null) { buttons.First(b => b.Text == "Cancel").PerformClick(); return; }
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = szDatei;
                buttons.First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }));
        }

        private void Notbremse()
        {
            var frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
            if (frm == null) return;
            _bHaengt = true;
            frm.BeginInvoke((Action)(() =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
            }));
        }

        private void BearbeiteDialoge()
        {
            foreach (var kv in _dialoge.ToList())
            {
                var frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => kv.Key(f) && f.Visible);
                if (frm == null) continue;
                _dialoge.Remove(kv);
                kv.Value(frm);
            }
        }

        /// <summary>Writes the database path to the registry and starts the main window.</summary>
        protected void StarteProgramm(string szDataBase)
        {
            if (_db != null) { DbFilme.CloseDb(_db); _db = null; }
            WindowsRegistry.SetRegistry("System", "DataBase", szDataBase);
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(FormSplashScreen), true, false);
            frmMain = new FormMain();
            frmMain.Show();
            Warte(300);
        }

        protected static void Warte(int iMs)
        {
            var ende = DateTime.Now.AddMilliseconds(iMs);
            do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < ende);
        }

        protected static T Feld<T>(object obj, string szName)
        {
            for (var t = obj.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField(szName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (fi != null) return (T)fi.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, szName);
        }

        /// <summary>Clicks a ribbon item of the main window by its field name.</summary>
        protected void Klick(string szItem)
        {
            Feld<BarItem>(frmMain, szItem).PerformClick();
            Warte(100);
        }

        protected T Offen<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

        protected GridView Tabelle => (GridView)Feld<DevExpress.XtraGrid.GridControl>(Offen<FormTabView>(), "grdFilme").MainView;

        protected string Status(string szLabel) => Feld<BarStaticItem>(frmMain, szLabel).Caption;

        public override void Dispose()
        {
            _timer.Stop();
            _wachhund.Dispose();
            Application.ThreadException -= FehlerMerken;
            XtraMessageBox.TestAnswer = null;
            Antwort = DialogResult.No;
            foreach (var frm in Application.OpenForms.Cast<Form>().Reverse().ToList())
                if (!frm.IsDisposed) frm.Dispose();
            Warte(50);
            base.Dispose();
            if (_bHaengt) throw new TimeoutException("Ein Dialog blieb unbeantwortet offen.");
        }
    }
}
