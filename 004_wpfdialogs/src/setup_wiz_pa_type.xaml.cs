/*
 * User control that only hosts XAML-declared content; the class defines no fields, events or
 * methods of its own.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_pa_type.xaml
    /// </summary>

    public partial class SETUP_WIZ_PA_TYPE : System.Windows.Controls.UserControl
    {
        public SETUP_WIZ_PA_TYPE()
        {
            // Builds the XAML content; named elements are not assigned before this returns.
            InitializeComponent();
        }
    }
}
