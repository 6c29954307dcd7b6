using System.IO.Pipes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for PRISM_OPT_FOR_WIZ.xaml
	/// </summary>
	public partial class PRISM_OPT_FOR_WIZ : Window
	{
		public PRISM_OPT_FOR_WIZ()
		{
			// Named controls declared in the XAML stay null until this call returns.
			InitializeComponent();
		}
	}
}
