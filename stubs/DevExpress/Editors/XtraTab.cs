// Stand-in for DevExpress.XtraTab on the WinForms TabControl.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pendingPage;
        DefaultBoolean multiLine;

        /// <summary>
        /// PaintStyleName is only stored and selects no painting style, unlike the real control,
        /// where the name picks how the tabs are drawn.
        /// </summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean MultiLine { get => multiLine; set { multiLine = value; Multiline = value == DefaultBoolean.True; } }
        public string PaintStyleName { get; set; }

        // The designer sets the selected page before adding the pages, so it is applied once the page arrives.
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { pendingPage = value; if (value != null && TabPages.Contains(value)) { SelectedTab = value; pendingPage = null; } }
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingPage != null && e.Control == pendingPage) SelectedTabPage = pendingPage;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
    }
}
