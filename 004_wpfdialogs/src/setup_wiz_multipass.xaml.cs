/*
 * User control whose visuals are defined only by the matching XAML; the code-behind adds no
 * behavior.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_multipass.xaml
    /// </summary>

    public partial class SETUP_WIZ_MULTIPASS : System.Windows.Controls.UserControl
    {
        public SETUP_WIZ_MULTIPASS()
        {
            // Parses the XAML and builds the control's element tree; nothing else runs at
            // construction.
            InitializeComponent();
        }
    }
}
