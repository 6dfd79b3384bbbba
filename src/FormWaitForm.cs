/*
 * Wait window of Waitinfo, shown through SplashScreenManager during long tasks. SetCaption and
 * SetDescription receive the texts of SetWaitFormCaption/SetWaitFormDescription; the marquee bar
 * shows that work is going on.
 */
namespace Videola
{
    public partial class FormWaitForm : DevExpress.XtraEditors.XtraForm
    {
        public FormWaitForm()
        {
            InitializeComponent();
        }

        public void SetCaption(string szCaption)
        {
            labCaption.Text = szCaption;
        }

        public void SetDescription(string szDescription)
        {
            labDescription.Text = szDescription;
        }
    }
}
