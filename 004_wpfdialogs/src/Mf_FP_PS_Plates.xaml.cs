/*
 * WPF window; construction only loads the layout declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	public partial class FP_PS_PLATES: Window
	{
		public FP_PS_PLATES()
		{
			this.InitializeComponent();
		}
	} 
}
