/*
 * A WPF window that adds no behaviour of its own; constructing it just builds the content declared
 * in its markup.
 */
using System.Windows;
using System.Windows.Media;
using WF = System.Windows.Forms;
using DT = System.Drawing;

namespace wpfdialogs
{
    /// <summary>
    /// Interaction logic for CP_MON_COL.xaml
    /// </summary>
    public partial class CP_MON_COL : Window
    {
        #region Constructor
        public CP_MON_COL()
        {
            InitializeComponent();
        }
        #endregion
    }
}
