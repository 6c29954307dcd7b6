/******************************************************************/
/* license_info.xaml.cs                                           */
/******************************************************************/

using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
  public partial class LICENSE_INFO : Window
  {
    public LICENSE_INFO()
    {
      // Builds the window's controls from its XAML markup; code that reads named controls must
      // come after this call.
      InitializeComponent ();
    }
  }
}
