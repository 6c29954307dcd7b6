/*
 * User control whose content comes solely from XAML; the class keeps no state.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_pr_bleed.xaml
    /// </summary>

    public partial class SETUP_WIZ_PR_BLEED : System.Windows.Controls.UserControl
    {
        public SETUP_WIZ_PR_BLEED()
        {
            // Builds the visual tree from markup; named elements are null before this.
            InitializeComponent();
        }
    }
}
