namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;

	public partial class OUT_ICC_WIZ_INTRO : UserControl
	{
		public OUT_ICC_WIZ_INTRO()
		{
			// Loads the controls declared in this control's XAML before any is used.
			this.InitializeComponent();
		}
	}
}
