/*
 * Code-behind for a WPF user control; everything on screen is declared in the XAML.
 */
using System.Runtime.InteropServices.ComTypes;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for SETUP_WIZ_SELECT_PRINT_METHOD.xaml
	/// </summary>

	public partial class SETUP_WIZ_SELECT_PRINT_METHOD : UserControl
	{
		public SETUP_WIZ_SELECT_PRINT_METHOD()
		{
			// Parses the markup into elements and assigns any named fields used later.
			this.InitializeComponent();
		}
	}
}
