/*
 * Code-behind window class; its constructor only loads the associated XAML layout.
 */
namespace wpfdialogs {
  /// <summary>
  /// GRD_INKLIN.xaml
  /// </summary>
  public partial class GRD_INKLIN : System.Windows.Window {
    public GRD_INKLIN() {
      this.InitializeComponent();
    }
  }
}
