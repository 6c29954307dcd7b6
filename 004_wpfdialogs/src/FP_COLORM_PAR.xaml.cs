/*
 * WPF user control whose constructor only loads the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs {
    /// <summary>
    /// Interaktionslogik für  FP_COLORM_PAR.xaml
    /// </summary>
    public partial class FP_COLORM_PAR : UserControl 
    {
        
        public FP_COLORM_PAR()
        {
            // Builds the element tree from the XAML; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }

}
