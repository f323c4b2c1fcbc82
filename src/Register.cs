using System.Windows.Forms;

namespace DalreLor
{
    class Register : Form
    {
    }
}
