/*
 * Declares six view models with identical constructors and no other members. Each passes its four
 * arguments to MeasurementViewModelBaseEx, then calls Initialize only when the object is exactly
 * that class, not a subclass of it.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Pvt
{
	public class EdgePvtViewModel : MeasurementViewModelBaseEx
	{
		public EdgePvtViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType is the runtime type, so a subclass fails this exact comparison.
			if (this.GetType() == typeof(EdgePvtViewModel))
				this.Initialize();
		}
	}

	public class LtePvtViewModel : MeasurementViewModelBaseEx
	{
		public LtePvtViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: new LtePvtViewModel(...) calls Initialize once, while a derived class gets
			// no call here.
			if (this.GetType() == typeof(LtePvtViewModel))
				this.Initialize();
		}
	}

	public class OnexEvPvTViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvPvTViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Reached only after base(...) has returned.
			if (this.GetType() == typeof(OnexEvPvTViewModel))
				this.Initialize();
		}
	}

	public class TdPvTViewModel : MeasurementViewModelBaseEx
	{
		public TdPvTViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Copying this class means updating the typeof too, or Initialize is skipped.
			if (this.GetType() == typeof(TdPvTViewModel))
				this.Initialize();
		}
	}

	public class WiMaxPvtViewModel : MeasurementViewModelBaseEx
	{
		public WiMaxPvtViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize runs at most once from this constructor.
			if (this.GetType() == typeof(WiMaxPvtViewModel))
				this.Initialize();
		}
	}

	public class WlanPvtViewModel : MeasurementViewModelBaseEx
	{
		public WlanPvtViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The arguments are not checked here; they reach the base unchanged.
			if (this.GetType() == typeof(WlanPvtViewModel))
				this.Initialize();
		}
	}
}
