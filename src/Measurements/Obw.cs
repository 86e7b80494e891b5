/*
 * Declares thirteen view models whose code is the same except for the class name. Each one sends
 * the measurement, parent, locator and service context to MeasurementViewModelBaseEx. It then
 * calls Initialize only when the object's runtime type is that very class. Construction order is
 * therefore base constructor, type test, then Initialize.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Obw
{
	public class BluetoothObwViewModel : MeasurementViewModelBaseEx
	{
		public BluetoothObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// This uses exact type equality, not is, so a subclass instance fails this test and
			// gets no Initialize call here.
			if (this.GetType() == typeof(BluetoothObwViewModel))
				this.Initialize();
		}
	}

	public class C2kObwViewModel : MeasurementViewModelBaseEx
	{
		public C2kObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: new C2kObwViewModel(...) passes the test and calls Initialize once.
			if (this.GetType() == typeof(C2kObwViewModel))
				this.Initialize();
		}
	}

	public class CmmbObwViewModel : MeasurementViewModelBaseEx
	{
		public CmmbObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Runs after the base constructor returns, since base(...) executes before this
			// constructor body.
			if (this.GetType() == typeof(CmmbObwViewModel))
				this.Initialize();
		}
	}

	public class IsdbtObwViewModel : MeasurementViewModelBaseEx
	{
		public IsdbtObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// If this class is duplicated, update the typeof too, or Initialize is skipped without
			// any error.
			if (this.GetType() == typeof(IsdbtObwViewModel))
				this.Initialize();
		}
	}

	public class LteObwViewModel : MeasurementViewModelBaseEx
	{
		public LteObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// This constructor calls Initialize at most once.
			if (this.GetType() == typeof(LteObwViewModel))
				this.Initialize();
		}
	}

	public class MsrObwViewModel : MeasurementViewModelBaseEx
	{
		public MsrObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// No argument is validated here; all four go to the base constructor unchanged.
			if (this.GetType() == typeof(MsrObwViewModel))
				this.Initialize();
		}
	}

	public class OnexEvObwViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Subclass constructor bodies run after this one ends, and this test leaves Initialize
			// out for them.
			if (this.GetType() == typeof(OnexEvObwViewModel))
				this.Initialize();
		}
	}

	public class SAMSObwViewModel : MeasurementViewModelBaseEx
	{
		public SAMSObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Same guard as the other classes here; only the typeof target differs.
			if (this.GetType() == typeof(SAMSObwViewModel))
				this.Initialize();
		}
	}

	public class TdObwViewModel : MeasurementViewModelBaseEx
	{
		public TdObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(TdObwViewModel))
				this.Initialize();
		}
	}

	public class VmaObwViewModel : MeasurementViewModelBaseEx
	{
		public VmaObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Example: a class deriving from VmaObwViewModel has its own GetType result, so this
			// branch is skipped.
			if (this.GetType() == typeof(VmaObwViewModel))
				this.Initialize();
		}
	}

	public class WcdmaObwViewModel : MeasurementViewModelBaseEx
	{
		public WcdmaObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(WcdmaObwViewModel))
				this.Initialize();
		}
	}

	public class WimaxOfdmaObwViewModel : MeasurementViewModelBaseEx
	{
		public WimaxOfdmaObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Holds no fields, so no state is shared between instances or sibling classes.
			if (this.GetType() == typeof(WimaxOfdmaObwViewModel))
				this.Initialize();
		}
	}

	public class WlanObwViewModel : MeasurementViewModelBaseEx
	{
		public WlanObwViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Initialize follows base construction here and never comes before it.
			if (this.GetType() == typeof(WlanObwViewModel))
				this.Initialize();
		}
	}
}
