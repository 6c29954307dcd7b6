/*
 * Code-behind for a WPF window whose content is defined wholly in XAML.
 */
namespace wpfdialogs
{
    /// <summary>
    /// MEASURE_CHART.xaml の相互作用ロジック
    /// </summary>
    public partial class MEASURE_CHART : System.Windows.Window
    {
        public MEASURE_CHART()
        {
            // Builds the XAML-declared controls before they can be used.
            this.InitializeComponent();
        }
    }
}
