/*
 * Code-behind for the PRINTER_LIST_DLG WPF window; the constructor just loads the XAML-declared
 * content, so all visible structure lives in the markup.
 */
using System.Security.Cryptography;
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
    /// Interaction logic for PRINTER_LIST_DLG.xaml 
    /// </summary> 
    public partial class PRINTER_LIST_DLG : System.Windows.Window
    {
        public PRINTER_LIST_DLG()
        {
            // Must come before any code that reads controls named in the markup.
            InitializeComponent();
        }
    }
}
