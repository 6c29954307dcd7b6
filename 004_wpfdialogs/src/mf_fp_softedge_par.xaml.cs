/*
 * A WPF window with no logic of its own; its constructor only loads the XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
  public partial class FP_SOFTEDGE_PAR : Window
    {

        public FP_SOFTEDGE_PAR()
        {
            InitializeComponent();
        }



    }


}
