#pragma warning disable CS1591
#pragma warning restore CS1591

namespace wpfdialogs {
	using System.Windows;

    /// <summary>
    /// Interaction logic for DENS_GET_MEASUREMENTS.xaml
    /// </summary>
    public partial class DENS_GET_MEASUREMENTS:Window {
        /// <summary>
        /// Constructor.
        /// </summary>
		public DENS_GET_MEASUREMENTS() {
			// Builds the controls from the XAML; GETDENS_VALUE and the other named controls are
			// null until this call returns.
			InitializeComponent();
		}
    }
}
