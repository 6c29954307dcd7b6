/*
 * WPF window code-behind whose construction only loads its XAML-defined layout.
 */
using System.Windows;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Controls;

namespace wpfdialogs
{
	public partial class ESPSP_TOOLS : Window
	{
		public ESPSP_TOOLS()
		{
			this.InitializeComponent();

		}

	}
}
