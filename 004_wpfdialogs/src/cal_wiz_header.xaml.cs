/*
 * WPF UserControl code-behind; InitializeComponent loads the XAML-declared header layout.
 */
using System.Windows.Controls;


namespace wpfdialogs
{
	public partial class cal_wiz_header : UserControl
	{
		public cal_wiz_header()
		{
			this.InitializeComponent();
		}
	}
}
