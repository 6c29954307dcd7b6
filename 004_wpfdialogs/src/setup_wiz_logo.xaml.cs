/*
 * WPF user control with no logic of its own; its content and layout come only from its XAML
 * markup.
 */
using System.IO.Compression;
using System.Security;
using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for setup_wiz_logo.xaml
    /// </summary>

    public partial class setup_wiz_logo : System.Windows.Controls.UserControl
    {
        public setup_wiz_logo()
        {
            // Loads that markup, so named child elements are null until this call returns.
            InitializeComponent();
        }
    }
}
