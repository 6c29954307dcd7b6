/*
 * WPF window code-behind whose only work is loading the layout declared in its XAML.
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
    /// Interaction logic for MF_XG2_ICC_OPT.xaml
    /// </summary>
    public partial class XG2_ICC_OPT : Window
    {
        public XG2_ICC_OPT()
        {
            // Must run first in the constructor, since any later code touching controls needs them
            // built.
            InitializeComponent();
        }
    }
}
