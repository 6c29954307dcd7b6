using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Windows.Forms;
using Application = System.Windows.Application;

namespace wpfdialogs
{
    /// <summary>
    /// Интерактивная логика для PR_BLEED_PAGE.xaml
    /// </summary>
    public partial class PR_BLEED_PAGE : Window
    {
        public PR_BLEED_PAGE()
        {
            // InitializeComponent loads the matching XAML and assigns the named controls, such as
            // PR_BLEEDPAGE and IDOK, to fields. Those fields are null until it runs, so any code
            // that touches a control must come after this call.
            InitializeComponent();
        }
    }

    /// <summary>
    /// Интерактивная логика для PR_COLORS_SUB.xaml
    /// </summary>
    public partial class PR_COLORS_SUB : Window
    {
        public PR_COLORS_SUB()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for PR_COLOR_SETTINGS_CT6.xaml
    /// </summary>
    public partial class PR_COLOR_SETTINGS_CT6 : Window
    {
        public PR_COLOR_SETTINGS_CT6()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for PR_DOTPROOF.xaml
    /// </summary>
    public partial class PR_DOTPROOF : Window
    {
        public PR_DOTPROOF()
        {
            // PRD_DOWNSAMPLE is declared in both this window's XAML and the PR_DOTPROOF_CCM XAML.
            // Each class gets its own generated field, so reusing a name across windows does not
            // clash.
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for PR_DOTPROOF_CCM.xaml
    /// </summary>
    public partial class PR_DOTPROOF_CCM : Window
    {
        public PR_DOTPROOF_CCM()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for PR_DOTPROOF_TI.xaml
    /// </summary>
    public partial class PR_DOTPROOF_TI : Window
    {
        public PR_DOTPROOF_TI()
        {
            InitializeComponent();
        }
    }
}
