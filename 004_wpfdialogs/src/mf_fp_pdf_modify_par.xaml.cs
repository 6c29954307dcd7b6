using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for FP_PDF_MODIFY_PAR.xaml
    /// </summary>
    public partial class FP_PDF_MODIFY_PAR : UserControl
    {
        public FP_PDF_MODIFY_PAR()
        {
            // Named controls such as MOD_COLOR_LIST stay null until this runs.
            InitializeComponent();
        }
    }
}
