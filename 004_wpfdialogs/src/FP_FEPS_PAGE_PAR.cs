using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_FP_FEPS_PAGE_PAR.xaml
    /// </summary>
    public partial class FP_FEPS_PAGE_PAR : UserControl
    {
        public FP_FEPS_PAGE_PAR()
        {
            // Loads the XAML and assigns the named fields; those controls are null until this
            // runs.
            InitializeComponent();
        }
    }
}
