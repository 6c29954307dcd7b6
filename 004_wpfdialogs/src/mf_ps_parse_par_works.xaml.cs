/*
 * Code-behind for a WPF window; all of its content comes from its markup.
 */
using System.Windows;
using static System.Windows.MessageBox;
using System.IO;
using static System.IO.Path;
using System.Windows.Forms;
using System.Windows.Controls;

namespace wpfdialogs
{
    public partial class PS_PARSE_PAR_WORKS : Window
    {

        public PS_PARSE_PAR_WORKS()
        {
            // Builds the elements defined in the markup before the window can be shown.
            InitializeComponent();
        }
    }
}
