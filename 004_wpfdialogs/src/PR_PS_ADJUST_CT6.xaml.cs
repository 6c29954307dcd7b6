/*
 * WPF user control whose code adds nothing beyond its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
  /// Interaction logic for PR_PS_ADJUST_CT6.xaml
  public partial class PR_PS_ADJUST_CT6 : UserControl
  {
    public PR_PS_ADJUST_CT6()
    {
      // Builds the element tree from the markup; named elements exist only after this.
      InitializeComponent();
    }
  }
}
