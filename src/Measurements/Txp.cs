/*
 * Declares three view models that each pass their four constructor arguments to
 * MeasurementViewModelBaseEx. Each calls Initialize only when the runtime type equals the
 * declaring class, so a derived class controls when its own Initialize happens.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Txp
{
	public class GsmTxpViewModel : MeasurementViewModelBaseEx
	{
		public GsmTxpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(GsmTxpViewModel))
				this.Initialize();
		}
	}

	public class SAMSTxpViewModel : MeasurementViewModelBaseEx
	{
		public SAMSTxpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize runs after the base constructor has completed, and at most once per exact
			// instance from here.
			if (this.GetType() == typeof(SAMSTxpViewModel))
				this.Initialize();
		}
	}

	public class TdTxPowerViewModel : MeasurementViewModelBaseEx
	{
		public TdTxPowerViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The comparison uses the object's real type, so a cast reference does not change the
			// result.
			if (this.GetType() == typeof(TdTxPowerViewModel))
				this.Initialize();
		}
	}
}
