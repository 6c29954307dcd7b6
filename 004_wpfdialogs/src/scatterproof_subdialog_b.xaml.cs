/*
 * Builds a WPF window whose controls and layout come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using wpfdialogs;
using System.Windows.Resources;

namespace wpfdialogs
{
    public partial class SCATTERPROOF_SUBDIALOG_B : Window
    {
        public SCATTERPROOF_SUBDIALOG_B()
        {
            InitializeComponent();
        }
    }
}
