/*
 * WPF user control whose code only builds its visual tree from the matching XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Forms;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_fp_output_fuji_karat.xaml
    /// </summary>
    public partial class FP_OUTPUT_FUJI_KARAT : System.Windows.Controls.UserControl
    {
        public FP_OUTPUT_FUJI_KARAT()
        {
            // This must run first so that fields for XAML-named elements are set.
            InitializeComponent();

        }
    }
}
