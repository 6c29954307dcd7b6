/*
 * Backs a user control whose contents are built from its XAML when the constructor runs.
 */
using System.Windows;
using System.Windows.Threading;

namespace wpfdialogs
{
    /// <summary>
    /// SETTINGS_GUI.xaml の相互作用ロジック
    /// </summary>
    public partial class SETTINGS_GUI : System.Windows.Controls.UserControl
    {
        public SETTINGS_GUI()
        {
            InitializeComponent();
        }
    }
}
