/*
 * Provides a WPF user control whose only behavior is loading its markup-defined content when
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;





using System.Windows.Threading;
using System.Runtime.ConstrainedExecution;
using Microsoft.Win32.SafeHandles;


namespace wpfdialogs
{
    /// <summary>
    /// PR_SCREENOUT.xaml の相互作用ロジック
    /// </summary>
    public partial class PR_SCREENOUT : UserControl
    {
        public PR_SCREENOUT()
        {
            // Must run first, because named elements from the markup stay null until it does.
            InitializeComponent();
        }
    }
}
