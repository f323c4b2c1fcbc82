using System.Windows.Forms;

namespace DalreLor
{
    class UCMain : UserControl
    {
    }
}
