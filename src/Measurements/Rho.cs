/*
 * Declares four view models that differ only by name. Each constructor passes the measurement,
 * parent, locator and service context to MeasurementViewModelBaseEx, then calls Initialize only
 * when no subclass is being built.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Rho
{
	public class C2kRhoViewModel : MeasurementViewModelBaseEx
	{
		public C2kRhoViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// This is exact runtime-type equality; an is test would also accept subclasses.
			if (this.GetType() == typeof(C2kRhoViewModel))
				this.Initialize();
		}
	}

	public class OnexEvRhoViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvRhoViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: new OnexEvRhoViewModel(...) matches and calls Initialize once.
			if (this.GetType() == typeof(OnexEvRhoViewModel))
				this.Initialize();
		}
	}

	public class OnexEvRlRhoViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvRlRhoViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// If this class is copied, the typeof must name the copy, or Initialize is skipped.
			if (this.GetType() == typeof(OnexEvRlRhoViewModel))
				this.Initialize();
		}
	}

	public class RhoViewModel : MeasurementViewModelBaseEx
	{
		public RhoViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(RhoViewModel))
				this.Initialize();
		}
	}
}
