/*
 * WPF UserControl whose constructor only loads the elements declared in its XAML.
 */
using System.Windows.Controls;


namespace wpfdialogs
{
	public partial class ACC_WIZ_WG_COMPL : UserControl
	{
		public ACC_WIZ_WG_COMPL()
		{
			this.InitializeComponent();
		}
	}
}
