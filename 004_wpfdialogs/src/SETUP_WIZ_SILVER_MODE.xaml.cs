/*
 * A WPF user control built from its XAML markup, with no behaviour added in code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices.ComTypes;

using System.Windows.Interop;

namespace wpfdialogs {
	/// <summary>
	/// Interaction logic for SETUP_WIZ_SILVER_MODE.xaml
	/// </summary>
	public partial class SETUP_WIZ_SILVER_MODE : UserControl
	{
		public SETUP_WIZ_SILVER_MODE()
		{
			// Turns the XAML into elements and sets up named references to them.
			this.InitializeComponent();
		}
	}
}
