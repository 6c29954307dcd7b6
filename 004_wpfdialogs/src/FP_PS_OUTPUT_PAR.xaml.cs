/*
 * WPF user control with no logic beyond loading its XAML content when constructed.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class FP_PS_OUTPUT_PAR : UserControl {
        
        public FP_PS_OUTPUT_PAR() {
            this.InitializeComponent();
        }
    }
}
