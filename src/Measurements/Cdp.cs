/*
 * Defines five measurement view models with no members of their own beyond a constructor, which
 * builds the MeasurementViewModelBaseEx base from its four arguments and then calls Initialize
 * only for an object of exactly that class.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Cdp
{
	public class C2kCdpViewModel : MeasurementViewModelBaseEx
	{
		public C2kCdpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType reports the runtime type even mid-construction, so subclasses of
			// C2kCdpViewModel skip this call.
			if (this.GetType() == typeof(C2kCdpViewModel))
				this.Initialize();
		}
	}

	public class CdpViewModel : MeasurementViewModelBaseEx
	{
		public CdpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Exact equality: an is test would also be true for derived types.
			if (this.GetType() == typeof(CdpViewModel))
				this.Initialize();
		}
	}

	public class OnexEvCdpViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvCdpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(OnexEvCdpViewModel))
				this.Initialize();
		}
	}

	public class OnexEvRlCdpViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvRlCdpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize comes after the base constructor, so base state is already set.
			if (this.GetType() == typeof(OnexEvRlCdpViewModel))
				this.Initialize();
		}
	}

	public class TdscdmaCdpViewModel : MeasurementViewModelBaseEx
	{
		public TdscdmaCdpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Only plain TdscdmaCdpViewModel instances pass.
			if (this.GetType() == typeof(TdscdmaCdpViewModel))
				this.Initialize();
		}
	}
}
