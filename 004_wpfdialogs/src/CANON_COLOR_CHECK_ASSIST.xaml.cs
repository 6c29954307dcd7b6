/*
 * Code-behind for a WPF window with no behavior beyond loading its XAML layout at construction.
 */
namespace wpfdialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Diagnostics.Eventing.Reader;


    public partial class CANON_COLOR_CHECK_ASSIST : Window
    {
        public CANON_COLOR_CHECK_ASSIST()
        {
            this.InitializeComponent();
        }
    }
}
