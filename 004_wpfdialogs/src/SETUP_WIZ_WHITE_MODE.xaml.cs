/*
 * A WPF user control whose content is declared in XAML and loaded by its constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices.ComTypes;

using System.Windows.Interop;

namespace wpfdialogs {
	/// <summary>
	/// Interaction logic for SETUP_WIZ_WHITE_MODE.xaml
	/// </summary>
	public partial class SETUP_WIZ_WHITE_MODE : UserControl
	{
		public SETUP_WIZ_WHITE_MODE()
		{
			// Loads the markup; named elements are usable only after this call completes.
			this.InitializeComponent();
		}
	}
}
