namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class OUT_ICC_WIZ_MEASDEV : UserControl, global::System.Windows.Markup.IComponentConnector
	{
		internal ComboBox MEASDEV_DEVICE;
		internal Button PROPERTIES;
		internal ComboBox MEASDEV_PORT;
		internal Button GEOMETRY;
		internal ComboBox MEASDEV_BAUD;
		internal Button MEASDEV_TEST;
		internal Label BARBIERI_MODE_1;
		internal RadioButton TRANSMISSION;
		internal RadioButton TRANSMISSION_1;
		internal CheckBox XRGA;
		internal ComboBox BARBIERI_MODE;
		internal Button ABORT;
		internal TextBox MEASDEV_INFO;
		private bool _contentLoaded;
		public OUT_ICC_WIZ_MEASDEV()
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
			global::System.Uri resourceLocator = new global::System.Uri("/torvevex;component/common/out_icc_wiz_measdev.xaml", global::System.UriKind.Relative);
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}
		[global::System.Diagnostics.DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			int num = connectionId;
			switch (num)
			{
			case 1:
				this.MEASDEV_DEVICE = (ComboBox)target;
				return;
			case 2:
				this.PROPERTIES = (Button)target;
				return;
			case 3:
				this.MEASDEV_PORT = (ComboBox)target;
				return;
			case 4:
				this.GEOMETRY = (Button)target;
				return;
			case 5:
				this.MEASDEV_BAUD = (ComboBox)target;
				return;
			case 6:
				this.MEASDEV_TEST = (Button)target;
				return;
			case 7:
				this.BARBIERI_MODE_1 = (Label)target;
				return;
			case 8:
				this.TRANSMISSION = (RadioButton)target;
				return;
			case 9:
				this.TRANSMISSION_1 = (RadioButton)target;
				return;
			case 10:
				this.XRGA = (CheckBox)target;
				return;
			case 11:
				this.BARBIERI_MODE = (ComboBox)target;
				return;
			case 12:
				this.ABORT = (Button)target;
				return;
			case 13:
				this.MEASDEV_INFO = (TextBox)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
