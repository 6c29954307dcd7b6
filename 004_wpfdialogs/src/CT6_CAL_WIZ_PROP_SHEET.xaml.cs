/*
 * A WPF window with no code logic; constructing it builds the elements declared in its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// CT6_CAL_WIZ_PROP_SHEET
	/// </summary>
    public partial class CT6_CAL_WIZ_PROP_SHEET : Window
    {
		#region Constructor
		public CT6_CAL_WIZ_PROP_SHEET()
		{
			InitializeComponent();
		}
		#endregion
	}
}
