/*
 * Holds one measurement view model that builds its base from the four arguments, then runs
 * Initialize if its runtime type is exactly IbemViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.BluetoothIbem
{
	public class IbemViewModel : MeasurementViewModelBaseEx
	{
		public IbemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(IbemViewModel))
				this.Initialize();
		}
	}
}
