/*
 * User control code-behind; the constructor only builds the XAML-defined content.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class SETUP_WIZ_DOTPROOF:UserControl {
        public SETUP_WIZ_DOTPROOF() {
            InitializeComponent();
        }
    }
}
