using System.Windows;


namespace wpfdialogs
{
	public partial class App : Application
	{
	}
}
