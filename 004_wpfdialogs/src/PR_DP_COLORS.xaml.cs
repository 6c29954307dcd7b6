/*
 * Code-behind for a WPF user control whose whole appearance comes from XAML, loaded once by
 * InitializeComponent in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_DP_COLORS.xaml
    /// </summary>
    public partial class PR_DP_COLORS : UserControl
    {

        public PR_DP_COLORS()
        {
            InitializeComponent();
        }
    }
}
