/*
 * WPF dialog code-behind whose constructor only builds the controls declared in its XAML.
 */
using System.Windows;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Controls;

//  ***   调整色彩呈现质量评估的对话框   ***

namespace wpfdialogs
{
	public partial class EVALCC : System.Windows.Window
	{
		public EVALCC()
		{
			this.InitializeComponent();
		}
	}
}
