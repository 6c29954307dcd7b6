/*
 * Code-behind for a WPF user control whose constructor just loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
namespace wpfdialogs
{
public partial class PR_IMAGEOUT : UserControl
{
public PR_IMAGEOUT()
{
	// Without this call none of the XAML-declared child elements would exist.
	this.InitializeComponent();
}
}
}
