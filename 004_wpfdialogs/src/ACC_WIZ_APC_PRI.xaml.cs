namespace wpfdialogs
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ACC_WIZ_APC_PRI.xaml
    /// </summary>
    public partial class ACC_WIZ_APC_PRI : UserControl
    {
        /// <summary>
        /// Page offering three separate linearisation change buttons plus chart copies.
        /// </summary>
        public ACC_WIZ_APC_PRI()
        {
            // Control fields are assigned from the XAML only by this call.
            InitializeComponent();
        }
    }
}
