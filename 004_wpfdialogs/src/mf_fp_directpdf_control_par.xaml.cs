/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_fp_directpdf_control_par.xaml
    /// </summary>
    public partial class FP_DIRECTPDF_CONTROL_PAR : UserControl
    {
        public FP_DIRECTPDF_CONTROL_PAR()
        {
            // Connects the markup's named elements and event handlers to this instance.
            InitializeComponent();
        }
    }
}
