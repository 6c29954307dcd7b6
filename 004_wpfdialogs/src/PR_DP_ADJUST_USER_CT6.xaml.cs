/*
 * Code-behind for a WPF window rather than a user control; construction just loads its XAML, which
 * holds all layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_DP_ADJUST_USER_CT6.xaml
    /// </summary>
    public partial class PR_DP_ADJUST_USER_CT6 : Window
    {
        public PR_DP_ADJUST_USER_CT6()
        {
            InitializeComponent();
        }
    }
}
