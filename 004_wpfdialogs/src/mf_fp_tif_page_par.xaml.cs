/*
 * Code-behind for a WPF user control whose content lives in its XAML and is placed inside a
 * hosting window or control.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;

namespace wpfdialogs
{
  public partial class FP_TIF_PAGE_PAR : UserControl
  {
    public FP_TIF_PAGE_PAR()
    {
      this.InitializeComponent();
    }
  }
}
