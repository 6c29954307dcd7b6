/*
 * WPF user control whose constructor builds the content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
   public partial class PSP_AUTO_CORRECT : UserControl
    {
        public PSP_AUTO_CORRECT()
        {
            InitializeComponent();
        }
    }
}
