/*
 * Builds a WPF window from its XAML markup; the constructor adds nothing beyond
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using wpfdialogs;
using System.Windows.Resources;

namespace wpfdialogs
{
    public partial class SETTINGS_DATABASE_BACKUP : Window
    {
        public SETTINGS_DATABASE_BACKUP()
        {
            InitializeComponent();
        }
    }
}
