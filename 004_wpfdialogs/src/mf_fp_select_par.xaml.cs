/*
 * A WPF window whose layout and controls are all defined in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
  public partial class FP_SELECT_PAR : Window
    {

        public FP_SELECT_PAR()
        {
            InitializeComponent();
        }



    }


}
