/*
 * Backs a window with no behaviour of its own beyond loading its XAML-declared contents.
 */
using System.Windows;

namespace wpfdialogs
{
    /// <summary>
    /// PR_MUTOH_VJ_MEDIA_SETTINGS.xaml の相互作用ロジック
    /// </summary>
    public partial class PR_MUTOH_VJ_MEDIA_SETTINGS : Window
    {
        public PR_MUTOH_VJ_MEDIA_SETTINGS()
        {
            InitializeComponent();
        }
    }
}
