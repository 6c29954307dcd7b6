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
    public partial class GAMUT_VIEWER8 : System.Windows.Window {
        public GAMUT_VIEWER8() {
            InitializeComponent();
        }
        
        private void TextBox_ScrollToEnd(object sender, System.Windows.Controls.ScrollChangedEventArgs e) {
            if (e.ExtentHeightChange > 0) {
                ((System.Windows.Controls.ScrollViewer)(e.OriginalSource)).ScrollToEnd();
            }
        }
    }
}
