/*
 * Backs a window whose layout and controls come entirely from its paired XAML.
 */
using System.Windows;

namespace wpfdialogs
{
    /// <summary>
    /// PR_MUTOH_VJ_ADV1.xaml の相互作用ロジック
    /// </summary>
    public partial class PR_MUTOH_VJ_ADV1 : Window
    {
        public PR_MUTOH_VJ_ADV1()
        {
            InitializeComponent();
        }
    }
}
