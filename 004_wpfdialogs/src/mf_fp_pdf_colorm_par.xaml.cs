/*
 * WPF user control code-behind whose construction only loads the XAML that defines what it shows.
 */
using System.Windows;
using System.Windows.Controls;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Forms;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_fp_pdf_colorm_par.xaml
    /// </summary>
    public partial class FP_PDF_COLORM_PAR : System.Windows.Controls.UserControl
    {
        public FP_PDF_COLORM_PAR()
        {
            // Without this call the control would appear blank, since nothing else builds its
            // content.
            InitializeComponent();

        }
    }
}
