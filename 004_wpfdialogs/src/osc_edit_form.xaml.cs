/*
 * Code-behind for a WPF window whose content is defined wholly in XAML.
 */
namespace wpfdialogs
{
    /// <summary>
    /// OSC_EDIT_FORM.xaml の相互作用ロジック
    /// </summary>
    public partial class OSC_EDIT_FORM : System.Windows.Window
    {
        public OSC_EDIT_FORM()
        {
            // Creates the controls declared in the XAML markup.
            this.InitializeComponent();
        }
    }
}
