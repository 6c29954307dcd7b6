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
    public partial class SCATTERPROOF_SUBDIALOG_A : Window
    {
        public SCATTERPROOF_SUBDIALOG_A()
        {
            InitializeComponent();
        }
    }
}
