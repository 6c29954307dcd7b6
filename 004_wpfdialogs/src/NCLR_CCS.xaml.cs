using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for NCLR_CCS.xaml
	/// </summary>
	public partial class NCLR_CCS : Window
	{
		public NCLR_CCS()
		{
			// Builds the controls declared in NCLR_CCS.xaml.
			InitializeComponent();
		}
	}
}
