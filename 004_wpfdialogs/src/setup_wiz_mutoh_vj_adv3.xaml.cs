using System.Web;
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETUP_WIZ_MUTOH_VJ_ADV3.xaml
    /// </summary>
    public partial class SETUP_WIZ_MUTOH_VJ_ADV3 : UserControl
    {
        /// <summary>
        /// Initialisierung der Grafischeskomponenten für
        /// SETUP_WIZ_MUTOH_VJ_ADV3-Formular
        /// </summary>
        public SETUP_WIZ_MUTOH_VJ_ADV3()
        {
            // After this call the two start buttons and their combo boxes exist; code that wires
            // their handlers must run afterwards, not before.
            InitializeComponent();
        }
    }
}
