/*
 * A WPF window whose content is defined entirely in its XAML markup; this code-behind only loads
 * it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using wpfdialogs;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_acc_opt_acm_adv.xaml
    /// </summary>
    public partial class ACC_OPT_ACM_ADV : Window
    {
        public ACC_OPT_ACM_ADV()
        {
            // Builds the element tree from the XAML; without this call the window shows no
            // content.
            InitializeComponent();
        }
    }
}
