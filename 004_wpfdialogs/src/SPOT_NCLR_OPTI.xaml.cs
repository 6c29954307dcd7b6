/*
 * Code-behind for a WPF window whose constructor does nothing but load its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SPOT_NCLR_OPTI.xaml
    /// </summary>
    public partial class SPOT_NCLR_OPTI : Window
    {
        public SPOT_NCLR_OPTI()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
