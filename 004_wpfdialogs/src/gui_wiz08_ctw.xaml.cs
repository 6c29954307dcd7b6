namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;

	public partial class OUT_ICC_WIZ_PRI : UserControl
	{
		public OUT_ICC_WIZ_PRI()
		{
			this.InitializeComponent();
		}
	}
}
