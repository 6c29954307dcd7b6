/*
 * Code-behind for three WPF user controls, each built from the XAML bound to its own class, with
 * no logic beyond loading it.
 */
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Net.Mail;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Diagnostics.Eventing.Reader;

namespace wpfdialogs
{
    /// <summary>
    /// Interaktionslogik für PR_DP_SPOCO.xaml
    /// </summary>
    public partial class PR_DP_SPOCO : System.Windows.Controls.UserControl
    {

        public PR_DP_SPOCO()
        {
            // Creates the element tree from the XAML, so named elements stay null until this call
            // returns.
            InitializeComponent();
        }
    }

    public partial class PR_DP_SPOCO_NO_WHITE : System.Windows.Controls.UserControl
    {

        public PR_DP_SPOCO_NO_WHITE()
        {
            InitializeComponent();
        }
    }

    public partial class PR_DP_TREIBER : System.Windows.Controls.UserControl
    {

        public PR_DP_TREIBER()
        {
            InitializeComponent();
        }
    }
}
