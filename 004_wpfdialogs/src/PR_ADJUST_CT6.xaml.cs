/*
 * Reusable WPF user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class PR_ADJUST_CT6 : UserControl
    {
        public PR_ADJUST_CT6()
        {
            InitializeComponent();
        }
    }
}
