/*
 * Defines a WPF window whose only code loads its XAML content when the window is constructed.
 */
namespace wpfdialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Diagnostics.Eventing.Reader;


    public partial class CANON_GET_INFO : Window
    {
        public CANON_GET_INFO()
        {
            this.InitializeComponent();
        }
    }
}
