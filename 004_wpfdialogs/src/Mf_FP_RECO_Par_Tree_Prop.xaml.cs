/*
 * WPF window code-behind with no logic beyond loading the XAML markup during construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using WF = System.Windows.Forms;

namespace wpfdialogs
{
	public partial class FP_RECO_PAR_TREE_PROP: Window
	{
		public FP_RECO_PAR_TREE_PROP()
		{
            this.InitializeComponent();
		}
	} 
}
