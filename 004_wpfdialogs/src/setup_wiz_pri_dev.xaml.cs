/*
 * WPF user control that only loads its XAML content and defines no behavior of its own.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_pri_dev.xaml
    /// </summary>

    public partial class SETUP_WIZ_PRI_DEV : System.Windows.Controls.UserControl
    {
        public SETUP_WIZ_PRI_DEV()
        {
            // Creates the XAML-declared elements and assigns named fields on this instance.
            InitializeComponent();
        }
    }
}
