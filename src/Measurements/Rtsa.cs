/*
 * Passes the measurement, parent, locator and service context to the base constructor, then calls
 * Initialize once if the object is exactly RtsaMeasurementViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Rtsa
{
	public class RtsaMeasurementViewModel : MeasurementViewModelBaseEx
	{
		public RtsaMeasurementViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(RtsaMeasurementViewModel))
				this.Initialize();
		}
	}
}
