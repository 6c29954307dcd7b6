using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs {
	/// <summary>
	/// Interaction logic for SETUP_WIZ_BLACK_MODE.xaml
	/// </summary>
	public partial class SETUP_WIZ_BLACK_MODE : UserControl
		{
		/// <summary>
		/// Builds the black mode page from its markup.
		/// </summary>
		public SETUP_WIZ_BLACK_MODE()
			{
			// SETUP_WIZ_BLACK_MODE_NAME is null until this call returns.
			InitializeComponent();
			}
		}
	}
