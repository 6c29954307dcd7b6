/*
 * Four separate WPF window classes, each with a constructor that only loads its own XAML layout;
 * nothing here links them, so they can be created in any order.
 */
using System.Windows;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Controls;

//  ***   色域设定绝对色域复合基准中色空间定义的对话框   ***

namespace wpfdialogs
{
	public partial class GAMUT_DEF_CC : Window
	{
		public GAMUT_DEF_CC()
		{
			this.InitializeComponent();
		}
	}

	public partial class GAMUT_DEF_ICC : Window
	{
		public GAMUT_DEF_ICC()
		{
			this.InitializeComponent();
		}
	}

	public partial class GAMUT_DEF_MEAS : Window
	{
		public GAMUT_DEF_MEAS()
		{
			this.InitializeComponent();
		}
	}

	public partial class GAMUT_DEF_SCG : Window
	{
		public GAMUT_DEF_SCG()
		{
			this.InitializeComponent();
		}
	}
}
