using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Logique d'interaction pour PR_PAGE.xaml
    /// </summary>
    public partial class PR_PAGE : UserControl
    {
        /// <summary>
        /// Has no logic of its own; the host fills in page size, offsets and pages.
        /// </summary>
        public PR_PAGE()
        {
            // Named controls stay null until this call loads the XAML.
            InitializeComponent();
        }
    }
}
