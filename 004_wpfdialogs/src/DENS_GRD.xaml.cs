/*
 * WPF window code-behind whose constructor only loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using wpfdialogs;

//  ***   dens 表格创建和修改   ***

namespace wpfdialogs
{
	public partial class DENS_GRD : Window
	{
		public DENS_GRD()
		{
			this.InitializeComponent();

		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{

		}

	}
}
