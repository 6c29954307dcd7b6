/*
 * Code-behind for a window defined in XAML, with no added logic.
 */
using System.Windows;

namespace wpfdialogs
{
    public partial class PR_WELSALIO_CUT : Window
    {
        public PR_WELSALIO_CUT()
        {
            // Loads the window's markup so it can be shown.
            this.InitializeComponent();
        }
    }
}
