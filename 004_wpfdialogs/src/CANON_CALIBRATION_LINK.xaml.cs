/*
 * Code-behind for a WPF window; construction only calls InitializeComponent, so all content comes
 * from XAML.
 */
namespace wpfdialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Diagnostics.Eventing.Reader;


    public partial class CANON_CALIBRATION_LINK : Window
    {
        public CANON_CALIBRATION_LINK()
        {
            this.InitializeComponent();
        }
    }
}
