/*
 * Another WPF user control whose constructor only loads its markup.
 */
using System.IO;
using System.Windows;
using System.Windows.Forms;
using static System.Windows.MessageBox;
using static System.IO.Path;
using Control = System.Windows.Controls.Control;

namespace wpfdialogs
{
    public partial class SETTINGS_NCLR_LIN : System.Windows.Controls.UserControl
    {
      
        public SETTINGS_NCLR_LIN()
        {
            // Named controls from the markup stay null until this runs, so any later constructor
            // code must come after it.
            InitializeComponent();
           
        }
    }
}
