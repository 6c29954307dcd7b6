/*
 * Code-behind for a WPF user control whose layout comes entirely from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_FP_FPDF_DATA_FORMAT.xaml
    /// </summary>
    public partial class FP_FPDF_DATA_FORMAT : UserControl
    {
        public FP_FPDF_DATA_FORMAT()
        {
            // Loads the XAML layout; named elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
