using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;


namespace wpfdialogs
{
    /// <summary>
    /// SPOT_EXCLUDE_CH.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SPOT_EXCLUDE_CH : Window


    {
        /// <summary>
        /// Only builds the layout; the two channel boxes and the Delta E limit box start empty, so
        /// the caller fills them.
        /// </summary>
        public SPOT_EXCLUDE_CH()
        {
            // Must run first, since the named XAML controls stay null until it returns.
            InitializeComponent();
        }
    }
}
