/*
 * Code-behind for a WPF user control; the constructor only loads the layout declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_FP_EPS_PAGE_PAR_fp_backup.xaml
    /// </summary>
    public partial class FP_EPS_PAGE_PAR : UserControl
    {
        public FP_EPS_PAGE_PAR()
        {
            // Named markup elements stay unset until this call runs.
            InitializeComponent();
        }
    }
}
