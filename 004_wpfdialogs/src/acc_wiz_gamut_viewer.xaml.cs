/*
 * Code-behind for a WPF Window whose constructor just loads its XAML-defined content.
 */
using System.Windows;


namespace wpfdialogs
{
	public partial class ACC_WIZ_GAMUT_VIEWER : Window
	{
		public ACC_WIZ_GAMUT_VIEWER()
		{
			this.InitializeComponent();
		}
	}
}
