// cSpell:ignore ddifunctions, mfobjects, mfwpfdialogs

using System.Net.Configuration;
using System.Windows;
using System.Windows.Annotations;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

using wpfdialogs;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for SPOT_DUPLICATE.xaml
    /// </summary>
    public partial class SPOT_DUPLICATE : Window
    {
        public SPOT_DUPLICATE()
        {
            // Creates the controls declared in the XAML; named fields such as
            // SCG_DUPLICATE_NEW_NAME stay null until this call.
            InitializeComponent();
        }
    }
}
