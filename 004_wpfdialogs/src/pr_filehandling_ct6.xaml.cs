/*
 * Code-behind for a WPF user control that can be placed inside other windows; its constructor only
 * loads the control's XAML layout.
 */
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows;

namespace wpfdialogs
{
     /// <summary>
    /// Interaktionslogik für PR_FILEHANDLING_CT6.xaml
    /// </summary>

    public partial class PR_FILEHANDLING_CT6 : System.Windows.Controls.UserControl
    {

        public PR_FILEHANDLING_CT6()
        {
            InitializeComponent();
        }
    }
}
