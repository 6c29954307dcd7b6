/*
 * Code-behind for a WPF window defined wholly in its XAML, adding no behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Net.Mail;
using System.Speech.Synthesis;



namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_ACC_OPT_ACM.xaml
    /// </summary>
    public partial class ACC_OPT_ACM : Window
    {
        public ACC_OPT_ACM()
        {
            // Loads the XAML layout; named controls exist only after this call returns.
            InitializeComponent();
        }
    }
}
