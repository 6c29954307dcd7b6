/*
 * A WPF window adding no behaviour in code; its constructor only builds the content from its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// CT6_RFP_WIZ_PROP_SHEET
	/// </summary>
    public partial class CT6_RFP_WIZ_PROP_SHEET : Window
    {
		#region Constructor
		public CT6_RFP_WIZ_PROP_SHEET()
		{
			InitializeComponent();
		}
		#endregion
	}
}
