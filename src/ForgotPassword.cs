using System.Windows.Forms;

namespace DalreLor
{
    class ForgotPassword : Form
    {
    }
}
