using System.Windows;
using System.Windows.Controls;

using System.Windows.Interop;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for SETUP_WIZ_WELSALIO.xaml
	/// </summary>
	public partial class SETUP_WIZ_WELSALIO : UserControl
	{
		public SETUP_WIZ_WELSALIO()
		{
			// Loads the XAML; named element fields are unset before this call completes.
			this.InitializeComponent();
		}
	}
}
