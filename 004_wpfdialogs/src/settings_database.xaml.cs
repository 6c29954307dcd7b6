/*
 * Builds a WPF user control whose controls and layout come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using wpfdialogs;
using System.Windows.Resources;

namespace wpfdialogs
{
    public partial class SETTINGS_DATABASE : UserControl
    {
        public SETTINGS_DATABASE()
        {
            InitializeComponent();
        }
    }
}
