/*
 * User control code-behind; the constructor builds its XAML-defined content and nothing more.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class setup_wiz_header : UserControl {
        public setup_wiz_header() {
            InitializeComponent();
        }
    }
}
