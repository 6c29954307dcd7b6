namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Ink;
	using System.Windows.Markup;
	using System.Windows.Media.Animation;
	using System.Windows.Media.TextFormatting;

	public partial class OUT_ICC_WIZ_COMPL : UserControl
	{
		public OUT_ICC_WIZ_COMPL()
		{
			this.InitializeComponent();
		}
	}
}
