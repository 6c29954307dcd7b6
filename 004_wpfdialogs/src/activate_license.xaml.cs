/*
 * Code-behind for a WPF Window; constructing it loads the markup-defined dialog content.
 */
using System.Windows;


namespace wpfdialogs
{
	public partial class ACTIVATE_LICENSE : Window
	{
		public ACTIVATE_LICENSE()
		{
			this.InitializeComponent();
		}
	}
}
