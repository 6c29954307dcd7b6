using System.Web;
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETUP_WIZ_MUTOH_VJ_ADV4.xaml
    /// </summary>
    public partial class SETUP_WIZ_MUTOH_VJ_ADV4 : UserControl
    {
        /// <summary>
        /// Initialisierung der Grafischeskomponenten für
        /// SETUP_WIZ_MUTOH_VJ_ADV4-Formular
        /// </summary>
        public SETUP_WIZ_MUTOH_VJ_ADV4()
        {
            // The paired _USE, _TX and scroll bar fields are created here; touching any of them
            // earlier in the constructor throws a NullReferenceException.
            InitializeComponent();
        }
    }
}
