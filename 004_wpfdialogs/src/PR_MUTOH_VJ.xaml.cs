/*
 * Backs a user control whose whole content is declared in its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace wpfdialogs
{
    /// <summary>
    /// PR_MUTOH_VJ.xaml の相互作用ロジック
    /// </summary>
    public partial class PR_MUTOH_VJ : UserControl
    {
        public PR_MUTOH_VJ()
        {
            // Builds the XAML-declared elements; named elements are unset until this call returns.
            InitializeComponent();
        }
    }
}
