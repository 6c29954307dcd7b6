/*
 * WPF window code-behind whose layout and content all come from XAML markup; the constructor only
 * loads that markup.
 */
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows;

namespace wpfdialogs
{
    /// <summary>
    /// Interaktionslogik für PR_DP_FILTER.xaml
    /// </summary>

    public partial class PR_DP_FILTER : System.Windows.Window
    {
        public PR_DP_FILTER()
        {
            InitializeComponent();
        }
    }
}
