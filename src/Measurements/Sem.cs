/*
 * Declares sixteen view models whose constructors share one pattern and that add no other members.
 * Each passes the measurement, parent, locator and service context to MeasurementViewModelBaseEx.
 * It then tests its runtime type against its own class and calls Initialize only on a match.
 * Building one of these classes directly triggers exactly one Initialize call from its
 * constructor, while building a subclass triggers none from it.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Sem
{
	public class C2kSemViewModel : MeasurementViewModelBaseEx
	{
		public C2kSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType returns the most derived type, so this is false while any subclass is being
			// built.
			if (this.GetType() == typeof(C2kSemViewModel))
				this.Initialize();
		}
	}

	public class CmmbSemViewModel : MeasurementViewModelBaseEx
	{
		public CmmbSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: new CmmbSemViewModel(...) matches and calls Initialize, while an instance
			// of a derived class does not.
			if (this.GetType() == typeof(CmmbSemViewModel))
				this.Initialize();
		}
	}

	public class DcatvSemViewModel : MeasurementViewModelBaseEx
	{
		public DcatvSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The base constructor has already returned when this runs, because base(...) executes
			// first.
			if (this.GetType() == typeof(DcatvSemViewModel))
				this.Initialize();
		}
	}

	public class DtmbSemViewModel : MeasurementViewModelBaseEx
	{
		public DtmbSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Copying this class requires renaming the typeof as well, otherwise the test fails
			// and Initialize is not called.
			if (this.GetType() == typeof(DtmbSemViewModel))
				this.Initialize();
		}
	}

	public class DvSemViewModel : MeasurementViewModelBaseEx
	{
		public DvSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// An is test would match subclasses too; exact equality is what excludes them.
			if (this.GetType() == typeof(DvSemViewModel))
				this.Initialize();
		}
	}

	public class IsdbtSemViewModel : MeasurementViewModelBaseEx
	{
		public IsdbtSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize runs at most once from this constructor.
			if (this.GetType() == typeof(IsdbtSemViewModel))
				this.Initialize();
		}
	}

	public class LteSemViewModel : MeasurementViewModelBaseEx
	{
		/// <summary>
		/// All four arguments go unchanged to the base constructor and are not checked here.
		/// </summary>
		public LteSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(LteSemViewModel))
				this.Initialize();
		}
	}

	public class MsrSemViewModel : MeasurementViewModelBaseEx
	{
		public MsrSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Same guard as the sibling classes, differing only in the type named.
			if (this.GetType() == typeof(MsrSemViewModel))
				this.Initialize();
		}
	}

	public class OnexEvSemViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A subclass constructor body runs after this one and gets no Initialize call from
			// here.
			if (this.GetType() == typeof(OnexEvSemViewModel))
				this.Initialize();
		}
	}

	public class SAMSSemViewModel : MeasurementViewModelBaseEx
	{
		public SAMSSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: a type derived from SAMSSemViewModel makes GetType return that type, so
			// this line is passed over.
			if (this.GetType() == typeof(SAMSSemViewModel))
				this.Initialize();
		}
	}

	public class TdSemViewModel : MeasurementViewModelBaseEx
	{
		public TdSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(TdSemViewModel))
				this.Initialize();
		}
	}

	public class VmaSemViewModel : MeasurementViewModelBaseEx
	{
		public VmaSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// No fields exist here, so sibling classes and instances share no state through this
			// code.
			if (this.GetType() == typeof(VmaSemViewModel))
				this.Initialize();
		}
	}

	public class WcdmaSemViewModel : MeasurementViewModelBaseEx
	{
		public WcdmaSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(WcdmaSemViewModel))
				this.Initialize();
		}
	}

	public class WimaxOfdmaSemViewModel : MeasurementViewModelBaseEx
	{
		public WimaxOfdmaSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize comes only after base construction, never before it.
			if (this.GetType() == typeof(WimaxOfdmaSemViewModel))
				this.Initialize();
		}
	}

	public class WlanSemViewModel : MeasurementViewModelBaseEx
	{
		public WlanSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(WlanSemViewModel))
				this.Initialize();
		}
	}

	public class ZigBeeSemViewModel : MeasurementViewModelBaseEx
	{
		public ZigBeeSemViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: new ZigBeeSemViewModel(...) gives GetType() == typeof(ZigBeeSemViewModel),
			// so Initialize runs once.
			if (this.GetType() == typeof(ZigBeeSemViewModel))
				this.Initialize();
		}
	}
}
