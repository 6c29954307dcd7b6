using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
  /// <summary>
  /// This is a class for the User Defined PaperWhite dialog box.
  /// </summary>
  public partial class USER_DEF_PW : Window
  {
    public USER_DEF_PW()
    {
      // Loads the XAML layout and wires named controls such as UDPW_C and PAPER_WHITE to fields.
      InitializeComponent();
    }
  }
}
