/*
 * Code-behind for a WPF window; constructing it only creates the elements defined in its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class PR_BLEED_MARKS : System.Windows.Window
    {
        public PR_BLEED_MARKS()
        {
            InitializeComponent();
        }
    }
}
