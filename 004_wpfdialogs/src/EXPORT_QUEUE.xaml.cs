/*
 * WPF window code-behind whose construction only loads its XAML layout.
 */
using System.Windows;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Controls;

namespace wpfdialogs
{
	public partial class EXPORT_QUEUE : Window
	{
		public EXPORT_QUEUE()
		{
			this.InitializeComponent();

		}
	}
}
