/*
 * Backs a WPF window that adds no logic; its constructor just builds the XAML-declared visual
 * tree.
 */
namespace wpfdialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Diagnostics.Eventing.Reader;


    public partial class CANON_CALIBRATION_HISTORY : Window
    {
        public CANON_CALIBRATION_HISTORY()
        {
            this.InitializeComponent();
        }
    }
}
