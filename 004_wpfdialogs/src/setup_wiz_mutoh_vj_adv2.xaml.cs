using System.Web;
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETUP_WIZ_MUTOH_VJ_ADV2.xaml
    /// </summary>
    public partial class SETUP_WIZ_MUTOH_VJ_ADV2 : UserControl
    {
        /// <summary>
        /// Initialisierung der Grafischeskomponenten für
        /// SETUP_WIZ_MUTOH_VJ_ADV2-Formular
        /// </summary>
        public SETUP_WIZ_MUTOH_VJ_ADV2()
        {
            // This call must come before any access to the named controls, since the MUTOH_*_TX,
            // *_USE and scroll bar fields stay null until it returns.
            InitializeComponent();
        }
    }
}
