namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class out_icc_wiz_header : UserControl, global::System.Windows.Markup.IComponentConnector
	{
		internal TextBlock ID_HEADER_TITLE;
		internal Image CALWIZ_B8_FA;
		internal Image CALWIZ_B8_LP;
		internal Image CALWIZ_B8_PMW;
		internal Image CALWIZ_B8_CMA_CP;
		internal Image CALWIZ_B8_FPW;
		internal Image CALWIZ_B8_RCO;
		internal Image CALWIZ_B8_CTW;
		private bool _contentLoaded;
		public out_icc_wiz_header()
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
			global::System.Uri resourceLocator = new global::System.Uri("/torvevex;component/common/out_icc_wiz_header.xaml", global::System.UriKind.Relative);
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}
		[EditorBrowsable(EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			int num = connectionId;
			switch (num)
			{
			case 1:
				this.ID_HEADER_TITLE = (TextBlock)target;
				return;
			case 2:
				this.CALWIZ_B8_FA = (Image)target;
				return;
			case 3:
				this.CALWIZ_B8_LP = (Image)target;
				return;
			case 4:
				this.CALWIZ_B8_PMW = (Image)target;
				return;
			case 5:
				this.CALWIZ_B8_CMA_CP = (Image)target;
				return;
			case 6:
				this.CALWIZ_B8_FPW = (Image)target;
				return;
			case 7:
				this.CALWIZ_B8_RCO = (Image)target;
				return;
			case 8:
				this.CALWIZ_B8_CTW = (Image)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
