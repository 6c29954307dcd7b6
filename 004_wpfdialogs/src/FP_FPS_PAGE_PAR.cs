using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_FP_FPS_PAGE_PAR.xaml
    /// </summary>
    public partial class FP_FPS_PAGE_PAR : UserControl
    {
        public FP_FPS_PAGE_PAR()
        {
            // Creates the controls; the eight ORIENTATION radio buttons share one group, so at
            // most one stays checked.
            InitializeComponent();
        }
    }
}
