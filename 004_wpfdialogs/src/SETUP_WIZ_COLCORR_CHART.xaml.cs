using System.Windows;
using System.Windows.Controls;
namespace wpfdialogs {
	/// <summary>
	/// Interaction logic for SETUP_WIZ_COLCORR_CHART.xaml
	/// </summary>
	public partial class SETUP_WIZ_COLCORR_CHART : UserControl
		{
		/// <summary>
		/// Builds the colour correction chart page from its markup.
		/// </summary>
		public SETUP_WIZ_COLCORR_CHART()
			{
			// COLCORR_CHART_TEXT is null until this call returns.
			InitializeComponent();
			}
		}
	}
