using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_PSP_CHECK.xaml
    /// </summary>
    public partial class PSP_CHECK : UserControl
    {
        /// <summary>
        /// Panel for strict checks, each of which has its own checkbox.
        /// </summary>
        public PSP_CHECK()
        {
            // Loads the XAML; minimum and maximum resolution fields exist only afterwards.
            InitializeComponent();
        }
    }
}
