namespace wpfdialogs {
    
    
    /// <summary>
    /// FP_PICCONVERT_PAGE_PAR
    /// </summary>
    public class FP_PICCONVERT_PAGE_PAR : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line hidden
        
        
        #line 40 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.Canvas resize_preventer;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.ComboBox PCONV_OUT_FORMAT;
        
        #line default
        #line hidden
        
        
        #line 63 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.ComboBox PCONV_IMAGE_COLOR;
        
        #line default
        #line hidden
        
        
        #line 64 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.CheckBox PCONV_STRICT_WITH_FORMAT;
        
        #line default
        #line hidden
        
        
        #line 89 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.ComboBox ROTATION;
        
        #line default
        #line hidden
        
        
        #line 97 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.TextBlock PCONV_MM_SIZE_DESC_X;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.TextBox PCONV_MM_SIZE_X;
        
        #line default
        #line hidden
        
        
        #line 99 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.ComboBox PCONV_MM_SIZE_X_U;
        
        #line default
        #line hidden
        
        
        #line 100 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.ComboBox PCONV_EDGE_MEANING;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.TextBlock PCONV_MM_SIZE_DESC_Y;
        
        #line default
        #line hidden
        
        
        #line 102 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.TextBox PCONV_MM_SIZE_Y;
        
        #line default
        #line hidden
        
        
        #line 103 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.ComboBox PCONV_MM_SIZE_Y_U;
        
        #line default
        #line hidden
        
        
        #line 105 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.TextBlock PCONV_RASTER_RES_1;
        
        #line default
        #line hidden
        
        
        #line 107 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.TextBox PCONV_RASTER_RES;
        
        #line default
        #line hidden
        
        
        #line 108 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.ComboBox PCONV_RASTER_RES_U;
        
        #line default
        #line hidden
        
        
        #line 110 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.CheckBox PCONV_NO_RASTER_RES;
        
        #line default
        #line hidden
        
        
        #line 112 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.CheckBox PCONV_SIZE_PROPORT;
        
        #line default
        #line hidden
        
        
        #line 115 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.CheckBox PCONV_RECALCULATE;
        
        #line default
        #line hidden
        
        
        #line 153 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.RadioButton ORIENTATION;
        
        #line default
        #line hidden
        
        
        #line 154 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.RadioButton ORIENTATION_6;
        
        #line default
        #line hidden
        
        
        #line 159 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.RadioButton ORIENTATION_1;
        
        #line default
        #line hidden
        
        
        #line 160 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.RadioButton ORIENTATION_4;
        
        #line default
        #line hidden
        
        
        #line 166 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.RadioButton ORIENTATION_2;
        
        #line default
        #line hidden
        
        
        #line 183 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.RadioButton ORIENTATION_7;
        
        #line default
        #line hidden
        
        
        #line 184 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.RadioButton ORIENTATION_3;
        
        #line default
        #line hidden
        
        
        #line 185 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
        internal System.Windows.Controls.RadioButton ORIENTATION_5;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public FP_PICCONVERT_PAGE_PAR() {
            InitializeComponent();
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
            System.Uri resourceLocater = new System.Uri("/mfwpfdialogs;component/media%20factory/mf_fp_picconvert_page_par.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\ralrezo\mf_fp_picconvert_page_par.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.resize_preventer = ((System.Windows.Controls.Canvas)(target));
            return;
            case 2:
            this.PCONV_OUT_FORMAT = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 3:
            this.PCONV_IMAGE_COLOR = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 4:
            this.PCONV_STRICT_WITH_FORMAT = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 5:
            this.ROTATION = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 6:
            this.PCONV_MM_SIZE_DESC_X = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.PCONV_MM_SIZE_X = ((System.Windows.Controls.TextBox)(target));
            return;
            case 8:
            this.PCONV_MM_SIZE_X_U = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 9:
            this.PCONV_EDGE_MEANING = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 10:
            this.PCONV_MM_SIZE_DESC_Y = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 11:
            this.PCONV_MM_SIZE_Y = ((System.Windows.Controls.TextBox)(target));
            return;
            case 12:
            this.PCONV_MM_SIZE_Y_U = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 13:
            this.PCONV_RASTER_RES_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 14:
            this.PCONV_RASTER_RES = ((System.Windows.Controls.TextBox)(target));
            return;
            case 15:
            this.PCONV_RASTER_RES_U = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 16:
            this.PCONV_NO_RASTER_RES = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 17:
            this.PCONV_SIZE_PROPORT = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 18:
            this.PCONV_RECALCULATE = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 19:
            this.ORIENTATION = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 20:
            this.ORIENTATION_6 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 21:
            this.ORIENTATION_1 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 22:
            this.ORIENTATION_4 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 23:
            this.ORIENTATION_2 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 24:
            this.ORIENTATION_7 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 25:
            this.ORIENTATION_3 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 26:
            this.ORIENTATION_5 = ((System.Windows.Controls.RadioButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
