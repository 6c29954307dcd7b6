using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for CP_MON_COL_SETTINGS.xaml
	/// </summary>
    public partial class CP_MON_COL_SETTINGS : UserControl
    {
		#region Constructor
		public CP_MON_COL_SETTINGS()
		{
			// Code touching MON_LUMI or the calibration check boxes must come after this.
			InitializeComponent();
		}
		#endregion
	}
}
