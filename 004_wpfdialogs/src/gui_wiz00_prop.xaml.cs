namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class OUT_ICC_WIZ_PROP_SHEET : Window, global::System.Windows.Markup.IComponentConnector
	{
		internal TabControl TAB;
		internal Button WIZARD_BACK;
		internal Button WIZARD_NEXT_FINISH;
		internal Button button3;
		internal Button ID_HELP;
		private bool _contentLoaded;
		public OUT_ICC_WIZ_PROP_SHEET()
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
			global::System.Uri resourceLocator = new global::System.Uri("/torvevex;component/common/out_icc_wiz_prop_sheet.xaml", global::System.UriKind.Relative);
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}
		[global::System.Diagnostics.DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			int num = connectionId;
			switch (num)
			{
			case 1:
				this.TAB = (TabControl)target;
				return;
			case 2:
				this.WIZARD_BACK = (Button)target;
				return;
			case 3:
				this.WIZARD_NEXT_FINISH = (Button)target;
				return;
			case 4:
				this.button3 = (Button)target;
				return;
			case 5:
				this.ID_HELP = (Button)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
