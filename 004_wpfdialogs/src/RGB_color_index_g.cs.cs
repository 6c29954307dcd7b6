namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class OUT_ICC_WIZ_PRISM_OPT : UserControl, global::System.Windows.Markup.IComponentConnector
	{
		internal CheckBox INTEL_BLACK;
		internal CheckBox USE_MAX_BLACK;
		internal Slider INK_LIMIT;
		internal TextBox INK_LIMIT_TX;
		internal global::System.Windows.Controls.Primitives.ScrollBar INK_LIMIT_SP;
		internal Slider BLACK_START;
		internal TextBox BLACK_START_TX;
		internal global::System.Windows.Controls.Primitives.ScrollBar BLACK_START_SP;
		internal Slider MAX_BLACK;
		internal TextBox MAX_BLACK_TX;
		internal global::System.Windows.Controls.Primitives.ScrollBar MAX_BLACK_SP;
		internal ComboBox BLACK_CURVE;
		internal Slider BLACK_WIDTH;
		internal TextBox BLACK_WIDTH_TX;
		internal global::System.Windows.Controls.Primitives.ScrollBar BLACK_WIDTH_SP;
		internal Slider GRAY;
		internal TextBox GRAY_TX;
		internal global::System.Windows.Controls.Primitives.ScrollBar GRAY_SP;
		private bool _contentLoaded;
		public OUT_ICC_WIZ_PRISM_OPT()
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
			global::System.Uri resourceLocator = new global::System.Uri("/torvevex;component/common/out_icc_wiz_prism_opt.xaml", global::System.UriKind.Relative);
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}
		[global::System.Diagnostics.DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			int num = connectionId;
			switch (num)
			{
			case 1:
				this.INTEL_BLACK = (CheckBox)target;
				return;
			case 2:
				this.USE_MAX_BLACK = (CheckBox)target;
				return;
			case 3:
				this.INK_LIMIT = (Slider)target;
				return;
			case 4:
				this.INK_LIMIT_TX = (TextBox)target;
				return;
			case 5:
				this.INK_LIMIT_SP = (global::System.Windows.Controls.Primitives.ScrollBar)target;
				return;
			case 6:
				this.BLACK_START = (Slider)target;
				return;
			case 7:
				this.BLACK_START_TX = (TextBox)target;
				return;
			case 8:
				this.BLACK_START_SP = (global::System.Windows.Controls.Primitives.ScrollBar)target;
				return;
			case 9:
				this.MAX_BLACK = (Slider)target;
				return;
			case 10:
				this.MAX_BLACK_TX = (TextBox)target;
				return;
			case 11:
				this.MAX_BLACK_SP = (global::System.Windows.Controls.Primitives.ScrollBar)target;
				return;
			case 12:
				this.BLACK_CURVE = (ComboBox)target;
				return;
			case 13:
				this.BLACK_WIDTH = (Slider)target;
				return;
			case 14:
				this.BLACK_WIDTH_TX = (TextBox)target;
				return;
			case 15:
				this.BLACK_WIDTH_SP = (global::System.Windows.Controls.Primitives.ScrollBar)target;
				return;
			case 16:
				this.GRAY = (Slider)target;
				return;
			case 17:
				this.GRAY_TX = (TextBox)target;
				return;
			case 18:
				this.GRAY_SP = (global::System.Windows.Controls.Primitives.ScrollBar)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
