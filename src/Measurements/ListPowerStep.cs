/*
 * Declares two view models that pass their four arguments to MeasurementViewModelBaseEx and call
 * Initialize only for an exact instance of the declaring class.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.ListPowerStep
{
	public class GsmListPowerStepViewModel : MeasurementViewModelBaseEx
	{
		public GsmListPowerStepViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(GsmListPowerStepViewModel))
				this.Initialize();
		}
	}

	public class WcdmaListPowerStepViewModel : MeasurementViewModelBaseEx
	{
		public WcdmaListPowerStepViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType gives the runtime type, so any subclass skips this call.
			if (this.GetType() == typeof(WcdmaListPowerStepViewModel))
				this.Initialize();
		}
	}
}
