using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_PSP_OPI.xaml
    /// </summary>
    public partial class PSP_OPI : UserControl
    {
        /// <summary>
        /// Panel for replacing placeholder images through a list with add, edit and delete buttons.
        /// </summary>
        public PSP_OPI()
        {
            // Loads the list and buttons from the XAML.
            InitializeComponent();
        }
    }
}
