/*
 * WPF window; constructing it loads and wires up the matching XAML markup.
 */
namespace wpfdialogs {
  /// <summary>
  /// GFX_FORMATCOL.xaml
  /// </summary>
  public partial class GFX_FORMATCOL : System.Windows.Window {
    public GFX_FORMATCOL() {
      this.InitializeComponent();
    }
  }
}
