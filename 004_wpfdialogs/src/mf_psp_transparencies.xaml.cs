/*
 * A WPF user control rather than a window, so it is shown inside another element and not opened on
 * its own.
 */
using System.Windows;
using static System.Windows.MessageBox;
using System.IO;
using static System.IO.Path;
using System.Windows.Forms;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class PSP_TRANSPARENCIES : System.Windows.Controls.UserControl
    {
        public PSP_TRANSPARENCIES()
        {
            InitializeComponent();
        }
    }
}
