/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Forms;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_fp_output.xaml
    /// </summary>
    public partial class FP_OUTPUT : System.Windows.Controls.UserControl
    {
        public FP_OUTPUT()
        {
            // Named elements from the XAML stay null until this call has run.
            InitializeComponent();

        }
    }
}
