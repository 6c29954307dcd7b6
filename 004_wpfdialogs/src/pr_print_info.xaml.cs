using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Logique d'interaction pour pr_print_info.xaml
    /// </summary>
    public partial class PR_PRINT_INFO : Window
    {
        public PR_PRINT_INFO()
        {
            // Loads the markup; IDOK and CANCEL exist as fields only afterwards.
            InitializeComponent();
        }
    }
}
