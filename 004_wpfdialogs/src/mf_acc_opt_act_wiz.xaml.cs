/*
 * A WPF window defined by its XAML; the code-behind adds no behavior beyond loading it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using wpfdialogs;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_acc_opt_act_wiz.xaml
    /// </summary>
    public partial class ACC_OPT_ACT_WIZ : Window
    {
        public ACC_OPT_ACT_WIZ()
        {
            // Instantiates the XAML content, which must happen before any code touches named
            // elements.
            InitializeComponent();
        }
    }
}
