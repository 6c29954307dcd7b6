namespace wpfdialogs {
    
    
    /// <summary>
    /// FP_PICCONVERT_PAGE_PAR
    /// </summary>
    public partial class FP_PICCONVERT_PAGE_PAR : System.Windows.Controls.UserControl {
        public FP_PICCONVERT_PAGE_PAR() {
            InitializeComponent();
        }
    }
}
