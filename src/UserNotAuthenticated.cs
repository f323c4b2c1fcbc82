using System.Windows.Forms;

namespace DalreLor
{
    class UserNotAuthenticated : UserControl
    {
    }
}
