/*
 * Backs a WPF window; its constructor only builds the controls declared in the companion XAML
 * file.
 */
namespace wpfdialogs
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Diagnostics.Eventing.Reader;


    public partial class CANON_GET_CUSTOM_MEDIA : Window
    {
        public CANON_GET_CUSTOM_MEDIA()
        {
            this.InitializeComponent();
        }
    }
}
