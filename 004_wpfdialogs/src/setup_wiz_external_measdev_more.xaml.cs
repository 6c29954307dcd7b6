/*
 * A window, not a user control, whose constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class SETUP_WIZ_EXTERNAL_MEASDEV_MORE:Window {
      public SETUP_WIZ_EXTERNAL_MEASDEV_MORE() {
        InitializeComponent();
      }
    }
}
