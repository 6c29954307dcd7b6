/*
 * Builds a WPF user control from its XAML markup, for hosting inside another element.
 */
using System.Windows;
using System.Windows.Controls;
using wpfdialogs;
using System.Windows.Resources;

namespace wpfdialogs
{
    public partial class SETTINGS_ACC : UserControl
    {
        public SETTINGS_ACC()
        {
            InitializeComponent();
        }
    }
}
