/*
 * Shows a window holding fixed, read-only help text.
 */
using System.Windows.Forms;

namespace Image_Converter
{
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
        }
    }
}
