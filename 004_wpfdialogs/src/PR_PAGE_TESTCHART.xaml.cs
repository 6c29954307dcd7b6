using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Logique d'interaction pour PR_PAGE_TESTCHART.xaml
    /// </summary>
    public partial class PR_PAGE_TESTCHART : UserControl
    {
        /// <summary>
        /// Uses the same control names as PR_PAGE, without the three PSP_SUBDIALOG buttons.
        /// </summary>
        public PR_PAGE_TESTCHART()
        {
            // Named controls stay null until this call loads the XAML.
            InitializeComponent();
        }
    }
}
