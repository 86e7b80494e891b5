/*
 * Declares ten view models that differ only in their names and hold no state of their own. Each
 * constructor passes the measurement, parent, locator and service context unchanged to
 * MeasurementViewModelBaseEx. It then compares the runtime type with its own class. Initialize
 * runs only on an exact match, so a subclass of any class here gets no Initialize call from that
 * constructor.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Evm
{
	public class CmmbEvmViewModel : MeasurementViewModelBaseEx
	{
		public CmmbEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType gives the runtime type, so unlike an is test this is false while a subclass
			// is being built.
			if (this.GetType() == typeof(CmmbEvmViewModel))
				this.Initialize();
		}
	}

	public class DcatvEvmViewModel : MeasurementViewModelBaseEx
	{
		public DcatvEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// This check runs only after the base constructor has returned, so Initialize follows
			// the base setup.
			if (this.GetType() == typeof(DcatvEvmViewModel))
				this.Initialize();
		}
	}

	public class DtmbEvmViewModel : MeasurementViewModelBaseEx
	{
		public DtmbEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: new DtmbEvmViewModel(...) matches and calls Initialize once, while an
			// object of a class derived from it skips this call.
			if (this.GetType() == typeof(DtmbEvmViewModel))
				this.Initialize();
		}
	}

	public class DvEvmViewModel : MeasurementViewModelBaseEx
	{
		public DvEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize is called at most once from this constructor.
			if (this.GetType() == typeof(DvEvmViewModel))
				this.Initialize();
		}
	}

	public class IsdbtEvmViewModel : MeasurementViewModelBaseEx
	{
		public IsdbtEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// If this class is copied, the typeof here must name the new class, or the test fails
			// and Initialize is skipped.
			if (this.GetType() == typeof(IsdbtEvmViewModel))
				this.Initialize();
		}
	}

	public class LteFddEvmViewModel : MeasurementViewModelBaseEx
	{
		/// <summary>
		/// None of the four arguments is checked here; they reach the base constructor as given.
		/// </summary>
		public LteFddEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(LteFddEvmViewModel))
				this.Initialize();
		}
	}

	public class LteTddEvmViewModel : MeasurementViewModelBaseEx
	{
		public LteTddEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(LteTddEvmViewModel))
				this.Initialize();
		}
	}

	public class T2EvmViewModel : MeasurementViewModelBaseEx
	{
		public T2EvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(T2EvmViewModel))
				this.Initialize();
		}
	}

	public class TdscdmaEvmViewModel : MeasurementViewModelBaseEx
	{
		public TdscdmaEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(TdscdmaEvmViewModel))
				this.Initialize();
		}
	}

	public class WiMaxModulationAnalysisViewModel : MeasurementViewModelBaseEx
	{
		public WiMaxModulationAnalysisViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(WiMaxModulationAnalysisViewModel))
				this.Initialize();
		}
	}
}
