/*
 * Code-behind for a WPF user control; everything it shows is declared in its XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_fp_feps_data_format_fp.xaml
    /// </summary>
    public partial class FP_FEPS_DATA_FORMAT : UserControl
    {
        public FP_FEPS_DATA_FORMAT()
        {
            InitializeComponent();
        }
    }
}
