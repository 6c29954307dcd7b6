using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_PSP_PAGE.xaml
    /// </summary>
    public partial class PSP_PAGE : UserControl
    {
        /// <summary>
        /// Panel for page size, offset, resolution and font options.
        /// </summary>
        public PSP_PAGE()
        {
            // Creates the named page controls, which are null before this call.
            InitializeComponent();
        }
    }
}
