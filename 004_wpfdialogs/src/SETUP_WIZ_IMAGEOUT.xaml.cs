/*
 * Code-behind for a WPF user control whose only logic builds the control from its paired XAML
 * markup.
 */
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Win32;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SETUP_WIZ_IMAGEOUT.xaml
    /// </summary>
    public partial class SETUP_WIZ_IMAGEOUT : UserControl
    {
        #region "INIT"

        public SETUP_WIZ_IMAGEOUT()
        {
            // Loads the XAML markup; named elements stay null until this call has run.
            InitializeComponent();

        }

        #endregion "INIT"
    }
}
