/*
 * Enables visual styles, then runs Form1 as the main window until it closes.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
