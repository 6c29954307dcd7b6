/******************************************************************/
/* lin_method.xaml.cs                                             */
/******************************************************************/

using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
  public partial class LIN_METHOD : Window
  {
    public LIN_METHOD()
    {
      // Must run first, because named controls declared in the XAML stay null fields until this
      // loads the markup.
      InitializeComponent();
    }
  }
}
