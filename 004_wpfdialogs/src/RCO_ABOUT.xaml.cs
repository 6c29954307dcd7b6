/*
 * About window whose hyperlinks open their target URI through Process.Start.
 */
using System.Diagnostics;
using System.Windows;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for RCO_ABOUT.xaml
	/// </summary>
	public partial class RCO_ABOUT : Window
	{
		public RCO_ABOUT()
		{
			InitializeComponent();
		}

		private void Hyperlink_Click(object sender, RoutedEventArgs e)
		{
			// The sender must be a Hyperlink, or the cast throws.
			Process.Start(((System.Windows.Documents.Hyperlink)sender).NavigateUri.ToString());
		}
	}
}
