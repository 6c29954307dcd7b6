/*
 * WPF UserControl code-behind; all content and behavior come from the paired XAML.
 */
using System.Windows.Controls;


namespace wpfdialogs
{
	public partial class ACC_WIZ_INTRO : UserControl
	{
		public ACC_WIZ_INTRO()
		{
			this.InitializeComponent();
		}
	}
}
