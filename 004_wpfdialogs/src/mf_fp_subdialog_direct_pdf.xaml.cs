/*
 * A WPF window with no code-behind behaviour; InitializeComponent builds everything declared in
 * its XAML file.
 */
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
  public partial class FP_SUBDIALOG_DIRECT_PDF : Window
    {
            public FP_SUBDIALOG_DIRECT_PDF()
        {
        InitializeComponent();
        }

       


    }

}
