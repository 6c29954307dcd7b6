/*
 * Builds a WPF user control from its XAML markup; the constructor adds nothing beyond
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using wpfdialogs;
using System.Windows.Resources;

namespace wpfdialogs
{
    public partial class SETTINGS_ACC_MF : UserControl
    {
        public SETTINGS_ACC_MF()
        {
            InitializeComponent();
        }
    }
}
