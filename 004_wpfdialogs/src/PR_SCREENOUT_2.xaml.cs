/*
 * Code-behind for a WPF user control; construction only instantiates its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace wpfdialogs
{
public partial class PR_SCREENOUT_2 : UserControl
{
public PR_SCREENOUT_2()
{
	this.InitializeComponent();
}
}
}
