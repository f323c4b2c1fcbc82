using System.Windows.Forms;

namespace DalreLor
{
    /// <summary>
    /// The type of Form1's about field; the about panel itself is pbAbout on Form1.
    /// </summary>
    class AboutBox1 : Form
    {
    }
}
