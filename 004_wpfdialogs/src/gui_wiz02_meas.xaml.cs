namespace wpfdialogs
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class OUT_ICC_WIZ_MEAS : UserControl, IComponentConnector
	{
		internal TextBlock ACC_WIZ_INTRO_STATIC_BOLD;
		internal RadioButton ACC_WIZ_MEAS_MEASURE;
		internal RadioButton ACC_WIZ_MEAS_MEASURE_1;
		private bool _contentLoaded;
		public OUT_ICC_WIZ_MEAS()
		{
			this.InitializeComponent();
		}
		[DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Application.LoadComponent(this, new Uri("/torvevex;component/common/out_icc_wiz_meas.xaml", UriKind.Relative));
		}
		[DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.ACC_WIZ_INTRO_STATIC_BOLD = (TextBlock)target;
				return;
			case 2:
				this.ACC_WIZ_MEAS_MEASURE = (RadioButton)target;
				return;
			case 3:
				this.ACC_WIZ_MEAS_MEASURE_1 = (RadioButton)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
