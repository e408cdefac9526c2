/*
 * Code-behind of the Info window, which only builds its designer-laid-out label.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class FormInfo : Form
    {
        //
        // Initialization
        //
        public FormInfo()
        {
            InitializeComponent();
        }
    }
}
