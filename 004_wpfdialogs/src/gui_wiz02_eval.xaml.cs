namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;

	public partial class OUT_ICC_WIZ_EVAL : UserControl
	{
		public OUT_ICC_WIZ_EVAL()
		{
			this.InitializeComponent();
		}
	}
}
