namespace wpfdialogs
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public class GAMUT_VIEWER : Window, global::System.Windows.Markup.IComponentConnector
	{
		internal ComboBox FILTER;
		internal Slider CENTER_C;
		internal TextBox CENTER_C_TX;
		internal Slider CENTER_M;
		internal TextBox CENTER_M_TX;
		internal Slider CENTER_Y;
		internal TextBox CENTER_Y_TX;
		internal Slider CENTER_K;
		internal TextBox CENTER_K_TX;
		internal CheckBox RANGE_ALL;
		internal Slider RANGE_C;
		internal TextBox RANGE_C_TX;
		internal Slider RANGE_M;
		internal TextBox RANGE_M_TX;
		internal Slider RANGE_Y;
		internal TextBox RANGE_Y_TX;
		internal Slider RANGE_K;
		internal TextBox RANGE_K_TX;
		internal Slider CHROMA_RING;
		internal TextBox CHROMA_RING_TX;
		internal DataGrid GAMUT_LIST;
		internal Button GAMUT_ADD;
		internal Button GAMUT_DEL;
		internal Button GAMUT_EDIT;
		internal Button GAMUT_COLOR_DEC;
		internal Button GAMUT_COLOR_INC;
		internal Slider GAMUT_TRANSP;
		internal CheckBox VIEW_AREA;
		internal CheckBox VIEW_EDGE;
		internal CheckBox VIEW_POINT;
		internal CheckBox IS_TARGET;
		internal CheckBox IS_ACTUAL;
		internal Button ID_HELP;
		internal OpenGLHwnd F_3D_DRAWING_AREA;
		internal TextBox F_3D_INFO_VIEW;
		private bool _contentLoaded;
		public GAMUT_VIEWER()
		{
			this.InitializeComponent();
		}
		private void TextBox_ScrollToEnd(object sender, ScrollChangedEventArgs e)
		{
			if (e.ExtentHeightChange > 0.0)
			{
				((ScrollViewer)e.OriginalSource).ScrollToEnd();
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			global::System.Uri resourceLocator = new global::System.Uri("/torvevex;component/common/gamut_viewer.xaml", global::System.UriKind.Relative);
			global::System.Windows.Application.LoadComponent(this, resourceLocator);
		}
		[EditorBrowsable(EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCode]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			int num = connectionId;
			switch (num)
			{
			case 1:
				this.FILTER = (ComboBox)target;
				return;
			case 2:
				this.CENTER_C = (Slider)target;
				return;
			case 3:
				this.CENTER_C_TX = (TextBox)target;
				return;
			case 4:
				this.CENTER_M = (Slider)target;
				return;
			case 5:
				this.CENTER_M_TX = (TextBox)target;
				return;
			case 6:
				this.CENTER_Y = (Slider)target;
				return;
			case 7:
				this.CENTER_Y_TX = (TextBox)target;
				return;
			case 8:
				this.CENTER_K = (Slider)target;
				return;
			case 9:
				this.CENTER_K_TX = (TextBox)target;
				return;
			case 10:
				this.RANGE_ALL = (CheckBox)target;
				return;
			case 11:
				this.RANGE_C = (Slider)target;
				return;
			case 12:
				this.RANGE_C_TX = (TextBox)target;
				return;
			case 13:
				this.RANGE_M = (Slider)target;
				return;
			case 14:
				this.RANGE_M_TX = (TextBox)target;
				return;
			case 15:
				this.RANGE_Y = (Slider)target;
				return;
			case 16:
				this.RANGE_Y_TX = (TextBox)target;
				return;
			case 17:
				this.RANGE_K = (Slider)target;
				return;
			case 18:
				this.RANGE_K_TX = (TextBox)target;
				return;
			case 19:
				this.CHROMA_RING = (Slider)target;
				return;
			case 20:
				this.CHROMA_RING_TX = (TextBox)target;
				return;
			case 21:
				this.GAMUT_LIST = (DataGrid)target;
				return;
			case 22:
				this.GAMUT_ADD = (Button)target;
				return;
			case 23:
				this.GAMUT_DEL = (Button)target;
				return;
			case 24:
				this.GAMUT_EDIT = (Button)target;
				return;
			case 25:
				this.GAMUT_COLOR_DEC = (Button)target;
				return;
			case 26:
				this.GAMUT_COLOR_INC = (Button)target;
				return;
			case 27:
				this.GAMUT_TRANSP = (Slider)target;
				return;
			case 28:
				this.VIEW_AREA = (CheckBox)target;
				return;
			case 29:
				this.VIEW_EDGE = (CheckBox)target;
				return;
			case 30:
				this.VIEW_POINT = (CheckBox)target;
				return;
			case 31:
				this.IS_TARGET = (CheckBox)target;
				return;
			case 32:
				this.IS_ACTUAL = (CheckBox)target;
				return;
			case 33:
				this.ID_HELP = (Button)target;
				return;
			case 34:
				this.F_3D_DRAWING_AREA = (OpenGLHwnd)target;
				return;
			case 35:
				this.F_3D_INFO_VIEW = (TextBox)target;
				this.F_3D_INFO_VIEW.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(this.TextBox_ScrollToEnd));
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
