/*
 * Code-behind for a WPF window whose constructor just builds the UI declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class PR_BLEED_ALL : System.Windows.Window
    {
        public PR_BLEED_ALL()
        {
            InitializeComponent();
        }
    }
}
