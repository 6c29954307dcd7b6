/*
 * Code-behind for a user control whose layout comes entirely from XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class PR_WELSALIO : UserControl
    {
        public PR_WELSALIO()
        {
            // Builds the elements declared in the markup.
            this.InitializeComponent();
        }
    }
}
