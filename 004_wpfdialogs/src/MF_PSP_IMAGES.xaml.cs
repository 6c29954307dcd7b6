using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_PSP_IMAGES.xaml
    /// </summary>
    public partial class PSP_IMAGES : UserControl
    {
        /// <summary>
        /// Panel for image handling options; it holds four checkboxes and no logic.
        /// </summary>
        public PSP_IMAGES()
        {
            // Builds the checkboxes declared in the XAML; until then their fields are null.
            InitializeComponent();
        }
    }
}
