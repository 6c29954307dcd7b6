namespace wpfdialogs {

    /// <summary>
    /// FP_PDF_PICTURE_PAR
    /// </summary>
    public class FP_PDF_PICTURE_PAR : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        #line hidden
        internal System.Windows.Controls.CheckBox REDUCE_PIC_RES;
        internal System.Windows.Controls.CheckBox ADJUST_RES;
        internal System.Windows.Controls.RadioButton I_POL_TRA;
        internal System.Windows.Controls.RadioButton I_POL_TRA_1;
        internal System.Windows.Controls.RadioButton I_POL_TRA_2;
        internal System.Windows.Controls.ComboBox PDF_PIC_COMP;
        internal System.Windows.Controls.Label JPEG_COMP_MODE_1;
        internal System.Windows.Controls.TextBox JPEG_COMP_TX;
        internal System.Windows.Controls.ComboBox JPEG_COMP_MODE;
        internal System.Windows.Controls.Slider JPEG_COMP;
        internal System.Windows.Controls.Label JPEG_COMP_MODE_2;
        internal System.Windows.Controls.Label JPEG_COMP_MODE_3;
        internal System.Windows.Controls.Label JPEG_COMP_MODE_4;
        internal System.Windows.Controls.CheckBox SHARPEN_SCALED_IMG;
        internal System.Windows.Controls.Label SHARPEN_BASE_1;
        internal System.Windows.Controls.TextBox SHARPEN_BASE;
        internal System.Windows.Controls.Label SHARPEN_VAL_1;
        internal System.Windows.Controls.TextBox SHARPEN_VAL;
        internal System.Windows.Controls.CheckBox APPLY_TIFF_ALPHA_CHANNEL;
        internal System.Windows.Controls.Button IDOK;
        internal System.Windows.Controls.Button CANCEL;
        internal System.Windows.Controls.Button ID_HELP;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public FP_PDF_PICTURE_PAR() {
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
            System.Uri resourceLocater = new System.Uri("/mfwpfdialogs;component/media%20factory/mf_fp_pdf_picture_par.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\ralrezo\mf_fp_pdf_picture_par.xaml"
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
            this.REDUCE_PIC_RES = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 2:
            this.ADJUST_RES = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 3:
            this.I_POL_TRA = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 4:
            this.I_POL_TRA_1 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 5:
            this.I_POL_TRA_2 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 6:
            this.PDF_PIC_COMP = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 7:
            this.JPEG_COMP_MODE_1 = ((System.Windows.Controls.Label)(target));
            return;
            case 8:
            this.JPEG_COMP_TX = ((System.Windows.Controls.TextBox)(target));
            return;
            case 9:
            this.JPEG_COMP_MODE = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 10:
            this.JPEG_COMP = ((System.Windows.Controls.Slider)(target));
            return;
            case 11:
            this.JPEG_COMP_MODE_2 = ((System.Windows.Controls.Label)(target));
            return;
            case 12:
            this.JPEG_COMP_MODE_3 = ((System.Windows.Controls.Label)(target));
            return;
            case 13:
            this.JPEG_COMP_MODE_4 = ((System.Windows.Controls.Label)(target));
            return;
            case 14:
            this.SHARPEN_SCALED_IMG = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 15:
            this.SHARPEN_BASE_1 = ((System.Windows.Controls.Label)(target));
            return;
            case 16:
            this.SHARPEN_BASE = ((System.Windows.Controls.TextBox)(target));
            return;
            case 17:
            this.SHARPEN_VAL_1 = ((System.Windows.Controls.Label)(target));
            return;
            case 18:
            this.SHARPEN_VAL = ((System.Windows.Controls.TextBox)(target));
            return;
            case 19:
            this.APPLY_TIFF_ALPHA_CHANNEL = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 20:
            this.IDOK = ((System.Windows.Controls.Button)(target));
            return;
            case 21:
            this.CANCEL = ((System.Windows.Controls.Button)(target));
            return;
            case 22:
            this.ID_HELP = ((System.Windows.Controls.Button)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
