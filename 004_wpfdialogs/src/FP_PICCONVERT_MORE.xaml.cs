namespace wpfdialogs {
    
    
    /// <summary>
    /// FP_PICCONVERT_MORE
    /// </summary>
    public class FP_PICCONVERT_MORE : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line hidden
        
        
        #line 65 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.Label COMPRESSION_1;
        
        #line default
        #line hidden
        
        
        #line 66 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.ComboBox COMPRESSION;
        
        #line default
        #line hidden
        
        
        #line 73 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.Label JPEG_COMP_MODE_1;
        
        #line default
        #line hidden
        
        
        #line 75 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.ComboBox JPEG_COMP_MODE;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.TextBox JPEG_COMP_TX;
        
        #line default
        #line hidden
        
        
        #line 77 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.Slider JPEG_COMP;
        
        #line default
        #line hidden
        
        
        #line 78 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.Label JPEG_COMP_MODE_2;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.Label JPEG_COMP_MODE_3;
        
        #line default
        #line hidden
        
        
        #line 80 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.Label JPEG_COMP_MODE_4;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.RadioButton I_POL_TRA;
        
        #line default
        #line hidden
        
        
        #line 92 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.RadioButton I_POL_TRA_1;
        
        #line default
        #line hidden
        
        
        #line 93 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.RadioButton I_POL_TRA_2;
        
        #line default
        #line hidden
        
        
        #line 108 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.Label PS_DATA_TYPE_1;
        
        #line default
        #line hidden
        
        
        #line 109 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
        internal System.Windows.Controls.ComboBox PS_DATA_TYPE;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public FP_PICCONVERT_MORE() {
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
            System.Uri resourceLocater = new System.Uri("/mfwpfdialogs;component/media%20factory/mf_fp_picconvert_more.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\ralrezo\mf_fp_picconvert_more.xaml"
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
            this.COMPRESSION_1 = ((System.Windows.Controls.Label)(target));
            return;
            case 2:
            this.COMPRESSION = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 3:
            this.JPEG_COMP_MODE_1 = ((System.Windows.Controls.Label)(target));
            return;
            case 4:
            this.JPEG_COMP_MODE = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 5:
            this.JPEG_COMP_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 6:
            this.JPEG_COMP = ((System.Windows.Controls.Slider)(target));
            return;
            case 7:
            this.JPEG_COMP_MODE_2 = ((System.Windows.Controls.Label)(target));
            return;
            case 8:
            this.JPEG_COMP_MODE_3 = ((System.Windows.Controls.Label)(target));
            return;
            case 9:
            this.JPEG_COMP_MODE_4 = ((System.Windows.Controls.Label)(target));
            return;
            case 10:
            this.I_POL_TRA = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 11:
            this.I_POL_TRA_1 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 12:
            this.I_POL_TRA_2 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 13:
            this.PS_DATA_TYPE_1 = ((System.Windows.Controls.Label)(target));
            return;
            case 14:
            this.PS_DATA_TYPE = ((System.Windows.Controls.ComboBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
