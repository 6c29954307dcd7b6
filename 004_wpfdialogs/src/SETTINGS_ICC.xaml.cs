/*
 * Code-behind for a XAML-defined WPF user control.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Security.Permissions;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETTINGS_ICC.xaml
    /// </summary>
    public partial class SETTINGS_ICC : UserControl
    {
        public SETTINGS_ICC()
        {
            // Builds the XAML control tree; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
