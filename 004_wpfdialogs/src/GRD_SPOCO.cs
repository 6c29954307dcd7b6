/*
 * Code-behind for a WPF window whose constructor only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class GRD_SPOCO : Window
    {
        public GRD_SPOCO()
        {
            InitializeComponent();
        }
    }
}
