// Stand-in for the instrument host's WPF controls that the VSA dialog views are built on.
namespace Keysight.XFramework.Controls
{
	public class View : System.Windows.Controls.UserControl
	{
	}

	public class Dialog : System.Windows.Controls.ContentControl
	{
	}
}
