/*
 * WPF user control whose whole appearance is declared in XAML, with no added state or handlers.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_pa_save.xaml
    /// </summary>

    public partial class SETUP_WIZ_PA_SAVE : System.Windows.Controls.UserControl
    {
        public SETUP_WIZ_PA_SAVE()
        {
            // Loads the markup into this instance; without it the control would render empty.
            InitializeComponent();
        }
    }
}
