/*
 * Code-behind for a WPF user control whose entire layout is declared in XAML; the class holds no
 * state or handlers.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_pri_settings.xaml
    /// </summary>

    public partial class SETUP_WIZ_PRI_SETTINGS : System.Windows.Controls.UserControl
    {
        public SETUP_WIZ_PRI_SETTINGS()
        {
            // Loads the markup into this control; named elements stay null until it returns.
            InitializeComponent();
        }
    }
}
