/*
 * Defines fifteen measurement view models, each only a constructor. The constructor hands its four
 * arguments to MeasurementViewModelBaseEx and afterwards calls Initialize when the runtime type
 * equals its own class exactly; for an instance of a derived type the check fails and this
 * constructor leaves Initialize uncalled.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Chp
{
	/// <summary>
	/// No members besides the constructor; everything else is inherited from the base.
	/// </summary>
	public class C2kChpViewModel : MeasurementViewModelBaseEx
	{
		public C2kChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType returns the runtime type, so a subclass of C2kChpViewModel fails this test.
			if (this.GetType() == typeof(C2kChpViewModel))
				this.Initialize();
		}
	}

	public class CmmbChpViewModel : MeasurementViewModelBaseEx
	{
		public CmmbChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Equality of Type objects, not is, which derived types would also satisfy.
			if (this.GetType() == typeof(CmmbChpViewModel))
				this.Initialize();
		}
	}

	public class DcatvChpViewModel : MeasurementViewModelBaseEx
	{
		/// <summary>
		/// The base receives the arguments as given; no validation happens in this constructor.
		/// </summary>
		public DcatvChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Runs once the base constructor has returned, so base state is in place.
			if (this.GetType() == typeof(DcatvChpViewModel))
				this.Initialize();
		}
	}

	public class DtmbChpViewModel : MeasurementViewModelBaseEx
	{
		public DtmbChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Only a DtmbChpViewModel built directly passes; a derived object does not.
			if (this.GetType() == typeof(DtmbChpViewModel))
				this.Initialize();
		}
	}

	public class DvChpViewModel : MeasurementViewModelBaseEx
	{
		public DvChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize is the final step for an exact DvChpViewModel.
			if (this.GetType() == typeof(DvChpViewModel))
				this.Initialize();
		}
	}

	public class IsdbtChpViewModel : MeasurementViewModelBaseEx
	{
		public IsdbtChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The object's type is fixed at allocation, so this reflects the most-derived class.
			if (this.GetType() == typeof(IsdbtChpViewModel))
				this.Initialize();
		}
	}

	public class LteChpViewModel : MeasurementViewModelBaseEx
	{
		public LteChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The guard limits Initialize here to instances whose runtime type is LteChpViewModel.
			if (this.GetType() == typeof(LteChpViewModel))
				this.Initialize();
		}
	}

	public class MsrChpViewModel : MeasurementViewModelBaseEx
	{
		public MsrChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Deriving from MsrChpViewModel makes this false and skips the call.
			if (this.GetType() == typeof(MsrChpViewModel))
				this.Initialize();
		}
	}

	public class OnexEvChpViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize is reached only through this test; nothing else follows the base call.
			if (this.GetType() == typeof(OnexEvChpViewModel))
				this.Initialize();
		}
	}

	public class SAMSChpViewModel : MeasurementViewModelBaseEx
	{
		public SAMSChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Plain SAMSChpViewModel instances initialize here; derived ones do not.
			if (this.GetType() == typeof(SAMSChpViewModel))
				this.Initialize();
		}
	}

	public class VmaChpViewModel : MeasurementViewModelBaseEx
	{
		public VmaChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Same exact-type guard: base construction first, then Initialize.
			if (this.GetType() == typeof(VmaChpViewModel))
				this.Initialize();
		}
	}

	public class WLANChpViewModel : MeasurementViewModelBaseEx
	{
		public WLANChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Only WLANChpViewModel itself matches, since Type objects compare by identity.
			if (this.GetType() == typeof(WLANChpViewModel))
				this.Initialize();
		}
	}

	public class WcdmaChpViewModel : MeasurementViewModelBaseEx
	{
		public WcdmaChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A derived object reaching this line has another runtime type and skips Initialize.
			if (this.GetType() == typeof(WcdmaChpViewModel))
				this.Initialize();
		}
	}

	public class WimaxOfdmaChpViewModel : MeasurementViewModelBaseEx
	{
		public WimaxOfdmaChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Calls Initialize at most once from this constructor, for the exact type only.
			if (this.GetType() == typeof(WimaxOfdmaChpViewModel))
				this.Initialize();
		}
	}

	public class ZigBeeChpViewModel : MeasurementViewModelBaseEx
	{
		public ZigBeeChpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Built like the others: base, then the guarded Initialize.
			if (this.GetType() == typeof(ZigBeeChpViewModel))
				this.Initialize();
		}
	}
}
