/*
 * Window class whose constructor builds its markup-declared controls via InitializeComponent.
 */
namespace wpfdialogs {
  /// <summary>
  /// GAMUT_SELECTION.xaml
  /// </summary>
  public partial class GAMUT_SELECTION : System.Windows.Window {
    public GAMUT_SELECTION() {
      this.InitializeComponent();
    }
  }
}
