using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_PSP_PAGE_WORKS.xaml
    /// </summary>
    public partial class PSP_PAGE_WORKS : UserControl
    {
        /// <summary>
        /// Like PSP_PAGE but with a page selection and offsets named PAGE_OFF_X and PAGE_OFF_Y.
        /// </summary>
        public PSP_PAGE_WORKS()
        {
            // Loads the page controls declared in the XAML.
            InitializeComponent();
        }
    }
}
