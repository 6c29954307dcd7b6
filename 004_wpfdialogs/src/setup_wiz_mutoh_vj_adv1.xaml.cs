using System.Web;
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETUP_WIZ_MUTOH_VJ_ADV1.xaml
    /// </summary>
    public partial class SETUP_WIZ_MUTOH_VJ_ADV1 : UserControl
    {
        /// <summary>
        /// Initialisierung der Grafischeskomponenten für
        /// SETUP_WIZ_MUTOH_VJ_ADV1-Formular
        /// </summary>
        public SETUP_WIZ_MUTOH_VJ_ADV1()
        {
            // InitializeComponent loads the XAML and assigns the named fields; until it runs,
            // every named control such as MUTOH_DOT_FAMILY is still null.
            InitializeComponent();
        }
    }
}
