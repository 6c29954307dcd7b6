/*
 * WPF window with no logic of its own; constructing it only loads the content declared in its
 * XAML.
 */
#pragma warning disable CS1591
namespace wpfdialogs {
	using System.Windows;

	public partial class DENS_GET_GEOMETRY:Window, System.Windows.Markup.IComponentConnector {
		public DENS_GET_GEOMETRY() {
			InitializeComponent();
		}
	}
}
#pragma warning restore CS1591
