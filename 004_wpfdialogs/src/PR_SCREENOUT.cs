using System.Windows;
using System.Windows.Controls;


using WPFCOMMON;

using Microsoft.Web.WebView2.Wpf;
using Microsoft.Web.WebView2.Core;


using System.Windows.Threading;
using System.Runtime.ConstrainedExecution;
using Microsoft.Win32.SafeHandles;
using DotNetProjects;

using static WPFCOMMON.WW;
using static WPFCOMMON.LICENCE;
using static WPFCOMMON.WPFMISC;

namespace wpfdialogs
{
    /// <summary>
    /// PR_SCREENOUT.xaml の相互作用ロジック
    /// </summary>
    public partial class PR_SCREENOUT : UserControl
    {
        public PR_SCREENOUT()
        {
            // Builds the controls declared in the XAML; named fields such as SCREEN_OUT_PATH stay
            // null until this runs.
            InitializeComponent();
        }
    }
}
