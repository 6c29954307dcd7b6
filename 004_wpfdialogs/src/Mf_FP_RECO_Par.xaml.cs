/*
 * WPF window code-behind; construction only builds the visual tree declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using WF = System.Windows.Forms;

namespace wpfdialogs
{
	public partial class FP_RECO_PAR: Window
	{
		public FP_RECO_PAR()
		{
			this.InitializeComponent();
		}
	} 
}
