using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;


namespace wpfdialogs
{
    /// <summary>
    /// SPOT_CTRL_MEAS.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SPOT_CTRL_MEAS : Window
    {
        /// <summary>
        /// Only builds the layout; the six MEAS_OPTION radio buttons share one group, so choosing
        /// one clears the others, and none starts checked.
        /// </summary>
        public SPOT_CTRL_MEAS()
        {
            // Must run first, since the named XAML controls stay null until it returns.
            InitializeComponent();
        }
    }
}
