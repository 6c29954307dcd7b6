/*
 * Code-behind for a WPF user control whose layout and behavior come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETTINGS_EMBEDDED_MEASDEV.xaml
    /// </summary>
    public partial class SETTINGS_EMBEDDED_MEASDEV : UserControl
    {
        public SETTINGS_EMBEDDED_MEASDEV()
        {
            InitializeComponent();
        }
    }
}
