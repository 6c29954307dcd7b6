using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for FP_PDF_PAGE_PAR.xaml
    /// </summary>
    public partial class FP_PDF_PAGE_PAR : UserControl
    {
        public FP_PDF_PAGE_PAR()
        {
            // Named controls from the XAML stay null until this call.
            InitializeComponent();
        }
    }
}
