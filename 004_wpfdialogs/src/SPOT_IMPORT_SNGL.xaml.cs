using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SPOT_IMPORT_SNGL.xaml
    /// </summary>
    public partial class SPOT_IMPORT_SNGL : Window
    {
        /// <summary>
        /// Layout and controls come only from the XAML; no handlers are wired here, so buttons do
        /// nothing until the caller attaches them.
        /// </summary>
        public SPOT_IMPORT_SNGL()
        {
            InitializeComponent();
        }
    }
}
