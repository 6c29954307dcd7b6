/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;

namespace wpfdialogs
{
  public partial class FP_TRAP_EXCEP : UserControl
  {
    public FP_TRAP_EXCEP()
    {
      this.InitializeComponent();
    }
  }
}
