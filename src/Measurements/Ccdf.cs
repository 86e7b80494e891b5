/*
 * Defines seventeen measurement view models that carry no members besides a constructor. Each
 * constructor passes its measurement, parent, locator and service context to
 * MeasurementViewModelBaseEx unchanged, then calls Initialize only when GetType is exactly its own
 * class. The base constructor therefore completes first, and an instance of a derived type skips
 * the call here.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Ccdf
{
	/// <summary>
	/// No state or overrides of its own; behaviour is inherited from MeasurementViewModelBaseEx.
	/// </summary>
	public class C2kCcdfViewModel : MeasurementViewModelBaseEx
	{
		public C2kCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The runtime type is compared, not the declaring class, so instances of subclasses
			// skip this.
			if (this.GetType() == typeof(C2kCcdfViewModel))
				this.Initialize();
		}
	}

	public class CmmbCcdfViewModel : MeasurementViewModelBaseEx
	{
		public CmmbCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Type equality is by identity here; only CmmbCcdfViewModel itself passes.
			if (this.GetType() == typeof(CmmbCcdfViewModel))
				this.Initialize();
		}
	}

	public class DcatvCcdfViewModel : MeasurementViewModelBaseEx
	{
		/// <summary>
		/// The arguments reach the base unchanged, with no checks added in this constructor.
		/// </summary>
		public DcatvCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// When true, Initialize is the last thing this constructor does.
			if (this.GetType() == typeof(DcatvCcdfViewModel))
				this.Initialize();
		}
	}

	public class DtmbCcdfViewModel : MeasurementViewModelBaseEx
	{
		public DtmbCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// An is test would also accept derived types; equality rejects them.
			if (this.GetType() == typeof(DtmbCcdfViewModel))
				this.Initialize();
		}
	}

	public class DvCcdfViewModel : MeasurementViewModelBaseEx
	{
		public DvCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Base construction has finished by here, so Initialize sees a built base.
			if (this.GetType() == typeof(DvCcdfViewModel))
				this.Initialize();
		}
	}

	public class IsdbtCcdfViewModel : MeasurementViewModelBaseEx
	{
		public IsdbtCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// For a plain IsdbtCcdfViewModel this holds, and Initialize runs exactly once from
			// here.
			if (this.GetType() == typeof(IsdbtCcdfViewModel))
				this.Initialize();
		}
	}

	public class LteFddCcdfViewModel : MeasurementViewModelBaseEx
	{
		public LteFddCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A separate class from LteTddCcdfViewModel; each guard matches only its own type.
			if (this.GetType() == typeof(LteFddCcdfViewModel))
				this.Initialize();
		}
	}

	public class LteTddCcdfViewModel : MeasurementViewModelBaseEx
	{
		public LteTddCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Same guard as LteFddCcdfViewModel: exact runtime type, or else no Initialize call
			// here.
			if (this.GetType() == typeof(LteTddCcdfViewModel))
				this.Initialize();
		}
	}

	public class MsrCcdfViewModel : MeasurementViewModelBaseEx
	{
		public MsrCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Deriving from MsrCcdfViewModel makes this false, leaving Initialize uncalled here.
			if (this.GetType() == typeof(MsrCcdfViewModel))
				this.Initialize();
		}
	}

	public class OnexEvCcdfViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize is reached only through this guard; nothing else follows the base call.
			if (this.GetType() == typeof(OnexEvCcdfViewModel))
				this.Initialize();
		}
	}

	public class SAMSCcdfViewModel : MeasurementViewModelBaseEx
	{
		public SAMSCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Exact instances of SAMSCcdfViewModel initialize here; instances of derived types do
			// not.
			if (this.GetType() == typeof(SAMSCcdfViewModel))
				this.Initialize();
		}
	}

	public class TdCcdfViewModel : MeasurementViewModelBaseEx
	{
		public TdCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The check uses the object's runtime type, which is fixed before any constructor
			// runs.
			if (this.GetType() == typeof(TdCcdfViewModel))
				this.Initialize();
		}
	}

	public class VmaCcdfViewModel : MeasurementViewModelBaseEx
	{
		public VmaCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Guarded so that this constructor calls Initialize at most once, and only for its own
			// type.
			if (this.GetType() == typeof(VmaCcdfViewModel))
				this.Initialize();
		}
	}

	public class WcdmaCcdfViewModel : MeasurementViewModelBaseEx
	{
		public WcdmaCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Base first, then the exact-type Initialize.
			if (this.GetType() == typeof(WcdmaCcdfViewModel))
				this.Initialize();
		}
	}

	public class WimaxOfdmaCcdfViewModel : MeasurementViewModelBaseEx
	{
		public WimaxOfdmaCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A derived instance reaching this line has a different runtime type and skips
			// Initialize.
			if (this.GetType() == typeof(WimaxOfdmaCcdfViewModel))
				this.Initialize();
		}
	}

	public class WlanCcdfViewModel : MeasurementViewModelBaseEx
	{
		public WlanCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Only WlanCcdfViewModel itself matches; Type objects compare by identity.
			if (this.GetType() == typeof(WlanCcdfViewModel))
				this.Initialize();
		}
	}

	public class ZigBeeCcdfViewModel : MeasurementViewModelBaseEx
	{
		public ZigBeeCcdfViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Constructed like the others: base, then the guarded Initialize.
			if (this.GetType() == typeof(ZigBeeCcdfViewModel))
				this.Initialize();
		}
	}
}
