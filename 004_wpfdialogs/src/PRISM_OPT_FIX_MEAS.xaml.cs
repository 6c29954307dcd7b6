/*
 * Code-behind for a WPF window; the constructor only builds the controls declared in its XAML.
 */
using System.Drawing.Imaging;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;

namespace wpfdialogs
{
    public partial class PRISM_OPT_FIX_MEAS : Window
    {
        public PRISM_OPT_FIX_MEAS()
        {
            InitializeComponent();
        }
    }
}
