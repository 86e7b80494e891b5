/*
 * One measurement view model: the base is constructed first, then Initialize runs only for an
 * object whose runtime type is IbspViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.BluetoothIbsp
{
	public class IbspViewModel : MeasurementViewModelBaseEx
	{
		public IbspViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(IbspViewModel))
				this.Initialize();
		}
	}
}
