/*
 * Code-behind that builds this WPF user control from its XAML markup on construction.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class FP_PS_CONTROL_PAR : UserControl {
        
        public FP_PS_CONTROL_PAR() {
            this.InitializeComponent();
        }
    }
}
