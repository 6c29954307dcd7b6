/*
 * Code-behind for the PRINTER_STATUS WPF window, adding nothing beyond loading its XAML content
 * when constructed.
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

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for PRINTER_STATUS.xaml
    /// </summary>
    public partial class PRINTER_STATUS : System.Windows.Window
    {
        public PRINTER_STATUS()
        {
            // Without this call the markup's elements are never created and the window opens
            // empty.
            InitializeComponent();
        }
    }
}
