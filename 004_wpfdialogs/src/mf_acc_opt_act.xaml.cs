/*
 * A WPF window built wholly from its XAML; the constructor only loads the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using wpfdialogs;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_acc_opt_act.xaml
    /// </summary>
    public partial class ACC_OPT_ACT : Window
    {
        public ACC_OPT_ACT()
        {
            // Creates the controls declared in XAML; skipping it leaves an empty window.
            InitializeComponent();
        }
    }
}
