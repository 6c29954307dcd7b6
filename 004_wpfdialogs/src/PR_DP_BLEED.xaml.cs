/*
 * Code-behind for a WPF user control with no logic of its own; InitializeComponent builds it from
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_DP_BLEED.xaml
    /// </summary>
    public partial class PR_DP_BLEED : UserControl
    {
        
        public PR_DP_BLEED()
        {
            InitializeComponent();
        }

    }

}
