/*
 * WPF window whose constructor only loads the layout and controls declared in its XAML.
 */
#pragma warning disable CS1591
namespace wpfdialogs {
	using System.Windows;

	public partial class DDSCC:Window, System.Windows.Markup.IComponentConnector {
		public DDSCC() {
			InitializeComponent();
		}
	}
}
#pragma warning restore CS1591
