/*
 * Code-behind for a WPF user control with no behavior beyond loading XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
namespace wpfdialogs
{
public partial class PR_ISIOUT : UserControl
{
public PR_ISIOUT()
{
	InitializeComponent();
}
}
}
