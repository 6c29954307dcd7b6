/*
 * Code-behind for a WPF user control; its constructor only loads the layout declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Logique d'interaction pour PR_PRINTPARAMETERS_CT6.xaml
    /// </summary>
    public partial class PR_PRINTPARAMETERS_CT6 : UserControl
    {
        public PR_PRINTPARAMETERS_CT6()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
