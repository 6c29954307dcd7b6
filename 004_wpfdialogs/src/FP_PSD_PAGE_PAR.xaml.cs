/*
 * Code-behind for a WPF user control; the constructor loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class FP_PSD_PAGE_PAR : UserControl {
        
        public FP_PSD_PAGE_PAR() {
            this.InitializeComponent();
        }
    }
}
