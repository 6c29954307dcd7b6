/*
 * Code-behind for a WPF window whose constructor only loads its XAML-defined content through
 * InitializeComponent.
 */
namespace wpfdialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Diagnostics.Eventing.Reader;


    public partial class CANONIPF_TOOLS : Window
    {
        public CANONIPF_TOOLS()
        {
            this.InitializeComponent();
        }
    }
}
