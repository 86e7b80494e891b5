/*
 * Code-behind for the remote dialog view; it only loads its XAML markup.
 */
using Keysight.XFramework.Controls;

namespace Xsa.Presentation.VsaShim
{
	public partial class RemoteDialogView : View
	{
		public RemoteDialogView()
		{
			InitializeComponent();
		}

	}
}
