/*
 * Window code-behind whose constructor creates the controls declared in its XAML.
 */
namespace wpfdialogs {
  /// <summary>
  /// GFX_CUSTOMIZECOL.xaml
  /// </summary>
  public partial class GFX_CUSTOMIZECOL : System.Windows.Window {
    public GFX_CUSTOMIZECOL() {
      InitializeComponent();
    }
  }
}
