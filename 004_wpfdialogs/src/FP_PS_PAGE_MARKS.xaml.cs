/*
 * WPF user control whose constructor builds its visual tree from the XAML file.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class FP_PS_PAGE_MARKS : UserControl {
        
        public FP_PS_PAGE_MARKS() {
            this.InitializeComponent();
        }
    }
}
