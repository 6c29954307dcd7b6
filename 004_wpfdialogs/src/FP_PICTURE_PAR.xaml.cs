namespace wpfdialogs {
    
    
    /// <summary>
    /// FP_PICTURE_PAR
    /// </summary>
    public class FP_PICTURE_PAR : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #line hidden
        
        
        #line 61 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.CheckBox SHARPEN_SCALED_IMG;
        
        #line default
        #line hidden
        
        
        #line 64 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.Label SHARPEN_BASE_1;
        
        #line default
        #line hidden
        
        
        #line 65 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.TextBox SHARPEN_BASE;
        
        #line default
        #line hidden
        
        
        #line 67 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.Label SHARPEN_VAL_1;
        
        #line default
        #line hidden
        
        
        #line 68 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.TextBox SHARPEN_VAL;
        
        #line default
        #line hidden
        
        
        #line 82 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.RadioButton I_POL_TRA;
        
        #line default
        #line hidden
        
        
        #line 83 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.RadioButton I_POL_TRA_1;
        
        #line default
        #line hidden
        
        
        #line 84 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.RadioButton I_POL_TRA_2;
        
        #line default
        #line hidden
        
        
        #line 88 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.CheckBox APPLY_TIFF_ALPHA_CHANNEL;
        
        #line default
        #line hidden
        
        
        #line 93 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.Button IDOK;
        
        #line default
        #line hidden
        
        
        #line 94 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.Button CANCEL;
        
        #line default
        #line hidden
        
        
        #line 95 "..\..\ralrezo\mf_fp_picture_par.xaml"
        internal System.Windows.Controls.Button ID_HELP;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public FP_PICTURE_PAR() {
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
            System.Uri resourceLocater = new System.Uri("/mfwpfdialogs;component/media%20factory/mf_fp_picture_par.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\ralrezo\mf_fp_picture_par.xaml"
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
            this.SHARPEN_SCALED_IMG = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 2:
            this.SHARPEN_BASE_1 = ((System.Windows.Controls.Label)(target));
            return;
            case 3:
            this.SHARPEN_BASE = ((System.Windows.Controls.TextBox)(target));
            return;
            case 4:
            this.SHARPEN_VAL_1 = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.SHARPEN_VAL = ((System.Windows.Controls.TextBox)(target));
            return;
            case 6:
            this.I_POL_TRA = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 7:
            this.I_POL_TRA_1 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 8:
            this.I_POL_TRA_2 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 9:
            this.APPLY_TIFF_ALPHA_CHANNEL = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 10:
            this.IDOK = ((System.Windows.Controls.Button)(target));
            return;
            case 11:
            this.CANCEL = ((System.Windows.Controls.Button)(target));
            return;
            case 12:
            this.ID_HELP = ((System.Windows.Controls.Button)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
