namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class OUT_ICC_WIZ_EVAL : UserControl, global::System.Windows.Markup.IComponentConnector
	{
		internal TextBlock ACC_WIZ_EVAL_STATS;
		internal DataGrid ACC_WIZ_EVAL_HISTORY;
		internal RadioButton ACC_WIZ_EVAL_CONTINUE;
		internal RadioButton ACC_WIZ_EVAL_CONTINUE_1;
		internal Button ACC_WIZ_DISCARD_ALL;
		private bool _contentLoaded;
		public OUT_ICC_WIZ_EVAL()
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
			global::System.Uri resourceLocator = new global::System.Uri("/torvevex;component/common/out_icc_wiz_eval.xaml", global::System.UriKind.Relative);
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}
		[EditorBrowsable(EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			int num = connectionId;
			switch (num)
			{
			case 1:
				this.ACC_WIZ_EVAL_STATS = (TextBlock)target;
				return;
			case 2:
				this.ACC_WIZ_EVAL_HISTORY = (DataGrid)target;
				return;
			case 3:
				this.ACC_WIZ_EVAL_CONTINUE = (RadioButton)target;
				return;
			case 4:
				this.ACC_WIZ_EVAL_CONTINUE_1 = (RadioButton)target;
				return;
			case 5:
				this.ACC_WIZ_DISCARD_ALL = (Button)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
