/*
 * A WPF user control with no logic of its own; its constructor only builds the content declared in
 * its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for CP_MON_COL_MAX_CONTR.xaml
	/// </summary>
    public partial class CP_MON_COL_MAX_CONTR : UserControl
    {
		#region Constructor
        public CP_MON_COL_MAX_CONTR()
		{
			InitializeComponent();
		}
		#endregion
    }
}
