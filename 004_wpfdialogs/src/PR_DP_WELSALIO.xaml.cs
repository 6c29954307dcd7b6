/*
 * Code-behind for a WPF user control; constructing it loads the XAML markup, which supplies every
 * element and binding.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_DP_WELSALIO.xaml
    /// </summary>
    public partial class PR_DP_WELSALIO : UserControl
    {
        
        public PR_DP_WELSALIO()
        {
            InitializeComponent();
        }

    }

}
