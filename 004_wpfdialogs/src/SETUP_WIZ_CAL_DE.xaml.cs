using System.Windows.Controls;
namespace wpfdialogs {
	/// <summary>
	/// Interaction logic for SETUP_WIZ_CAL_DE.xaml
	/// </summary>
	public partial class SETUP_WIZ_CAL_DE : UserControl
		{
		/// <summary>
		/// Builds the colour-difference formula page from its markup.
		/// </summary>
		public SETUP_WIZ_CAL_DE()
			{
			// CT60_COLOR_DE_FORMULA is null until this call returns.
			InitializeComponent();
			}
		}
	}
