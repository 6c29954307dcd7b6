/*
 * Code-behind for a WPF window whose constructor loads the XAML-declared layout and adds nothing
 * else.
 */
using System.Windows;
using System.Windows.Controls;

using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace wpfdialogs
{
	public partial class CMONITOR_ARRANGE : Window
	{
		public CMONITOR_ARRANGE ()
		{
			// Fields for named XAML elements stay null until this call assigns them.
			InitializeComponent ();
		}
	}
}
