using System.Web;
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_IMPOSITION.xaml
    /// </summary>
    public partial class PR_IMPOSITION : Window
    {
        /// <summary>
        /// Initialisierung der Grafischeskomponenten für
        /// PR_IMPOSITION-Formular
        /// </summary>
        public PR_IMPOSITION()
        {
            // Unlike the wizard pages, this is a Window; its offset text boxes, unit combo boxes
            // and buttons are null until this call returns.
            InitializeComponent();
        }
    }
}
