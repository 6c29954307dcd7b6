/*
 * Code-behind for a WPF user control; construction just loads the control's layout from its XAML
 * file.
 */
using System.Xml.Serialization;

using System.Windows;
using System.Windows.Controls;

using Microsoft.Win32;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETUP_WIZ_SCREENOUT.xaml
    /// </summary>
    public partial class SETUP_WIZ_SCREENOUT : UserControl
    {
        #region "INIT"

        public SETUP_WIZ_SCREENOUT()
        {
            // Creates the XAML-declared elements; any code touching them belongs after this call.
            InitializeComponent();
        }

        #endregion "INIT"
    }
}
