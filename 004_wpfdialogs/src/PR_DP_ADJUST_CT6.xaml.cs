/*
 * Code-behind for a WPF user control; its constructor only loads the paired XAML, which defines
 * everything it shows.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_DP_ADJUST_CT6.xaml
    /// </summary>
    public partial class PR_DP_ADJUST_CT6 : UserControl
    {
        public PR_DP_ADJUST_CT6()
        {
            InitializeComponent();
        }
    }
}
