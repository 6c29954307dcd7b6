/*
 * A WPF window whose layout and controls all come from its XAML, with no added logic here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using wpfdialogs;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_acc_opt_acm_wiz_adv_wide_gammut.xaml
    /// </summary>
    public partial class ACC_OPT_ACM_WIZ_ADV_WIDE_GAMMUT : Window
    {
        public ACC_OPT_ACM_WIZ_ADV_WIDE_GAMMUT()
        {
            // Loads the markup and wires named elements to fields; it must run before those fields
            // are used.
            InitializeComponent();
        }
    }
}
