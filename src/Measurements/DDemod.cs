/*
 * Defines two measurement view models, each only a constructor that forwards its arguments to the
 * base and calls Initialize when the instance is exactly its own class.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.DDemod
{
	public class VmaDDemodMeasViewModel : MeasurementViewModelBaseEx
	{
		public VmaDDemodMeasViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(VmaDDemodMeasViewModel))
				this.Initialize();
		}
	}

	public class ZigBeeDDemodMeasViewModel : MeasurementViewModelBaseEx
	{
		public ZigBeeDDemodMeasViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A type derived from ZigBeeDDemodMeasViewModel fails this runtime check.
			if (this.GetType() == typeof(ZigBeeDDemodMeasViewModel))
				this.Initialize();
		}
	}
}
