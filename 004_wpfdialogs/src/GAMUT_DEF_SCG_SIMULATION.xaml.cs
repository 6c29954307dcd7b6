/*
 * Code-behind for a WPF window; its constructor just loads the XAML-defined layout.
 */
namespace wpfdialogs {
  /// <summary>
  /// GAMUT_DEF_SCG_SIMULATION.xaml
  /// </summary>
  public partial class GAMUT_DEF_SCG_SIMULATION : System.Windows.Window {
    public GAMUT_DEF_SCG_SIMULATION() {
      this.InitializeComponent();
    }
  }
}
