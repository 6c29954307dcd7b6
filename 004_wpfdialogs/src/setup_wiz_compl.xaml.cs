/*
 * User control code-behind with no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class SETUP_WIZ_COMPL:UserControl {
        public SETUP_WIZ_COMPL() {
            InitializeComponent();
        }
    }
}
