/*
 * Partial WPF window; construction calls InitializeComponent so the XAML-declared content exists.
 */
namespace wpfdialogs {
  /// <summary>
  /// GET_PR_DISPLAY_NAME.xaml
  /// </summary>
  public partial class GET_PR_DISPLAY_NAME : System.Windows.Window {
    public GET_PR_DISPLAY_NAME() {
      this.InitializeComponent();
    }
  }
}
