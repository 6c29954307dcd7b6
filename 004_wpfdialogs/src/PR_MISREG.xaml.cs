using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PR_MISREG.xaml
    /// </summary>
    public partial class PR_MISREG : Window
    {
        /// <summary>
        /// Offset and scale controls carry no ranges here; their limits are set elsewhere.
        /// </summary>
        public PR_MISREG()
        {
            InitializeComponent();
        }
    }
}
