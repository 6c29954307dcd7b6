/*
 * Code-behind for a WPF user control whose layout and content come entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for mf_FP_COLORM_WG_PAR_fp_backup.xaml
    /// </summary>
    public partial class FP_COLORM_WG_PAR : UserControl
    {
        public FP_COLORM_WG_PAR()
        {
            // Loads the markup and builds the control's element tree.
            InitializeComponent();
        }
    }
}
