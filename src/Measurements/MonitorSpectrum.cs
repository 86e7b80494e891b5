/*
 * Declares seventeen view models that are identical apart from their names and add no members
 * beyond a constructor. Each constructor first passes its measurement, parent, locator and service
 * context to MeasurementViewModelBaseEx. It then checks whether the object being built is exactly
 * its own class. Only then does it call Initialize, so a class derived from one of these gets no
 * Initialize call from that constructor.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.MonitorSpectrum
{
	/// <summary>
	/// Adds nothing to the base class; all behaviour after construction comes from
	/// MeasurementViewModelBaseEx.
	/// </summary>
	public class BluetoothMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public BluetoothMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType reports the runtime type, so the comparison is false whenever a subclass of
			// this class is being built.
			if (this.GetType() == typeof(BluetoothMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class C2kMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public C2kMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Reached only after base(...) has returned, so Initialize runs against an already
			// constructed base part.
			if (this.GetType() == typeof(C2kMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class CmmbMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public CmmbMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: building CmmbMonitorSpectrumViewModel directly calls Initialize once, while
			// building a subclass of it skips the call here.
			if (this.GetType() == typeof(CmmbMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class DcatvMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public DcatvMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// An is test would also pass for subclasses, whose own constructor bodies run only
			// after this one finishes.
			if (this.GetType() == typeof(DcatvMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class DtmbMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public DtmbMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// At most one Initialize call comes from this constructor.
			if (this.GetType() == typeof(DtmbMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class DvMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public DvMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// When copying this class, change the typeof to the new class, or the test never
			// matches and Initialize is skipped.
			if (this.GetType() == typeof(DvMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class GsmMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public GsmMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The four arguments are not checked here; any null handling is up to the base
			// constructor.
			if (this.GetType() == typeof(GsmMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class IsdbtMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		/// <summary>
		/// Public, so any code holding the four dependencies can build this view model directly.
		/// </summary>
		public IsdbtMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(IsdbtMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class LteMonViewModel : MeasurementViewModelBaseEx
	{
		public LteMonViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The name differs from its siblings, but the guard works the same way, comparing
			// against LteMonViewModel exactly.
			if (this.GetType() == typeof(LteMonViewModel))
				this.Initialize();
		}
	}

	public class MsrMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public MsrMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The sibling classes share no state; each instance has only the state of its own base
			// part.
			if (this.GetType() == typeof(MsrMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class OnexEvMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A subclass that needs Initialize gets no call from here.
			if (this.GetType() == typeof(OnexEvMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class PhaseNoiseMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public PhaseNoiseMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize always comes after base(...), because the base call is the constructor
			// initializer and runs first.
			if (this.GetType() == typeof(PhaseNoiseMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class TdMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public TdMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: a TdMonitorSpectrumViewModel subclass has a different GetType result, so
			// this branch is not taken.
			if (this.GetType() == typeof(TdMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class VmaMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public VmaMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(VmaMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class WcdmaMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public WcdmaMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(WcdmaMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class WimaxOfdmaMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public WimaxOfdmaMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(WimaxOfdmaMonitorSpectrumViewModel))
				this.Initialize();
		}
	}

	public class WlanMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public WlanMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(WlanMonitorSpectrumViewModel))
				this.Initialize();
		}
	}
}
