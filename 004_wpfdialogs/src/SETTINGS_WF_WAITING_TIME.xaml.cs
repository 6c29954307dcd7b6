/*
 * Code-behind whose constructor only loads the matching markup; the class adds no state or
 * behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
    {
    /// <summary>
    // Interaction logic for SETTINGS_WF_WAITING_TIME.xaml
    // </summary>
    public partial class SETTINGS_WF_WAITING_TIME

        {
        public SETTINGS_WF_WAITING_TIME()
            {
            InitializeComponent();
            }
        }
    }
