namespace wpfdialogs {
    
    
    /// <summary>
    /// FP_PICCONVERT_MORE
    /// </summary>
    public partial class FP_PICCONVERT_MORE : System.Windows.Controls.UserControl {
        public FP_PICCONVERT_MORE() {
            InitializeComponent();
        }
    }
}
