/*
 * Dialog window with no logic of its own; its layout lives wholly in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
  public partial class MAXDENSITY : Window
  {
    public MAXDENSITY ()
    {
      InitializeComponent ();
    }
  }
}
