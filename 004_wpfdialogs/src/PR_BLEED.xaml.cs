/*
 * Code-behind for a WPF user control; building one only loads the content its XAML markup
 * declares.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class PR_BLEED : System.Windows.Controls.UserControl
    {
        public PR_BLEED()
        {
            InitializeComponent();
        }
    }
}
