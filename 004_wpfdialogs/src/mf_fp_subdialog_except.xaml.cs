/*
 * Code-behind for a WPF window whose whole layout comes from its XAML.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;

namespace wpfdialogs
{
  public partial class FP_SUBDIALOG_EXCEPT : Window
  {
    public FP_SUBDIALOG_EXCEPT()
    {
      // Named XAML elements stay null until this call runs.
      this.InitializeComponent();
    }
  }
}
