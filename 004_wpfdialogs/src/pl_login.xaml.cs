/*
 * Code-behind for the PL_LOGIN WPF window; constructing it only loads the layout declared in its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using System.Windows.Markup;
using System.Net.WebSockets;
using System.Dynamic;
using System.Net.Cache;
using System.Windows.Threading;
using Rect = System.Windows.Rect;
using System.Security;
using System.Security.Principal;
using Microsoft.Win32;

using System.Windows.Forms;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PL_LOGIN.xaml
    /// </summary>
    public partial class PL_LOGIN : System.Windows.Window
    {
        public PL_LOGIN()
        {
            // Controls named in the markup exist only after this call, so any later constructor
            // code must follow it.
            InitializeComponent();
        }
    }
}
