/*
 * Code-behind for a WPF user control whose only logic is building its XAML-defined content when
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Win32;
using System.ServiceModel;

namespace wpfdialogs
{
	/// <summary>
    /// Interaction logic for SPOCO_WIZ_EVAL.xaml
    /// </summary>
    public partial class SPOCO_WIZ_EVAL : UserControl
    {
		
	    public SPOCO_WIZ_EVAL()
        {
            // Loads the matching XAML markup; without this call the control's declared elements
            // are never created.
            this.InitializeComponent();
        }

    }
}
