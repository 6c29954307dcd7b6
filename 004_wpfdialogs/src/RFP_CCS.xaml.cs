/*
 * Backs a window built solely from its XAML markup at construction.
 */
using System.Windows;

namespace wpfdialogs
{
    /// <summary>
    /// RFP_CCS.xaml の相互作用ロジック
    /// </summary>
    public partial class RFP_CCS : Window
    {
        public RFP_CCS()
        {
            InitializeComponent();
        }
    }
}
