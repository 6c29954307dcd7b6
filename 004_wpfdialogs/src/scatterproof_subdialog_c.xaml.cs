/*
 * Loads this WPF window's XAML-defined content in the constructor; no behaviour is added here.
 */
using System.Windows;
using System.Windows.Controls;
using wpfdialogs;
using System.Windows.Resources;

namespace wpfdialogs
{
    public partial class SCATTERPROOF_SUBDIALOG_C : Window
    {
        public SCATTERPROOF_SUBDIALOG_C()
        {
            InitializeComponent();
        }
    }
}
