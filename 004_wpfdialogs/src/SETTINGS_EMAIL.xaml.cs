using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETTINGS_EMAIL.xaml
    /// </summary>
    public partial class SETTINGS_EMAIL : UserControl
    {
        public SETTINGS_EMAIL()
        {
            // Named fields such as SET_EMAIL_SMTP_SERVER stay null until this call loads the XAML.
            InitializeComponent();
        }

    }
}
