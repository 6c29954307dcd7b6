using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for CP_MON_COL_SENS_CORR
	/// </summary>
    public partial class CP_MON_COL_SENS_CORR : UserControl
    {
		#region Constructor
		public CP_MON_COL_SENS_CORR()
		{
			// REF_MEASDEV and the correlation check box are null until this call runs.
			InitializeComponent();
		}
		#endregion
	}
}
