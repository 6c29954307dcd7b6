/*
 * Defines a WPF window whose constructor only builds the controls declared in its XAML markup.
 */
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;



namespace wpfdialogs
{
    /// <summary>
    /// SPOT_IMPORT_SCGX.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SPOT_IMPORT_SCGX : System.Windows.Window
    {


        public SPOT_IMPORT_SCGX()
        {
            // Must run before any code touches named XAML elements, which stay null until it runs.
            InitializeComponent();
        }



    }
}
