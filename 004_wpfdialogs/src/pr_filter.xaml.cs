/*
 * WPF window code-behind with no logic of its own; the layout comes from XAML loaded in the
 * constructor.
 */
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows;

namespace wpfdialogs
{
    /// <summary>
    /// Interaktionslogik für PR_FILTER.xaml
    /// </summary>

    public partial class PR_FILTER : System.Windows.Window
    {
        public PR_FILTER()
        {
            InitializeComponent();
        }
    }
}
