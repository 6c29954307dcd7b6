/*
 * A WPF window whose content comes from its XAML; this class only calls the markup loader.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using wpfdialogs;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_acc_opt_act_adv.xaml
    /// </summary>
    public partial class ACC_OPT_ACT_ADV : Window
    {
        public ACC_OPT_ACT_ADV()
        {
            // Loads the XAML-declared controls; removing this call leaves the window blank.
            InitializeComponent();
        }
    }
}
