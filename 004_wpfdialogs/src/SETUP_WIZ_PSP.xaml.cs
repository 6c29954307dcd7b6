/*
 * A WPF user control whose visible content comes entirely from its XAML.
 */
using System.Runtime.InteropServices.ComTypes;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for SETUP_WIZ_PSP.xaml
	/// </summary>

	public partial class SETUP_WIZ_PSP : UserControl
	{
		public SETUP_WIZ_PSP()
		{
			// Loads the XAML and connects its named elements before the control is shown.
			this.InitializeComponent();
		}
	}
}
