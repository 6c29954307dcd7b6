/*
 * Code-behind for a WPF user control; construction loads the matching XAML layout.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class FP_PS_PAGE_FORMAT : UserControl {
        
        public FP_PS_PAGE_FORMAT() {
            this.InitializeComponent();
        }
    }
}
