/*
 * WPF user control with no code-behind logic; its controls and layout are declared only in the
 * paired XAML.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_pr_adjust_user.xaml
    /// </summary>

    public partial class SETUP_WIZ_PR_ADJUST_USER : System.Windows.Controls.UserControl
    {
        public SETUP_WIZ_PR_ADJUST_USER()
        {
            // Loads the markup; any later setup code must follow this call so named fields are
            // set.
            InitializeComponent();
        }
    }
}
