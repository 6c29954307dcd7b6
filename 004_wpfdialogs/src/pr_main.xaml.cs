using System.Web;
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_MAIN.xaml
    /// </summary>
    public partial class PR_MAIN : Window
    {
        /// <summary>
        /// Initialisierung der Grafischeskomponenten für
        /// PR_MAIN-Formular
        /// </summary>
        public PR_MAIN()
        {
            // Builds the main window's controls, including the TAB control; pages can be added to
            // it only after this call.
            InitializeComponent();
        }
    }
}
