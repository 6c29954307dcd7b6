/*
 * Window whose contents come entirely from its XAML markup, loaded at construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
  public partial class MAKESKILL_DLG : Window
  {
    public MAKESKILL_DLG ()
    {
      InitializeComponent ();
    }
  }
}
