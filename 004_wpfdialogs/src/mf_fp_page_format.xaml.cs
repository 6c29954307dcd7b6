/*
 * WPF user control with no code-behind logic; all of its layout comes from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Forms;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_fp_page_format.xaml
    /// </summary>
    public partial class FP_PAGE_FORMAT : System.Windows.Controls.UserControl
    {
        public FP_PAGE_FORMAT()
        {
            // This loads the markup before any other constructor code could touch named elements.
            InitializeComponent();

        }
    }
}
