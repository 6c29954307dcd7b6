/*
 * Declares a dialog window whose only behavior is building its markup-defined layout when
 * constructed.
 */
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Drawing.Imaging;
using System.Windows.Interop;

namespace wpfdialogs
{
    /// <summary>
    /// SCATTERPROOF_EDIT_PAR.xaml の相互作用ロジック
    /// </summary>
    public partial class SCATTERPROOF_EDIT_PAR : Window
    {
        public SCATTERPROOF_EDIT_PAR()
        {
            // Must run before any named control is used.
            InitializeComponent();
        }
    }
}
