using System.Web;
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_KALIB.xaml
    /// </summary>
    public partial class PR_KALIB : UserControl
    {
        /// <summary>
        /// Initialisierung der Grafischeskomponenten für
        /// PR_KALIB-Formular
        /// </summary>
        public PR_KALIB()
        {
            // Loads the calibration layout; the radio buttons and text boxes named CALIB_* and
            // LIN_* can be read only once it completes.
            InitializeComponent();
        }
    }
}
