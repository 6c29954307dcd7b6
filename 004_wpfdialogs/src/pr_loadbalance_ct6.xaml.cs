using System.Web;
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_LOADBALANCE_CT6.xaml
    /// </summary>
    public partial class PR_LOADBALANCE_CT6 : UserControl
    {
        /// <summary>
        /// Initialisierung der Grafischeskomponenten für
        /// PR_LOADBALANCE_CT6-Formular
        /// </summary>
        public PR_LOADBALANCE_CT6()
        {
            // Creates the queue combo box and DataGrid; filling PRLB_PRINTER_QUEUE_LIST before
            // this call would fail, since the field is still null.
            InitializeComponent();
        }
    }
}
