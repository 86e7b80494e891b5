/*
 * Declares ten view models that all follow one pattern. Each passes its measurement, parent,
 * locator and service context unchanged to MeasurementViewModelBaseEx and adds no members of its
 * own. Each calls Initialize at the end of its constructor, but only when the runtime type matches
 * the class exactly.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.SpuriousEmission
{
	public class C2kSpurViewModel : MeasurementViewModelBaseEx
	{
		public C2kSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType returns the runtime type, so for a subclass this comparison is false and
			// Initialize is skipped here. The subclass constructor body runs after this one, so it
			// can make the call once its own state is set.
			if (this.GetType() == typeof(C2kSpurViewModel))
				this.Initialize();
		}
	}

	public class DvSpurViewModel : MeasurementViewModelBaseEx
	{
		public DvSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// This is an exact type test, so a plain DvSpurViewModel gets a single Initialize call
			// after the base constructor has finished.
			if (this.GetType() == typeof(DvSpurViewModel))
				this.Initialize();
		}
	}

	public class LteSpurViewModel : MeasurementViewModelBaseEx
	{
		public LteSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// The base constructor has already run with the passed arguments by the time this
			// check executes.
			if (this.GetType() == typeof(LteSpurViewModel))
				this.Initialize();
		}
	}

	public class MsrSpurViewModel : MeasurementViewModelBaseEx
	{
		public MsrSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// No argument is checked for null here; all four go straight to the base.
			if (this.GetType() == typeof(MsrSpurViewModel))
				this.Initialize();
		}
	}

	public class OnexEvSpurViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(OnexEvSpurViewModel))
				this.Initialize();
		}
	}

	public class SAMSSpurViewModel : MeasurementViewModelBaseEx
	{
		public SAMSSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize is the last statement, so nothing in this constructor runs after it.
			if (this.GetType() == typeof(SAMSSpurViewModel))
				this.Initialize();
		}
	}

	public class TdSpurViewModel : MeasurementViewModelBaseEx
	{
		public TdSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(TdSpurViewModel))
				this.Initialize();
		}
	}

	public class VmaSpurViewModel : MeasurementViewModelBaseEx
	{
		public VmaSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Each class compares against its own typeof, so the guards do not depend on one
			// another.
			if (this.GetType() == typeof(VmaSpurViewModel))
				this.Initialize();
		}
	}

	public class WcdmaSpurViewModel : MeasurementViewModelBaseEx
	{
		public WcdmaSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(WcdmaSpurViewModel))
				this.Initialize();
		}
	}

	public class WlanSpurViewModel : MeasurementViewModelBaseEx
	{
		public WlanSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// For a plain WlanSpurViewModel the test is true and Initialize runs exactly once.
			if (this.GetType() == typeof(WlanSpurViewModel))
				this.Initialize();
		}
	}
}
