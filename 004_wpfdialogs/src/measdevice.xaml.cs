/******************************************************************/
/* measdevice.xaml.cs                                             */
/******************************************************************/

using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
  public partial class MEASDEVICE : Window
  {
    public MEASDEVICE()
    {
      // Loads the window's XAML layout and hooks any event handlers the markup declares to this
      // class before first use.
      InitializeComponent();
    }
  }
}
