using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs {
	/// <summary>
	/// Interaction logic for SETUP_WIZ_COLCORR.xaml
	/// </summary>
	public partial class SETUP_WIZ_COLCORR : UserControl
		{
		/// <summary>
		/// Builds the colour correction page from its markup.
		/// </summary>
		public SETUP_WIZ_COLCORR()
			{
			// Named radio buttons and fields are null until this call.
			InitializeComponent();
			}
		}
	}
