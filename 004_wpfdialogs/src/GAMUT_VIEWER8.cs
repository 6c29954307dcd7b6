namespace wpfdialogs {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    
    
    /// <summary>
    /// GAMUT_VIEWER8ダイアログ
    /// </summary>
    public class GAMUT_VIEWER8 : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 49 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.ComboBox FILTER;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock CENTER_C_LABEL;
        
        #line default
        #line hidden
        
        
        #line 81 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider CENTER_C;
        
        #line default
        #line hidden
        
        
        #line 83 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox CENTER_C_TX;
        
        #line default
        #line hidden
        
        
        #line 89 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock CENTER_M_LABEL;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider CENTER_M;
        
        #line default
        #line hidden
        
        
        #line 93 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox CENTER_M_TX;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock CENTER_Y_LABEL;
        
        #line default
        #line hidden
        
        
        #line 100 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider CENTER_Y;
        
        #line default
        #line hidden
        
        
        #line 102 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox CENTER_Y_TX;
        
        #line default
        #line hidden
        
        
        #line 107 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock CENTER_K_LABEL;
        
        #line default
        #line hidden
        
        
        #line 109 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider CENTER_K;
        
        #line default
        #line hidden
        
        
        #line 111 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox CENTER_K_TX;
        
        #line default
        #line hidden
        
        
        #line 116 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock CENTER_4_LABEL;
        
        #line default
        #line hidden
        
        
        #line 118 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider CENTER_4;
        
        #line default
        #line hidden
        
        
        #line 120 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox CENTER_4_TX;
        
        #line default
        #line hidden
        
        
        #line 125 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock CENTER_5_LABEL;
        
        #line default
        #line hidden
        
        
        #line 127 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider CENTER_5;
        
        #line default
        #line hidden
        
        
        #line 129 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox CENTER_5_TX;
        
        #line default
        #line hidden
        
        
        #line 134 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock CENTER_6_LABEL;
        
        #line default
        #line hidden
        
        
        #line 136 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider CENTER_6;
        
        #line default
        #line hidden
        
        
        #line 138 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox CENTER_6_TX;
        
        #line default
        #line hidden
        
        
        #line 143 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock CENTER_7_LABEL;
        
        #line default
        #line hidden
        
        
        #line 145 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider CENTER_7;
        
        #line default
        #line hidden
        
        
        #line 147 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox CENTER_7_TX;
        
        #line default
        #line hidden
        
        
        #line 155 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.CheckBox RANGE_ALL;
        
        #line default
        #line hidden
        
        
        #line 157 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock RANGE_C_LABEL;
        
        #line default
        #line hidden
        
        
        #line 159 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider RANGE_C;
        
        #line default
        #line hidden
        
        
        #line 161 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox RANGE_C_TX;
        
        #line default
        #line hidden
        
        
        #line 168 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock RANGE_M_LABEL;
        
        #line default
        #line hidden
        
        
        #line 170 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider RANGE_M;
        
        #line default
        #line hidden
        
        
        #line 172 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox RANGE_M_TX;
        
        #line default
        #line hidden
        
        
        #line 177 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock RANGE_Y_LABEL;
        
        #line default
        #line hidden
        
        
        #line 179 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider RANGE_Y;
        
        #line default
        #line hidden
        
        
        #line 181 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox RANGE_Y_TX;
        
        #line default
        #line hidden
        
        
        #line 186 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock RANGE_K_LABEL;
        
        #line default
        #line hidden
        
        
        #line 188 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider RANGE_K;
        
        #line default
        #line hidden
        
        
        #line 190 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox RANGE_K_TX;
        
        #line default
        #line hidden
        
        
        #line 195 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock RANGE_4_LABEL;
        
        #line default
        #line hidden
        
        
        #line 197 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider RANGE_4;
        
        #line default
        #line hidden
        
        
        #line 199 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox RANGE_4_TX;
        
        #line default
        #line hidden
        
        
        #line 204 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock RANGE_5_LABEL;
        
        #line default
        #line hidden
        
        
        #line 206 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider RANGE_5;
        
        #line default
        #line hidden
        
        
        #line 208 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox RANGE_5_TX;
        
        #line default
        #line hidden
        
        
        #line 213 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock RANGE_6_LABEL;
        
        #line default
        #line hidden
        
        
        #line 215 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider RANGE_6;
        
        #line default
        #line hidden
        
        
        #line 217 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox RANGE_6_TX;
        
        #line default
        #line hidden
        
        
        #line 222 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBlock RANGE_7_LABEL;
        
        #line default
        #line hidden
        
        
        #line 224 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider RANGE_7;
        
        #line default
        #line hidden
        
        
        #line 226 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox RANGE_7_TX;
        
        #line default
        #line hidden
        
        
        #line 230 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider CHROMA_RING;
        
        #line default
        #line hidden
        
        
        #line 232 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox CHROMA_RING_TX;
        
        #line default
        #line hidden
        
        
        #line 236 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.DataGrid GAMUT_LIST;
        
        #line default
        #line hidden
        
        
        #line 241 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Button GAMUT_ADD;
        
        #line default
        #line hidden
        
        
        #line 242 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Button GAMUT_DEL;
        
        #line default
        #line hidden
        
        
        #line 246 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Button GAMUT_EDIT;
        
        #line default
        #line hidden
        
        
        #line 247 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Button GAMUT_COLOR_DEC;
        
        #line default
        #line hidden
        
        
        #line 248 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Button GAMUT_COLOR_INC;
        
        #line default
        #line hidden
        
        
        #line 249 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Slider GAMUT_TRANSP;
        
        #line default
        #line hidden
        
        
        #line 251 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.CheckBox VIEW_AREA;
        
        #line default
        #line hidden
        
        
        #line 252 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.CheckBox VIEW_EDGE;
        
        #line default
        #line hidden
        
        
        #line 253 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.CheckBox VIEW_POINT;
        
        #line default
        #line hidden
        
        
        #line 254 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.CheckBox IS_TARGET;
        
        #line default
        #line hidden
        
        
        #line 255 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.CheckBox IS_ACTUAL;
        
        #line default
        #line hidden
        
        
        #line 258 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.Button ID_HELP;
        
        #line default
        #line hidden
        
        
        #line 262 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal OpenGLHwnd F_3D_DRAWING_AREA;
        
        #line default
        #line hidden
        
        
        #line 276 "..\..\..\Common\GAMUT_VIEWER8.xaml"
        internal System.Windows.Controls.TextBox F_3D_INFO_VIEW;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public GAMUT_VIEWER8() {
            InitializeComponent();
        }
        
        private void TextBox_ScrollToEnd(object sender, System.Windows.Controls.ScrollChangedEventArgs e) {
            if (e.ExtentHeightChange > 0) {
                ((System.Windows.Controls.ScrollViewer)(e.OriginalSource)).ScrollToEnd();
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/torvevex;component/common/gamut_viewer8.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Common\GAMUT_VIEWER8.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.FILTER = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 2:
            this.CENTER_C_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.CENTER_C = ((System.Windows.Controls.Slider)(target));
            return;
            case 4:
            this.CENTER_C_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 5:
            this.CENTER_M_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 6:
            this.CENTER_M = ((System.Windows.Controls.Slider)(target));
            return;
            case 7:
            this.CENTER_M_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 8:
            this.CENTER_Y_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.CENTER_Y = ((System.Windows.Controls.Slider)(target));
            return;
            case 10:
            this.CENTER_Y_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 11:
            this.CENTER_K_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 12:
            this.CENTER_K = ((System.Windows.Controls.Slider)(target));
            return;
            case 13:
            this.CENTER_K_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 14:
            this.CENTER_4_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 15:
            this.CENTER_4 = ((System.Windows.Controls.Slider)(target));
            return;
            case 16:
            this.CENTER_4_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 17:
            this.CENTER_5_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 18:
            this.CENTER_5 = ((System.Windows.Controls.Slider)(target));
            return;
            case 19:
            this.CENTER_5_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 20:
            this.CENTER_6_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 21:
            this.CENTER_6 = ((System.Windows.Controls.Slider)(target));
            return;
            case 22:
            this.CENTER_6_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 23:
            this.CENTER_7_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 24:
            this.CENTER_7 = ((System.Windows.Controls.Slider)(target));
            return;
            case 25:
            this.CENTER_7_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 26:
            this.RANGE_ALL = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 27:
            this.RANGE_C_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 28:
            this.RANGE_C = ((System.Windows.Controls.Slider)(target));
            return;
            case 29:
            this.RANGE_C_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 30:
            this.RANGE_M_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 31:
            this.RANGE_M = ((System.Windows.Controls.Slider)(target));
            return;
            case 32:
            this.RANGE_M_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 33:
            this.RANGE_Y_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 34:
            this.RANGE_Y = ((System.Windows.Controls.Slider)(target));
            return;
            case 35:
            this.RANGE_Y_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 36:
            this.RANGE_K_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 37:
            this.RANGE_K = ((System.Windows.Controls.Slider)(target));
            return;
            case 38:
            this.RANGE_K_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 39:
            this.RANGE_4_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 40:
            this.RANGE_4 = ((System.Windows.Controls.Slider)(target));
            return;
            case 41:
            this.RANGE_4_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 42:
            this.RANGE_5_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 43:
            this.RANGE_5 = ((System.Windows.Controls.Slider)(target));
            return;
            case 44:
            this.RANGE_5_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 45:
            this.RANGE_6_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 46:
            this.RANGE_6 = ((System.Windows.Controls.Slider)(target));
            return;
            case 47:
            this.RANGE_6_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 48:
            this.RANGE_7_LABEL = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 49:
            this.RANGE_7 = ((System.Windows.Controls.Slider)(target));
            return;
            case 50:
            this.RANGE_7_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 51:
            this.CHROMA_RING = ((System.Windows.Controls.Slider)(target));
            return;
            case 52:
            this.CHROMA_RING_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 53:
            this.GAMUT_LIST = ((System.Windows.Controls.DataGrid)(target));
            return;
            case 54:
            this.GAMUT_ADD = ((System.Windows.Controls.Button)(target));
            return;
            case 55:
            this.GAMUT_DEL = ((System.Windows.Controls.Button)(target));
            return;
            case 56:
            this.GAMUT_EDIT = ((System.Windows.Controls.Button)(target));
            return;
            case 57:
            this.GAMUT_COLOR_DEC = ((System.Windows.Controls.Button)(target));
            return;
            case 58:
            this.GAMUT_COLOR_INC = ((System.Windows.Controls.Button)(target));
            return;
            case 59:
            this.GAMUT_TRANSP = ((System.Windows.Controls.Slider)(target));
            return;
            case 60:
            this.VIEW_AREA = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 61:
            this.VIEW_EDGE = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 62:
            this.VIEW_POINT = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 63:
            this.IS_TARGET = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 64:
            this.IS_ACTUAL = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 65:
            this.ID_HELP = ((System.Windows.Controls.Button)(target));
            return;
            case 66:
            this.F_3D_DRAWING_AREA = ((OpenGLHwnd)(target));
            return;
            case 67:
            this.F_3D_INFO_VIEW = ((System.Windows.Controls.TextBox)(target));
            
            #line 276 "..\..\..\Common\GAMUT_VIEWER8.xaml"
            this.F_3D_INFO_VIEW.AddHandler(System.Windows.Controls.ScrollViewer.ScrollChangedEvent, new System.Windows.Controls.ScrollChangedEventHandler(this.TextBox_ScrollToEnd));
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}
