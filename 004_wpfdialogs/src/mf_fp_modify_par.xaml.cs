/*
 * WPF window code-behind whose constructor only builds the XAML-declared interface.
 */
using System.Windows;
using Forms = System.Windows.Forms;

namespace wpfdialogs
{
  public partial class FP_MODIFY_PAR : Window
  {
    public FP_MODIFY_PAR()
    {
      InitializeComponent();
    }
  }
}
