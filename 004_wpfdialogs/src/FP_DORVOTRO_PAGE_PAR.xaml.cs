/*
 * Code-behind for a WPF user control; all of its content comes from the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace wpfdialogs
{
        public partial class FP_DORVOTRO_PAGE_PAR : UserControl
        {
            public FP_DORVOTRO_PAGE_PAR()
            {
                // This call is generated from the XAML at build time, and skipping it leaves the
                // control empty.
                InitializeComponent();
            }
        };
};
