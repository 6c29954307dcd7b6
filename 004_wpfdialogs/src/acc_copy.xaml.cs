/*
 * Code-behind for a WPF window that only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class ACC_COPY : Window {
        public ACC_COPY()
        {
            InitializeComponent();
        }
    }
}
