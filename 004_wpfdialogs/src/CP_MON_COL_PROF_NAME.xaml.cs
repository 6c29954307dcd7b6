/*
 * A WPF user control whose only code is a constructor that builds the elements declared in its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for CP_MON_COL_PROF_NAME.xaml
	/// </summary>
    public partial class CP_MON_COL_PROF_NAME : UserControl
    {
		#region Constructor
		public CP_MON_COL_PROF_NAME()
		{
			InitializeComponent();
		}
		#endregion
    }
}
