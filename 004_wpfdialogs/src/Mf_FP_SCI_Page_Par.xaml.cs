/*
 * WPF user control code-behind whose constructor just loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	public partial class FP_SCI_PAGE_PAR: UserControl
	{
		public FP_SCI_PAGE_PAR()
		{
			this.InitializeComponent();
		}
	} 
}
