/*
 * A WPF user control whose constructor only builds its markup-declared content; named elements
 * exist only after that call.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	/// <summary>
	/// Interaction logic for CP_MON_COL_STATUS.xaml
	/// </summary>
    public partial class CP_MON_COL_STATUS : UserControl
    {
        #region Constructor
        public CP_MON_COL_STATUS()
		{
            InitializeComponent();
		}
		#endregion
    }
}
