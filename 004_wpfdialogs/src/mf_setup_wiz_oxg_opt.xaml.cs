/*
 * WPF user control whose constructor only loads the elements declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class SETUP_WIZ_OXG_OPT : UserControl
    {
        public SETUP_WIZ_OXG_OPT()
        {
            InitializeComponent();
        }
    }
}
