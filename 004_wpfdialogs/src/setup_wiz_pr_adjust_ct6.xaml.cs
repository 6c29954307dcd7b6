/*
 * Code-behind for a WPF user control whose layout lives entirely in XAML; construction only loads
 * that markup.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_pr_adjust_ct6.xaml
    /// </summary>

    public partial class SETUP_WIZ_PR_ADJUST_CT6 : System.Windows.Controls.UserControl
    {
        public SETUP_WIZ_PR_ADJUST_CT6()
        {
            // Instantiates the declared elements and wires any XAML event attributes to this
            // instance.
            InitializeComponent();
        }
    }
}
