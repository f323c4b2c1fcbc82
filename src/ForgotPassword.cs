using System.Windows.Forms;

namespace DalreLor
{
    /// <summary>
    /// Shows the site's password page, which mails the password to the e-mail given.
    /// </summary>
    public partial class ForgotPassword : Form
    {
        public ForgotPassword()
        {
            InitializeComponent();
        }
    }
}
