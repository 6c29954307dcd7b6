/*
 * Code-behind for a WPF user control; the constructor loads its XAML markup, which defines all
 * content and layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_DP_CERTIFICATION.xaml
    /// </summary>
    public partial class PR_DP_CERTIFICATION : UserControl
    {

        public PR_DP_CERTIFICATION()
        {
            InitializeComponent();
        }

    }
}
