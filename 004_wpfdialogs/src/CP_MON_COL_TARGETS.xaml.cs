/*
 * A WPF user control with no logic in code; its constructor just builds the content declared in
 * its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for CP_MON_COL_TARGETS.xaml
	/// </summary>
    public partial class CP_MON_COL_TARGETS : UserControl
    {
		#region Constructor
        public CP_MON_COL_TARGETS()
		{
			InitializeComponent();
		}
		#endregion
    }
}
