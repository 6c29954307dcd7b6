/*
 * WPF user control whose code-behind holds only a constructor that loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Forms;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_fp_pdf_output_par.xaml
    /// </summary>
    public partial class FP_PDF_OUTPUT_PAR : System.Windows.Controls.UserControl
    {
        public FP_PDF_OUTPUT_PAR()
        {
            // This builds the element tree declared in the XAML before the control is displayed.
            InitializeComponent();

        }
    }
}
