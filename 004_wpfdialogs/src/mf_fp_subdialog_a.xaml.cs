/*
 * A dialog window that adds no behaviour beyond InitializeComponent loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
  public partial class FP_SUBDIALOG_A : Window
    {

            public FP_SUBDIALOG_A()
        {
        InitializeComponent();
        }

  }


}
