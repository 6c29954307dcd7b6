namespace wpfdialogs
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ACC_WIZ_APC_EVAL.xaml
    /// </summary>
    public partial class ACC_WIZ_APC_EVAL : UserControl
    {
        /// <summary>
        /// Evaluation page; its history grid is read-only and rejects row edits.
        /// </summary>
        public ACC_WIZ_APC_EVAL()
        {
            // Loads the XAML; the two continue radios share group ACC_WIZ_EVAL.
            InitializeComponent();
        }
    }
}
