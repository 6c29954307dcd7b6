/*
 * Code-behind for a top-level WPF window that only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace wpfdialogs
{
    /// <summary>
    /// Логика взаимодействия для IMPORT_QUEUE.xaml
    /// </summary>
    public partial class IMPORT_QUEUE : Window
    {
        public IMPORT_QUEUE()
        {
            // Builds the content declared in the markup.
            InitializeComponent();
        }
    }

}
