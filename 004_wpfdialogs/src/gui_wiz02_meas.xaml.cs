namespace wpfdialogs
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;

	public partial class OUT_ICC_WIZ_MEAS : UserControl
	{
		public OUT_ICC_WIZ_MEAS()
		{
			this.InitializeComponent();
		}
	}
}
