/*
 * User control code-behind whose only work is loading its XAML layout.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class SETUP_WIZ_FIRMWARE : UserControl {
        public SETUP_WIZ_FIRMWARE() {
            InitializeComponent();
        }
    }
}
