/*
 * Hosts a WPF user control whose code only builds the element tree declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace wpfdialogs
{
        public partial class FP_IN_AND_OUT_FOLDER_DIRECTPDF : UserControl
        {
            public FP_IN_AND_OUT_FOLDER_DIRECTPDF()
            {
                InitializeComponent();
            }
        };
};
