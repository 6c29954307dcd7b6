namespace wpfdialogs {
    
    
    /// <summary>
    /// FP_PICCONVERT_COLORM_PAR
    /// </summary>
    public class FP_PICCONVERT_COLORM_PAR : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line hidden
        
        
        #line 64 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.RadioButton FM_TYP;
        
        #line default
        #line hidden
        
        
        #line 65 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.RadioButton FM_TYP_2;
        
        #line default
        #line hidden
        
        
        #line 71 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FP_SUBDIALOG_PICC_ICC;
        
        #line default
        #line hidden
        
        
        #line 72 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.RadioButton FM_TYP_1;
        
        #line default
        #line hidden
        
        
        #line 74 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.TextBox FM_ORISPROF;
        
        #line default
        #line hidden
        
        
        #line 75 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FM_ORISPROF_DO;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FM_ORISPROF_EDIT;
        
        #line default
        #line hidden
        
        
        #line 77 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FM_ORISPROF_NEW_AUTO;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.ComboBox FM_PCONV_DAT_IN_USE_ICC;
        
        #line default
        #line hidden
        
        
        #line 82 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Label COL_TAB_RGB_RE_1;
        
        #line default
        #line hidden
        
        
        #line 83 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.TextBox FM_DAT_BWPROF;
        
        #line default
        #line hidden
        
        
        #line 84 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FM_DAT_BWPROF_DO;
        
        #line default
        #line hidden
        
        
        #line 86 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.ComboBox FM_BWPROF_REN;
        
        #line default
        #line hidden
        
        
        #line 97 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.TextBox FM_DAT_RGBPROF;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FM_DAT_RGBPROF_DO;
        
        #line default
        #line hidden
        
        
        #line 100 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.ComboBox FM_RGBPROF_REN;
        
        #line default
        #line hidden
        
        
        #line 110 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.TextBox FM_DAT_CMYKPROF;
        
        #line default
        #line hidden
        
        
        #line 111 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FM_DAT_CMYKPROF_DO;
        
        #line default
        #line hidden
        
        
        #line 113 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.ComboBox FM_CMYKPROF_REN;
        
        #line default
        #line hidden
        
        
        #line 119 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.TextBox COL_TAB_OUT;
        
        #line default
        #line hidden
        
        
        #line 126 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.RadioButton FM_SPOT_TAB;
        
        #line default
        #line hidden
        
        
        #line 127 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.RadioButton FM_SPOT_TAB_1;
        
        #line default
        #line hidden
        
        
        #line 128 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.TextBox FM_SPOT_TAB_NAME;
        
        #line default
        #line hidden
        
        
        #line 129 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FM_SPOT_TAB_NAME_DO;
        
        #line default
        #line hidden
        
        
        #line 130 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FM_SPOT_TAB_NAME_EDIT;
        
        #line default
        #line hidden
        
        
        #line 131 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.Button FM_SPOT_TAB_NAME_NEW;
        
        #line default
        #line hidden
        
        
        #line 134 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
        internal System.Windows.Controls.CheckBox FM_SPOTNAME_STRICT;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public FP_PICCONVERT_COLORM_PAR() {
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
            System.Uri resourceLocater = new System.Uri("/mfwpfdialogs;component/media%20factory/mf_fp_picconvert_colorm_par.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\ralrezo\mf_fp_picconvert_colorm_par.xaml"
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
            this.FM_TYP = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 2:
            this.FM_TYP_2 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 3:
            this.FP_SUBDIALOG_PICC_ICC = ((System.Windows.Controls.Button)(target));
            return;
            case 4:
            this.FM_TYP_1 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 5:
            this.FM_ORISPROF = ((System.Windows.Controls.TextBox)(target));
            return;
            case 6:
            this.FM_ORISPROF_DO = ((System.Windows.Controls.Button)(target));
            return;
            case 7:
            this.FM_ORISPROF_EDIT = ((System.Windows.Controls.Button)(target));
            return;
            case 8:
            this.FM_ORISPROF_NEW_AUTO = ((System.Windows.Controls.Button)(target));
            return;
            case 9:
            this.FM_PCONV_DAT_IN_USE_ICC = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 10:
            this.COL_TAB_RGB_RE_1 = ((System.Windows.Controls.Label)(target));
            return;
            case 11:
            this.FM_DAT_BWPROF = ((System.Windows.Controls.TextBox)(target));
            return;
            case 12:
            this.FM_DAT_BWPROF_DO = ((System.Windows.Controls.Button)(target));
            return;
            case 13:
            this.FM_BWPROF_REN = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 14:
            this.FM_DAT_RGBPROF = ((System.Windows.Controls.TextBox)(target));
            return;
            case 15:
            this.FM_DAT_RGBPROF_DO = ((System.Windows.Controls.Button)(target));
            return;
            case 16:
            this.FM_RGBPROF_REN = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 17:
            this.FM_DAT_CMYKPROF = ((System.Windows.Controls.TextBox)(target));
            return;
            case 18:
            this.FM_DAT_CMYKPROF_DO = ((System.Windows.Controls.Button)(target));
            return;
            case 19:
            this.FM_CMYKPROF_REN = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 20:
            this.COL_TAB_OUT = ((System.Windows.Controls.TextBox)(target));
            return;
            case 21:
            this.FM_SPOT_TAB = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 22:
            this.FM_SPOT_TAB_1 = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 23:
            this.FM_SPOT_TAB_NAME = ((System.Windows.Controls.TextBox)(target));
            return;
            case 24:
            this.FM_SPOT_TAB_NAME_DO = ((System.Windows.Controls.Button)(target));
            return;
            case 25:
            this.FM_SPOT_TAB_NAME_EDIT = ((System.Windows.Controls.Button)(target));
            return;
            case 26:
            this.FM_SPOT_TAB_NAME_NEW = ((System.Windows.Controls.Button)(target));
            return;
            case 27:
            this.FM_SPOTNAME_STRICT = ((System.Windows.Controls.CheckBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
