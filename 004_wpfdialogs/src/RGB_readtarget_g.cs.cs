namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class OUT_ICC_WIZ_MATCH_PROFILE : UserControl, global::System.Windows.Markup.IComponentConnector
	{
		internal TextBlock ACC_WIZ_INTRO_STATIC_BOLD;
		internal RadioButton OUT_ICC_WIZ_MATCH_PRM;
		internal RadioButton OUT_ICC_WIZ_MATCH_PRM_2;
		internal RadioButton OUT_ICC_WIZ_MATCH_PRM_1;
		internal Canvas resize_preventer;
		internal TextBox OUT_ICC_WIZ_MATCH_FILE;
		internal Button OUT_ICC_WIZ_MATCH_FILE_DO;
		private bool _contentLoaded;
		public OUT_ICC_WIZ_MATCH_PROFILE()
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
			global::System.Uri resourceLocator = new global::System.Uri("/torvevex;component/common/out_icc_wiz_match_profile.xaml", global::System.UriKind.Relative);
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
				this.OUT_ICC_WIZ_MATCH_PRM = (RadioButton)target;
				return;
			case 3:
				this.OUT_ICC_WIZ_MATCH_PRM_2 = (RadioButton)target;
				return;
			case 4:
				this.OUT_ICC_WIZ_MATCH_PRM_1 = (RadioButton)target;
				return;
			case 5:
				this.resize_preventer = (Canvas)target;
				return;
			case 6:
				this.OUT_ICC_WIZ_MATCH_FILE = (TextBox)target;
				return;
			case 7:
				this.OUT_ICC_WIZ_MATCH_FILE_DO = (Button)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
