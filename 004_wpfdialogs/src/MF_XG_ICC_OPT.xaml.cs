/*
 * Code-behind for a WPF window; the constructor only builds the controls declared in XAML.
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
    /// Interaction logic for MF_XG_ICC_OPT.xaml
    /// </summary>
    public partial class XG_ICC_OPT : Window
    {
        public XG_ICC_OPT()
        {
            // Creates the window's controls from its XAML, so they are usable from here on.
            InitializeComponent();
        }
    }
}
