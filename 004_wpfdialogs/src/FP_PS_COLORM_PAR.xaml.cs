/*
 * WPF user control whose constructor only loads the layout declared in XAML.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class FP_PS_COLORM_PAR : UserControl {
        
        public FP_PS_COLORM_PAR() {
            this.InitializeComponent();
        }
    }
}
