/*
 * Code-behind for a WPF window whose constructor does nothing beyond loading its XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;

namespace wpfdialogs
{
    public partial class HPDJZ_TOOLS : Window
    {
        public HPDJZ_TOOLS()
        {
            InitializeComponent();
        }
    }
}
