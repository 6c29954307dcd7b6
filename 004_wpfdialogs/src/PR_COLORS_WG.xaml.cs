using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Logique d'interaction pour PR_COLORS_WG.xaml
    /// </summary>
    public partial class PR_COLORS_WG : UserControl
    {
        /// <summary>
        /// Has no logic of its own; the host fills in the wide-gamut controls.
        /// </summary>
        public PR_COLORS_WG()
        {
            // ICC_RGB and the other named controls stay null until this call.
            InitializeComponent();
        }
    }
}
