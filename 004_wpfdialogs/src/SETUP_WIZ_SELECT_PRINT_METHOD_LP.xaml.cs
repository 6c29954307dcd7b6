/*
 * A WPF user control whose layout lives in XAML, loaded once when the control is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices.ComTypes;

using System.Windows.Interop;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for SETUP_WIZ_SELECT_PRINT_METHOD_LP.xaml
	/// </summary>
	public partial class SETUP_WIZ_SELECT_PRINT_METHOD_LP : UserControl
	{
		public SETUP_WIZ_SELECT_PRINT_METHOD_LP()
		{
			// Creates the markup's elements; reading a named element before this returns null.
			this.InitializeComponent();
		}
	}
}
