using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for HTML_POPUP.xaml
    /// </summary>
    public partial class HTML_POPUP : Window
    {
        public HTML_POPUP()
        {
            // HTML_POPUP_EDIT, the WebBrowser, is assigned only once this call returns.
            InitializeComponent();
        }
    }
}
