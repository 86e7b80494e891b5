/*
 * Code-behind for the local dialog view; it only loads its XAML markup.
 */
using Keysight.XFramework.Controls;

namespace Xsa.Presentation.VsaShim
{
	public partial class LocalDialogView : View
	{
		public LocalDialogView()
		{
			InitializeComponent();
		}
	}
}
