/*
 * WPF user control code-behind whose constructor only instantiates the layout described in its
 * XAML.
 */
using System.Xml.Serialization;

using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETUP_WIZ_SCREENOUT_2.xaml
    /// </summary>
    public partial class SETUP_WIZ_SCREENOUT_2 : UserControl
    {
        #region "INIT"

        public SETUP_WIZ_SCREENOUT_2()
        {
            // Builds the XAML content, so named elements become usable only after this line.
            InitializeComponent();
        }

        #endregion "INIT"
    }
}
