/*
 * Defines sixteen measurement view models that add no members beyond a constructor. Each
 * constructor passes its measurement, parent, locator and service context unchanged to
 * MeasurementViewModelBaseEx, then calls Initialize only if the object under construction is
 * exactly that class. The base constructor therefore finishes before Initialize runs, and an
 * instance of a derived type skips the call here.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Acp
{
	/// <summary>
	/// Has no members beyond this constructor; all behaviour comes from MeasurementViewModelBaseEx.
	/// </summary>
	public class C2kAcpViewModel : MeasurementViewModelBaseEx
	{
		public C2kAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(C2kAcpViewModel))
				this.Initialize();
		}
	}

	public class CmmbAcpViewModel : MeasurementViewModelBaseEx
	{
		public CmmbAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType yields the runtime type even during construction, so an instance of a
			// subclass fails this test.
			if (this.GetType() == typeof(CmmbAcpViewModel))
				this.Initialize();
		}
	}

	public class DcatvAcpViewModel : MeasurementViewModelBaseEx
	{
		public DcatvAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Uses exact equality, not an is test, which a derived type would also pass.
			if (this.GetType() == typeof(DcatvAcpViewModel))
				this.Initialize();
		}
	}

	public class DtmbAcpViewModel : MeasurementViewModelBaseEx
	{
		public DtmbAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Runs after the base constructor returns, so base state exists before Initialize is
			// called.
			if (this.GetType() == typeof(DtmbAcpViewModel))
				this.Initialize();
		}
	}

	public class DvAcpViewModel : MeasurementViewModelBaseEx
	{
		/// <summary>
		/// Hands the four arguments to the base unchanged, adding no checks of its own.
		/// </summary>
		public DvAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(DvAcpViewModel))
				this.Initialize();
		}
	}

	public class IsdbtAcpViewModel : MeasurementViewModelBaseEx
	{
		public IsdbtAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// True for a plain IsdbtAcpViewModel, so Initialize runs once, at the end of
			// construction.
			if (this.GetType() == typeof(IsdbtAcpViewModel))
				this.Initialize();
		}
	}

	public class LteAcpViewModel : MeasurementViewModelBaseEx
	{
		public LteAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// An object derived from LteAcpViewModel skips Initialize here because its runtime
			// type differs.
			if (this.GetType() == typeof(LteAcpViewModel))
				this.Initialize();
		}
	}

	public class MsrAcpViewModel : MeasurementViewModelBaseEx
	{
		public MsrAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Without this guard, instances of derived types would also call Initialize from this
			// constructor.
			if (this.GetType() == typeof(MsrAcpViewModel))
				this.Initialize();
		}
	}

	public class NR5GAcpViewModel : MeasurementViewModelBaseEx
	{
		public NR5GAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Type objects compare by identity, so only NR5GAcpViewModel itself matches.
			if (this.GetType() == typeof(NR5GAcpViewModel))
				this.Initialize();
		}
	}

	public class OnexEvAcpViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize is reached only through this guard; the constructor does nothing else
			// after the base call.
			if (this.GetType() == typeof(OnexEvAcpViewModel))
				this.Initialize();
		}
	}

	public class SAMSAcpViewModel : MeasurementViewModelBaseEx
	{
		public SAMSAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Instances of SAMSAcpViewModel itself initialize here; instances of derived types do
			// not.
			if (this.GetType() == typeof(SAMSAcpViewModel))
				this.Initialize();
		}
	}

	public class TdAcpViewModel : MeasurementViewModelBaseEx
	{
		public TdAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The guard sees the most-derived type, not the class that declares this constructor.
			if (this.GetType() == typeof(TdAcpViewModel))
				this.Initialize();
		}
	}

	public class VmaAcpViewModel : MeasurementViewModelBaseEx
	{
		public VmaAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// With the guard true, Initialize is the last step of constructing a VmaAcpViewModel.
			if (this.GetType() == typeof(VmaAcpViewModel))
				this.Initialize();
		}
	}

	public class WcdmaAcpViewModel : MeasurementViewModelBaseEx
	{
		public WcdmaAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Guarded so that Initialize runs at most once from this constructor, and only for the
			// exact type.
			if (this.GetType() == typeof(WcdmaAcpViewModel))
				this.Initialize();
		}
	}

	public class WimaxOfdmaAcpViewModel : MeasurementViewModelBaseEx
	{
		public WimaxOfdmaAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Base construction first, then Initialize for the exact type only.
			if (this.GetType() == typeof(WimaxOfdmaAcpViewModel))
				this.Initialize();
		}
	}

	public class ZigBeeAcpViewModel : MeasurementViewModelBaseEx
	{
		public ZigBeeAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// ZigBeeAcpViewModel follows the same order: base construction, then the exact-type
			// Initialize call.
			if (this.GetType() == typeof(ZigBeeAcpViewModel))
				this.Initialize();
		}
	}
}
