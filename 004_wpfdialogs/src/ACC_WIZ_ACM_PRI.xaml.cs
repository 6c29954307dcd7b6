namespace wpfdialogs
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ACC_WIZ_ACM_PRI.xaml
    /// </summary>
    public partial class ACC_WIZ_ACM_PRI : UserControl
    {
        /// <summary>
        /// Wizard page holding filter, chart copies and a hint; no behaviour here.
        /// </summary>
        public ACC_WIZ_ACM_PRI()
        {
            // Named controls such as CHART_COPIES stay null until this runs.
            InitializeComponent();
        }
    }
}
