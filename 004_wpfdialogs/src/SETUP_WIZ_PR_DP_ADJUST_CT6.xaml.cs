/*
 * Code-behind for a WPF user control whose layout and content are defined in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices.ComTypes;

using System.Windows.Interop;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for SETUP_WIZ_PR_DP_ADJUST_CT6.xaml
	/// </summary>
	public partial class SETUP_WIZ_PR_DP_ADJUST_CT6 : UserControl
	{
		public SETUP_WIZ_PR_DP_ADJUST_CT6()
		{
			// Builds the elements declared in the markup; named elements stay null until this
			// call.
			this.InitializeComponent();
		}
	}
}
