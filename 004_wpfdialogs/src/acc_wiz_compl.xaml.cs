/*
 * Code-behind for a WPF UserControl; its constructor only loads the paired XAML layout.
 */
using System.Windows.Controls;


namespace wpfdialogs
{
	public partial class ACC_WIZ_COMPL : UserControl
	{
		public ACC_WIZ_COMPL()
		{
			this.InitializeComponent();
		}
	}
}
