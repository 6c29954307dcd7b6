using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_MAIN2.xaml
    /// </summary>
    public partial class PR_MAIN2 : Window
    {
        /// <summary>
        /// Builds the window from PR_MAIN2.xaml; the printer and proof printer lists and the tabs
        /// start empty, so callers fill them after construction.
        /// </summary>
        public PR_MAIN2()
        {
            InitializeComponent();
        }
    }
}
