/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for MF_FP_IN_AND_OUT_FOLDER.xaml
    /// </summary>
    public partial class FP_IN_AND_OUT_FOLDER : UserControl
    {
        public FP_IN_AND_OUT_FOLDER()
        {
            // Creates the markup-defined children and wires any handlers declared in XAML.
            InitializeComponent();
        }
    }
}
