/*
 * WPF window defined by its XAML; the constructor only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;


namespace wpfdialogs
{
	public partial class CLOSED_LOOP_LIN : Window
	{
    public CLOSED_LOOP_LIN ()
		{
			InitializeComponent ();
		}
	}
}
