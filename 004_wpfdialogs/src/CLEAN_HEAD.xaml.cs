/*
 * Code-behind for a WPF window that adds no behavior beyond what its XAML declares.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Media.TextFormatting;
using System.Runtime.Remoting.Lifetime;

namespace wpfdialogs
{
	public partial class CLEAN_HEAD : Window
	{
		public CLEAN_HEAD ()
		{
			InitializeComponent ();
		}
	}
}
