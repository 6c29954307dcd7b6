/*
 * Code-behind for a WPF window; construction only builds its XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace wpfdialogs
{
public partial class PR_HPDJZ_ADVANCED : Window
{
public PR_HPDJZ_ADVANCED()
{
InitializeComponent();
}
}
}
