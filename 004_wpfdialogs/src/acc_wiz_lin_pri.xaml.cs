/*
 * Code-behind for a WPF UserControl; the constructor builds it from its XAML.
 */
using System.Windows.Controls;


namespace wpfdialogs
{
	public partial class ACC_WIZ_LIN_PRI : UserControl
	{
		public ACC_WIZ_LIN_PRI()
		{
			this.InitializeComponent();
		}
	}
}
