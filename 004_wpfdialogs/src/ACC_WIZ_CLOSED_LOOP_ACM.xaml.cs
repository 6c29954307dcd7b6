/*
 * A user control whose constructor only loads the content declared in its markup.
 */
namespace wpfdialogs
{
    using System.Windows.Controls;

    public partial class ACC_WIZ_CLOSED_LOOP_ACM : UserControl
    {
        public ACC_WIZ_CLOSED_LOOP_ACM()
        {
            InitializeComponent();
        }
    }
}
