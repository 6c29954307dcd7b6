/*
 * User control code-behind whose constructor just loads the XAML-declared layout.
 */
using System.Windows.Controls;

namespace wpfdialogs {
    public partial class SETUP_WIZ_EMBEDDED_MD_M0:UserControl {
      public SETUP_WIZ_EMBEDDED_MD_M0() {
        InitializeComponent();
      }
    }
}
