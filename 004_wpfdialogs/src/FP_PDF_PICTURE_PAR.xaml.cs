namespace wpfdialogs {

    /// <summary>
    /// FP_PDF_PICTURE_PAR
    /// </summary>
    public partial class FP_PDF_PICTURE_PAR : System.Windows.Window {
        public FP_PDF_PICTURE_PAR() {
            InitializeComponent();
        }
    }
}
