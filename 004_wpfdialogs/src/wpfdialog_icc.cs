/*
 * Code-behind for five WPF dialog windows; each constructor only loads its XAML-defined layout,
 * and one window also handles hyperlink clicks.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;

namespace wpfdialogs
{
    public partial class ICC : Window
    {
        public ICC()
        {
            InitializeComponent();
        }
    }

    public partial class ICC_DEVLINK_ENC : Window
    {
        public ICC_DEVLINK_ENC()
        {
            InitializeComponent();
        }
    }

    public partial class ICC_DEVLINK_EXP_OPT : Window
    {
        public ICC_DEVLINK_EXP_OPT()
        {
            InitializeComponent();
        }
    }

    public partial class ICC_DEVLINK_FROM_DAT : Window
    {
        public ICC_DEVLINK_FROM_DAT()
        {
            InitializeComponent();
        }
    }

    public partial class ICC_DEVLINK_FROM_DAT_COUNT : Window
    {
        public ICC_DEVLINK_FROM_DAT_COUNT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles a Hyperlink click by passing the link's NavigateUri, as a string, to
        /// Process.Start.
        /// </summary>
        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // A sender of any other type fails the cast, and a Hyperlink without a NavigateUri
            // throws on ToString.
            System.Diagnostics.Process.Start(((System.Windows.Documents.Hyperlink)sender).NavigateUri.ToString());
        }
    }
}
