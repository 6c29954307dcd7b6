/*
 * Builds a WPF window whose content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using wpfdialogs;
using System.Windows.Resources;

namespace wpfdialogs
{
    public partial class SETTINGS : Window
    {
        public SETTINGS()
        {
            InitializeComponent();
        }
    }
}
