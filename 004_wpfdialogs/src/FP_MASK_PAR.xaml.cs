/*
 * Code-behind for a WPF user control; its visual content and layout are defined in the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace wpfdialogs
{
        public partial class FP_MASK_PAR : UserControl
        {
            public FP_MASK_PAR()
            {
                InitializeComponent();
            }
        };
};
