// cSpell:ignore ddifunctions, mfobjects, mfwpfdialogs, selectedcolors

using System.Net.Configuration;
using System.Windows;
using System.Windows.Annotations;
using System.Windows.Automation.Peers;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SPOT_IMPORT_PL.xaml
    /// </summary>
    public partial class SPOT_IMPORT_PL : Window
    {
        public SPOT_IMPORT_PL()
        {
            // Builds the XAML layout; EDIT_PASSWORD, PL_COLOR_LIST and other named fields are null
            // until it returns, so use them only afterwards.
            InitializeComponent();
        }
    }
}
