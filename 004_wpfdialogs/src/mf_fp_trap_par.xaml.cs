/*
 * Code-behind for a WPF window that only loads its XAML content.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

namespace wpfdialogs
{
  public partial class FP_TRAP_PAR : Window
  {
    public FP_TRAP_PAR()
    {
      this.InitializeComponent();
    }
  }
}
