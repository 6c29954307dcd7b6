using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Logique d'interaction pour PR_PAPIER.xaml
    /// </summary>
    public partial class PR_PAPIER : UserControl
    {
        public PR_PAPIER()
        {
            // Named fields such as PA_TYPE stay null until this call loads the XAML.
            InitializeComponent();
        }
    }
}
