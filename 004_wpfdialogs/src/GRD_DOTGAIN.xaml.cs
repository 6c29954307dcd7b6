/*
 * Creating this window runs InitializeComponent, building the UI its XAML describes.
 */
namespace wpfdialogs {
  /// <summary>
  /// GRD_DOTGAIN.xaml
  /// </summary>
  public partial class GRD_DOTGAIN : System.Windows.Window {
    public GRD_DOTGAIN() {
      this.InitializeComponent();
    }
  }
}
