/*
 * WPF user control; its constructor only builds the XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	public partial class FP_PS_PATH_PAR: UserControl
	{
		public FP_PS_PATH_PAR()
		{
			this.InitializeComponent();
		}
	} 
}
