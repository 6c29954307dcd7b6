/*
 * Defines a WPF window whose constructor only loads the markup declared in its paired XAML.
 */
namespace wpfdialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Diagnostics.Eventing.Reader;


    public partial class CANON_COLOR_CHECK : Window
    {
        public CANON_COLOR_CHECK()
        {
            this.InitializeComponent();
        }
    }
}
