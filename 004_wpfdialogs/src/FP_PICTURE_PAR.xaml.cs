namespace wpfdialogs {
    
    
    /// <summary>
    /// FP_PICTURE_PAR
    /// </summary>
    public partial class FP_PICTURE_PAR : System.Windows.Window {
        public FP_PICTURE_PAR() {
            InitializeComponent();
        }
    }
}
