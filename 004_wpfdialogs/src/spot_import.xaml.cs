using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;


namespace wpfdialogs
{
    /// <summary>
    /// SPOT_IMPORT.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SPOT_IMPORT : System.Windows.Window
    {
        /// <summary>
        /// Only builds the layout; the file and profile boxes are read-only, so their text has to
        /// be set from code rather than typed.
        /// </summary>
        public SPOT_IMPORT()
        {
            // Must run first, since the named XAML controls stay null until it returns.
            InitializeComponent();
        }
    }
}
