/*
 * Code-behind for a top-level window; constructing it only loads its markup and does not show the
 * window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;


namespace wpfdialogs {
	/// <summary>
	/// Interaction logic for SETUP_WIZ_ACC_OPT_ACM.xaml
	/// </summary>
	public partial class SETUP_WIZ_ACC_OPT_ACM : System.Windows.Window
		{
		public SETUP_WIZ_ACC_OPT_ACM()
			{
			InitializeComponent();
			}
		}
	}
