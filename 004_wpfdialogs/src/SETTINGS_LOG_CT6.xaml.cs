/*
 * WPF user control whose content is declared in XAML; construction only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETTINGS_LOG_CT6.xaml
    /// </summary>
    public partial class SETTINGS_LOG_CT6 : UserControl
    {
        public SETTINGS_LOG_CT6()
        {
            InitializeComponent();
        }
    }
}
