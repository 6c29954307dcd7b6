/*
 * A WPF window whose constructor only loads the layout declared in its XAML.
 */
using System.Windows;

namespace wpfdialogs
{
    public partial class PR_ADJUST_USER_CT6 : Window
    {
        public PR_ADJUST_USER_CT6()
        {
            InitializeComponent();
        }
    }
}
