/*
 * Code-behind for a WPF window defined only by its XAML markup.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

namespace wpfdialogs
{
  public partial class FP_SUBDIALOG_PICC_ICC : Window
  {
    public FP_SUBDIALOG_PICC_ICC()
    {
      // Builds the window's visual tree from that markup.
      this.InitializeComponent();
    }
  }
}
