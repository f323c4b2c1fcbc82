using System.Windows.Forms;

namespace DalreLor
{
    /// <summary>
    /// Window geometry: the panels are APP_WIDTH wide, and Form1 places itself at the right edge
    /// of the primary screen.
    /// </summary>
    class constants
    {
        public const int APP_WIDTH = 298;

        public static int getScreenWidth()
        {
            return Screen.PrimaryScreen.Bounds.Width;
        }

        public static int getScreenHeight()
        {
            return Screen.PrimaryScreen.Bounds.Height;
        }
    }
}
