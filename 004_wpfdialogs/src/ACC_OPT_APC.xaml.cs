/*
 * A window with no code of its own; construction only loads its markup-defined layout.
 */
namespace wpfdialogs
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class ACC_OPT_APC : Window
    {
        public ACC_OPT_APC()
        {
            InitializeComponent();
        }
    }
}
