/*
 * Code-behind for a XAML-defined WPF user control, which another element must host because it
 * cannot be shown alone.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;

namespace wpfdialogs
{
  public partial class FP_TIF_DATA_FORMAT : UserControl
  {
    public FP_TIF_DATA_FORMAT()
    {
      this.InitializeComponent();
    }
  }
}
