/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_FP_FPS_DATA_FORMAT.xaml
    /// </summary>
    public partial class FP_FPS_DATA_FORMAT : UserControl
    {
        public FP_FPS_DATA_FORMAT()
        {
            // Builds the control's visual tree from markup, so it must run first in the
            // constructor.
            InitializeComponent();
        }
    }
}
