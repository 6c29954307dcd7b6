/*
 * Code-behind for a WPF window; constructing it loads the window's XAML markup and sets up nothing
 * else.
 */
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows;

namespace wpfdialogs
{
    /// <summary>
    /// Interaktionslogik für PR_FLEXO.xaml
    /// </summary>

    public partial class PR_FLEXO : System.Windows.Window
    {
        public PR_FLEXO()
        {
            InitializeComponent();
        }
    }
}
