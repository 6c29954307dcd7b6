/*
 * Code-behind for a second WPF window that does nothing beyond loading its markup.
 */
using System.IO;
using System.Windows;
using System.Windows.Forms;
using static System.IO.Path;
using MessageBox = System.Windows.MessageBox;

namespace wpfdialogs
{
   public partial class PSP_SUBDIALOG_A_FO : Window
    {

        public PSP_SUBDIALOG_A_FO()
        {
            InitializeComponent();
        }
    }
}
