/*
 * Password query of the parental lock at program start (FormMain). It is FormPasswordBox with its
 * own text and on top of the splash screen; bOk and szPasswort are those of FormPasswordBox. A
 * cancelled dialog or a wrong password keeps the lock on.
 */
namespace Videola
{
    public class FormKsPasswordBox : FormPasswordBox
    {
        public FormKsPasswordBox()
        {
            this.Name = "FormKsPasswordBox";
            this.Text = "Kindersicherung";
            this.labInfo.Text = "Die Kindersicherung ist aktiv. Passwort für alle Filme:";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
        }
    }
}
