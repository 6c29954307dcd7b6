/*
 * A reusable WPF user control whose constructor only builds the element tree defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class FP_SPOCO : UserControl
    {


        public FP_SPOCO()
        {
            InitializeComponent();
        }

       

    
    }

}
