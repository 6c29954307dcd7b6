using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs {
	/// <summary>
	/// Interaction logic for SETUP_WIZ_CAL_CHART.xaml
	/// </summary>
	public partial class SETUP_WIZ_CAL_CHART : UserControl
		{
		/// <summary>
		/// Builds the calibration chart page from its markup.
		/// </summary>
		public SETUP_WIZ_CAL_CHART()
			{
			// CAL_CHART_TEXT is null until this call returns.
			InitializeComponent();
			}
		}
	}
