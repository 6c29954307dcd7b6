/*
 * WPF window; the constructor only calls InitializeComponent to load XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace wpfdialogs
{
	public partial class FP_RECO_WORKS: Window
	{
		public FP_RECO_WORKS()
		{
			this.InitializeComponent();
		}
	} 
}
