/*
 * Code-behind for a WPF user control; construction just applies its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class SETUP_WIZ_SWATCH_BOOK : UserControl
    {
        public SETUP_WIZ_SWATCH_BOOK()
        {
            InitializeComponent();
        }
    }
}
