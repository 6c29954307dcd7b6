/*
 * A user control with no logic here; InitializeComponent builds its controls from the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class PR_ADJUST_TESTCHART : UserControl
    {
        public PR_ADJUST_TESTCHART()
        {
            InitializeComponent();
        }
    }
}
