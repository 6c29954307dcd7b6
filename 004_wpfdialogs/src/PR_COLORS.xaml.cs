using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Logique d'interaction pour PR_COLORS.xaml
    /// </summary>
    public partial class PR_COLORS : UserControl
    {
        /// <summary>
        /// Has no logic of its own; the host sets the texts and values of these controls.
        /// </summary>
        public PR_COLORS()
        {
            // Named controls such as COL_TAB stay null until this call.
            InitializeComponent();
        }
    }
}
