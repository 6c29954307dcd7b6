/*
 * Code-behind of a WPF user control with no state or handlers of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace wpfdialogs
{
        public partial class FP_IT_DATA_FORMAT : UserControl
        {
            public FP_IT_DATA_FORMAT()
            {
                InitializeComponent();
            }
        };
};
