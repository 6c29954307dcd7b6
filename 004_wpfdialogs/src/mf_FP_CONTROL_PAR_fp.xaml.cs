using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_FP_CONTROL_PAR_fp.xaml
    /// </summary>
    public partial class FP_CONTROL_PAR : UserControl
    {
        public FP_CONTROL_PAR()
        {
            // Loads the XAML; named check boxes and resolution fields are null before this call
            // completes.
            InitializeComponent();
        }
    }
}
