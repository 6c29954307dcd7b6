/*
 * Declares a WPF user control whose constructor loads the XAML layout and does nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace wpfdialogs
{
        public partial class FP_IT_PAGE_PAR : UserControl
        {
            public FP_IT_PAGE_PAR()
            {
                InitializeComponent();
            }
        };
};
