/*
 * User control code-behind holding no state; the constructor loads its XAML.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class SETUP_WIZ_ERR:UserControl {
        public SETUP_WIZ_ERR() {
            InitializeComponent();
        }
    }
}
