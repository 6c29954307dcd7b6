/*
 * Code-behind for a user control whose constructor only builds the visual content declared in its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETTINGS_MEASDEV_WIZARD.xaml
    /// </summary>
    public partial class SETTINGS_MEASDEV_WIZARD : System.Windows.Controls.UserControl
    {
        public SETTINGS_MEASDEV_WIZARD()
        {
            InitializeComponent();
        }
    }
}
