using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_FP_FPDF_PAGE_PAR.xaml
    /// </summary>
    public partial class FP_FPDF_PAGE_PAR : UserControl
    {
        public FP_FPDF_PAGE_PAR()
        {
            // Loads the XAML; the named controls are null before this call and set only after it.
            InitializeComponent();
        }
    }
}
