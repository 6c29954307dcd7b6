namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;

	public partial class out_icc_wiz_header : UserControl
	{
		public out_icc_wiz_header()
		{
			this.InitializeComponent();
		}
	}
}
