/*
 * Backs a XAML-defined WPF user control; the constructor only loads the markup and adds no logic.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETTINGS_ESKO.xaml
    /// </summary>
    public partial class SETTINGS_ESKO : UserControl
    {
        public SETTINGS_ESKO()
        {
            InitializeComponent();
        }
    }
}
