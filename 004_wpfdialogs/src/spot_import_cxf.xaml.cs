using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;



namespace wpfdialogs
{
    /// <summary>
    /// SPOT_IMPORT_CXF.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SPOT_IMPORT_CXF : System.Windows.Window
    {



        /// <summary>
        /// Only builds the layout; the library grid is read-only, while the colour grid stays
        /// editable for selection.
        /// </summary>
        public SPOT_IMPORT_CXF()
        {
            // Must run first, since the named XAML controls stay null until it returns.
            InitializeComponent();
        }
    }
}
