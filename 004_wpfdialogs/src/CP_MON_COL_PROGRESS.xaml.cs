using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for CP_MON_COL_PROGRESS.xaml
	/// </summary>
    public partial class CP_MON_COL_PROGRESS : UserControl
    {
		#region Constructor
		public CP_MON_COL_PROGRESS()
		{
			// MON_PROGRESS is only assigned once this call has loaded the XAML.
			InitializeComponent();
		}
		#endregion
    }
}
