using System.Windows;
using System.Windows.Controls;


namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_PR_TREIBER.xaml
    /// </summary>
    public partial class PR_TREIBER : UserControl
    {
        /// <summary>
        /// Settings panel for printer-driver options; the named controls it shows are declared in
        /// the matching XAML.
        /// </summary>
        public PR_TREIBER()
        {
            // Must run first, since the named controls stay null until the XAML is loaded.
            InitializeComponent(); 
        }//public PR_TREIBER()
    }//public partial class PR_TREIBER : UserControl
}
