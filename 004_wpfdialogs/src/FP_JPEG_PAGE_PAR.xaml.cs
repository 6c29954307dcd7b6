/*
 * A WPF user control defined by its XAML; the code-behind only triggers loading it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace wpfdialogs
{
        public partial class FP_JPEG_PAGE_PAR : UserControl
        {
            public FP_JPEG_PAGE_PAR()
            {
                InitializeComponent();
            }
        };
};
