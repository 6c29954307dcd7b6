namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	

	public partial class GAMUT_VIEWER : Window
	{
		public GAMUT_VIEWER()
		{
			this.InitializeComponent();
		}
		private void TextBox_ScrollToEnd(object sender, ScrollChangedEventArgs e)
		{
			if (e.ExtentHeightChange > 0.0)
			{
				((ScrollViewer)e.OriginalSource).ScrollToEnd();
			}
		}
	}
}
