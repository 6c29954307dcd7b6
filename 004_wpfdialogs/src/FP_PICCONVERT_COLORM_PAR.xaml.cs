namespace wpfdialogs {
    
    
    /// <summary>
    /// FP_PICCONVERT_COLORM_PAR
    /// </summary>
    public partial class FP_PICCONVERT_COLORM_PAR : System.Windows.Controls.UserControl {
        public FP_PICCONVERT_COLORM_PAR() {
            InitializeComponent();
        }
    }
}
