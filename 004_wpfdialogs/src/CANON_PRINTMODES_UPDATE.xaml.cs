/*
 * Code-behind for a WPF window; InitializeComponent in the constructor builds every element from
 * its XAML.
 */
namespace wpfdialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Diagnostics.Eventing.Reader;


    public partial class CANON_PRINTMODES_UPDATE : Window
    {
        public CANON_PRINTMODES_UPDATE()
        {
            this.InitializeComponent();
        }
    }
}
