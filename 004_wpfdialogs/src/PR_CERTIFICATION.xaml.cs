using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Logique d'interaction pour PR_CERTIFICATION.xaml
    /// </summary>
    public partial class PR_CERTIFICATION : UserControl
    {
        /// <summary>
        /// Has no logic of its own; the host application fills in every text and value of the named
        /// controls.
        /// </summary>
        public PR_CERTIFICATION()
        {
            // Must run first, since the named controls are null until the XAML has been loaded.
            InitializeComponent();
        }
    }
}
