/*
 * Code-behind for a WPF window, whose constructor builds the window's content from its paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_MAIN_CT6.xaml
    /// </summary>
    public partial class PR_MAIN_CT6 : Window
    {
        public PR_MAIN_CT6()
        {
            // Must run before any XAML-named element is used, because those fields stay null until
            // it runs.
            InitializeComponent();
        }

        private void TAB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
