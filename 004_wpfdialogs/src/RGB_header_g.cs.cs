namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class OUT_ICC_WIZ_INTRO : UserControl, global::System.Windows.Markup.IComponentConnector
	{
		internal TextBlock ACC_WIZ_INTRO_STATIC_BOLD;
		internal TextBlock ACC_WIZ_INTRO_STATIC_BOLD_BIG;
		private bool _contentLoaded;
		public OUT_ICC_WIZ_INTRO()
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
			global::System.Uri resourceLocator = new global::System.Uri("/torvevex;component/common/out_icc_wiz_intro.xaml", global::System.UriKind.Relative);
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::System.Delegate _CreateDelegate(global::System.Type delegateType, string handler)
		{
			return global::System.Delegate.CreateDelegate(delegateType, this, handler);
		}
		[global::System.Diagnostics.DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			int num = connectionId;
			if (num == 1)
			{
				this.ACC_WIZ_INTRO_STATIC_BOLD = (TextBlock)target;
				return;
			}
			if (num != 2)
			{
				this._contentLoaded = true;
				return;
			}
			this.ACC_WIZ_INTRO_STATIC_BOLD_BIG = (TextBlock)target;
		}
	}
}
