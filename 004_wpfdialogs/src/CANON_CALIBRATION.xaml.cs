/*
 * Code-behind for a WPF window whose content and layout come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
	public partial class CANON_CALIBRATION : Window
	{
		public CANON_CALIBRATION ()
		{
			InitializeComponent ();
		}
	}
}
