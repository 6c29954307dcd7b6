/*
 * WPF window code-behind whose constructor just loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	public partial class FP_PS_PICTURE_PAR: Window
	{
		public FP_PS_PICTURE_PAR()
		{
			this.InitializeComponent();
		}
	} 
}
