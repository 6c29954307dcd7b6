/*
 * WPF window whose constructor does nothing but load its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class SPOT_GRD : Window
    {
        public SPOT_GRD()
        {
            InitializeComponent();
        }
    }
}
