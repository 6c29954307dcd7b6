/*
 * A WPF window with no behaviour in code; constructing it only builds the elements declared in its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// CT6_SPOCO_WIZ_PROP_SHEET
	/// </summary>
    public partial class CT6_SPOCO_WIZ_PROP_SHEET : Window
    {
		#region Constructor
		public CT6_SPOCO_WIZ_PROP_SHEET()
		{
			InitializeComponent();
		}
		#endregion
	}
}
