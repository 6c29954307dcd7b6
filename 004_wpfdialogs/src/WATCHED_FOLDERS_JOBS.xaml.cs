/*
 * WPF window whose content and layout come from its XAML; the code-behind adds no logic.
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
    /// Interaction logic for WATCHED_FOLDERS_JOBS.xaml
    /// </summary>
    public partial class WATCHED_FOLDERS_JOBS : Window
    {
        public WATCHED_FOLDERS_JOBS()
        {
            // Builds the controls declared in the XAML; code using them must follow this call.
            InitializeComponent();
        }
    }
}
