/*
 * Declares seventeen view models that share one constructor shape. Each passes the measurement,
 * parent view model, locator and service context to MeasurementViewModelBaseEx without change.
 * Each then calls Initialize, but only when GetType equals its own class, so a derived class skips
 * that call and makes it later from its own constructor. None of them adds fields or methods, so
 * all behaviour comes from the base type.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Waveform
{
	public class C2kWaveformViewModel : MeasurementViewModelBaseEx
	{
		public C2kWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A subclass's constructor body runs after this one, so a call here would come before
			// the subclass had set its own state. The exact-type comparison makes this call only
			// for plain instances.
			if (this.GetType() == typeof(C2kWaveformViewModel))
				this.Initialize();
		}
	}

	public class CmmbWaveformViewModel : MeasurementViewModelBaseEx
	{
		public CmmbWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Same exact-type guard: Initialize runs once, after the base constructor has received
			// all four arguments.
			if (this.GetType() == typeof(CmmbWaveformViewModel))
				this.Initialize();
		}
	}

	public class DcatvWaveformViewModel : MeasurementViewModelBaseEx
	{
		public DcatvWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A derived type fails this comparison and must make its own Initialize call.
			if (this.GetType() == typeof(DcatvWaveformViewModel))
				this.Initialize();
		}
	}

	public class DtmbWaveformViewModel : MeasurementViewModelBaseEx
	{
		public DtmbWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The comparison uses the runtime type, so casting the reference does not change the
			// result.
			if (this.GetType() == typeof(DtmbWaveformViewModel))
				this.Initialize();
		}
	}

	public class DvWaveformViewModel : MeasurementViewModelBaseEx
	{
		public DvWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// For a subclass, skipping this call keeps Initialize from running before the subclass
			// constructor body.
			if (this.GetType() == typeof(DvWaveformViewModel))
				this.Initialize();
		}
	}

	public class GsmWaveformViewModel : MeasurementViewModelBaseEx
	{
		public GsmWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The base constructor has finished before this check, whatever type is being built.
			if (this.GetType() == typeof(GsmWaveformViewModel))
				this.Initialize();
		}
	}

	public class IqAnalyzerWaveformViewModel : MeasurementViewModelBaseEx
	{
		public IqAnalyzerWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The parameters go to the base unchanged; none is checked for null here.
			if (this.GetType() == typeof(IqAnalyzerWaveformViewModel))
				this.Initialize();
		}
	}

	public class IsdbtWaveformViewModel : MeasurementViewModelBaseEx
	{
		public IsdbtWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize is the final statement, so nothing in this constructor follows it.
			if (this.GetType() == typeof(IsdbtWaveformViewModel))
				this.Initialize();
		}
	}

	public class LteFddWavViewModel : MeasurementViewModelBaseEx
	{
		public LteFddWavViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Only an object whose runtime type is exactly LteFddWavViewModel reaches Initialize
			// from here.
			if (this.GetType() == typeof(LteFddWavViewModel))
				this.Initialize();
		}
	}

	public class LteTddWavViewModel : MeasurementViewModelBaseEx
	{
		public LteTddWavViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The check uses this class's own typeof, so it is independent of the guards in the
			// other classes.
			if (this.GetType() == typeof(LteTddWavViewModel))
				this.Initialize();
		}
	}

	public class MsrWaveformViewModel : MeasurementViewModelBaseEx
	{
		public MsrWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// For a plain MsrWaveformViewModel the test is true and Initialize is called exactly
			// once.
			if (this.GetType() == typeof(MsrWaveformViewModel))
				this.Initialize();
		}
	}

	public class OnexEvWaveformViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Because of base ordering, Initialize here always follows a completed base
			// constructor.
			if (this.GetType() == typeof(OnexEvWaveformViewModel))
				this.Initialize();
		}
	}

	public class PhaseNoiseWaveformViewModel : MeasurementViewModelBaseEx
	{
		public PhaseNoiseWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A subclass of PhaseNoiseWaveformViewModel sees false here and leaves Initialize to
			// its own constructor.
			if (this.GetType() == typeof(PhaseNoiseWaveformViewModel))
				this.Initialize();
		}
	}

	public class TdWaveformViewModel : MeasurementViewModelBaseEx
	{
		public TdWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The equality test is strict, so even an immediate subclass does not match.
			if (this.GetType() == typeof(TdWaveformViewModel))
				this.Initialize();
		}
	}

	public class VmaWaveformViewModel : MeasurementViewModelBaseEx
	{
		public VmaWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A plain instance gets exactly one call; a derived instance gets none from this line.
			if (this.GetType() == typeof(VmaWaveformViewModel))
				this.Initialize();
		}
	}

	public class WcdmaWaveformViewModel : MeasurementViewModelBaseEx
	{
		public WcdmaWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The guard depends only on the type, not on any argument value.
			if (this.GetType() == typeof(WcdmaWaveformViewModel))
				this.Initialize();
		}
	}

	public class WimaxOfdmaWaveformViewModel : MeasurementViewModelBaseEx
	{
		public WimaxOfdmaWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// As in the other classes, this line is the only place this constructor calls
			// Initialize.
			if (this.GetType() == typeof(WimaxOfdmaWaveformViewModel))
				this.Initialize();
		}
	}

	public class WlanWaveformViewModel : MeasurementViewModelBaseEx
	{
		public WlanWaveformViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The last guard in the file follows the same rule: an exact type match, then a single
			// Initialize call.
			if (this.GetType() == typeof(WlanWaveformViewModel))
				this.Initialize();
		}
	}
}
