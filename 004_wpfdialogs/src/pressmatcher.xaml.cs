/*
 * Code-behind for the PRESSMATCHER WPF window, holding no logic beyond loading its XAML layout.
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

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PRESSMATCHER.xaml
    /// </summary>
    public partial class PRESSMATCHER : System.Windows.Window
    {
 
        public PRESSMATCHER()
        {
            // Builds the window's element tree from its markup before the window is shown.
            InitializeComponent();
        }

    }
}
