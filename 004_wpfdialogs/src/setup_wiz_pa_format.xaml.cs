/*
 * Code-behind for a WPF user control that contributes nothing beyond loading its XAML-defined
 * content.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_pa_format.xaml
    /// </summary>

    public partial class SETUP_WIZ_PA_FORMAT : System.Windows.Controls.UserControl
    {
        public SETUP_WIZ_PA_FORMAT()
        {
            // Builds the element tree from XAML; code that touches named elements must come after
            // this call.
            InitializeComponent();
        }
    }
}
