/*
 * Plain window shell; the constructor only loads the layout defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
  public partial class MEASUREMENT_AVERAGE : Window
  {
    public MEASUREMENT_AVERAGE()
    {
      InitializeComponent();
    }
  }
}
