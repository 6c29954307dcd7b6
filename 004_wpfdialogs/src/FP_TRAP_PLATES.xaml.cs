/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace wpfdialogs
{
    /// <summary>
    /// Логика взаимодействия для FP_TRAP_PLATES.xaml
    /// </summary>
    public partial class FP_TRAP_PLATES : UserControl
    {
        public FP_TRAP_PLATES()
        {
            // Builds the content declared in the markup.
            InitializeComponent();
        }
    }

}
