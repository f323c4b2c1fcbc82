using System.Windows.Forms;

namespace DalreLor
{
    class EditProfile : Form
    {
    }
}
