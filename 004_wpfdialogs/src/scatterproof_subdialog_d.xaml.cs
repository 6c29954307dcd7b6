/*
 * Builds a WPF window from its XAML markup, with no event handlers or state here.
 */
using System.Windows;
using System.Windows.Controls;
using wpfdialogs;
using System.Windows.Resources;

namespace wpfdialogs
{
    public partial class SCATTERPROOF_SUBDIALOG_D : Window
    {
        public SCATTERPROOF_SUBDIALOG_D()
        {
            InitializeComponent();
        }
    }
}
