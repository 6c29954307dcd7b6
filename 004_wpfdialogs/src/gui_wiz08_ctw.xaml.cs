namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class OUT_ICC_WIZ_PRI : UserControl, global::System.Windows.Markup.IComponentConnector
	{
		internal TextBlock ACC_WIZ_INTRO_STATIC_BOLD;
		internal Button ACC_WIZ_PRI_CHANGE_LIN;
		internal Button ACC_WIZ_PRI_CHANGE_WHITE_LIN;
		internal Button ACC_WIZ_PRI_CHANGE_SILVER_LIN;
		internal Label CHART_COPIES_1;
		internal TextBox CHART_COPIES_TX;
		internal ScrollBar CHART_COPIES;
		private bool _contentLoaded;
		public OUT_ICC_WIZ_PRI()
		{
			this.InitializeComponent();
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			global::System.Uri resourceLocator = new global::System.Uri("/torvevex;component/common/out_icc_wiz_pri.xaml", global::System.UriKind.Relative);
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}
		[global::System.Diagnostics.DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			int num = connectionId;
			switch (num)
			{
			case 1:
				this.ACC_WIZ_INTRO_STATIC_BOLD = (TextBlock)target;
				return;
			case 2:
				this.ACC_WIZ_PRI_CHANGE_LIN = (Button)target;
				return;
			case 3:
				this.ACC_WIZ_PRI_CHANGE_WHITE_LIN = (Button)target;
				return;
			case 4:
				this.ACC_WIZ_PRI_CHANGE_SILVER_LIN = (Button)target;
				return;
			case 5:
				this.CHART_COPIES_1 = (Label)target;
				return;
			case 6:
				this.CHART_COPIES_TX = (TextBox)target;
				return;
			case 7:
				this.CHART_COPIES = (ScrollBar)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
