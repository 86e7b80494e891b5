/*
 * Passes the measurement, parent, locator and service context to the base view model, then runs
 * Initialize unless a subclass of FspMeasViewModel is being built.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Fsp
{
	public class FspMeasViewModel : MeasurementViewModelBaseEx
	{
		public FspMeasViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(FspMeasViewModel))
				this.Initialize();
		}
	}
}
