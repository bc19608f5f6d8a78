using System.Windows.Forms;

namespace Diet_Buddy
{
    /// <summary>
    /// Shown while the main window loads; the main window closes it when it appears.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }
    }
}
