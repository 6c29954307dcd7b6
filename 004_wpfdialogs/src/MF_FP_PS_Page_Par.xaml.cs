/*
 * WPF user control code-behind whose constructor just loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	public partial class FP_PS_PAGE_PAR: UserControl
	{
		public FP_PS_PAGE_PAR()
		{
			this.InitializeComponent();
		}
	} 
}
