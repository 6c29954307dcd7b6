/*
 * A WPF user control with no behaviour in code; constructing it loads the layout declared in its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for CP_MON_COL_SET_SCHED_CAL
	/// </summary>
    public partial class CP_MON_COL_SET_SCHED_CAL : UserControl
    {
		#region Constructor
		public CP_MON_COL_SET_SCHED_CAL()
		{
			InitializeComponent();
		}
		#endregion
	}
}
