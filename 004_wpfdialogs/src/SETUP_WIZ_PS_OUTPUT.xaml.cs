/*
 * A WPF user control whose constructor just turns its XAML markup into live elements.
 */
using System.Runtime.InteropServices.ComTypes;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for SETUP_WIZ_PS_OUTPUT.xaml
	/// </summary>
	public partial class SETUP_WIZ_PS_OUTPUT : UserControl
	{
		public SETUP_WIZ_PS_OUTPUT()
		{
			// Must run first, because named elements from the markup are unset before it.
			this.InitializeComponent();
		}
	}
}
