/*
 * WPF window whose whole layout lives in XAML; the code here just loads that markup when the
 * window is constructed.
 */
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows;

namespace wpfdialogs
{
    /// <summary>
    /// Interaktionslogik für PR_EMAIL_EVENTS.xaml
    /// </summary>

    public partial class PR_EMAIL_EVENTS : System.Windows.Window
    {
        public PR_EMAIL_EVENTS()
        {
            InitializeComponent();
        }
    }
}
