/*
 * Defines four measurement view models, each only a constructor that forwards its arguments to
 * MeasurementViewModelBaseEx and then calls Initialize when the object is exactly that class.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.AnalogDemod
{
	public class AmViewModel : MeasurementViewModelBaseEx
	{
		public AmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType returns the runtime type, so a subclass of AmViewModel does not initialize
			// here.
			if (this.GetType() == typeof(AmViewModel))
				this.Initialize();
		}
	}

	public class FmStereoViewModel : MeasurementViewModelBaseEx
	{
		public FmStereoViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(FmStereoViewModel))
				this.Initialize();
		}
	}

	public class FmViewModel : MeasurementViewModelBaseEx
	{
		public FmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize follows the base constructor, so base state exists when it runs.
			if (this.GetType() == typeof(FmViewModel))
				this.Initialize();
		}
	}

	public class PmViewModel : MeasurementViewModelBaseEx
	{
		public PmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Only a plain PmViewModel passes this test.
			if (this.GetType() == typeof(PmViewModel))
				this.Initialize();
		}
	}
}
