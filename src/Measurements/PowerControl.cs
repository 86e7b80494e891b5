/*
 * Declares a view model that adds only a constructor. It passes everything to the base, then calls
 * Initialize for an exact PowerControlViewModel instance.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.PowerControl
{
	public class PowerControlViewModel : MeasurementViewModelBaseEx
	{
		public PowerControlViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(PowerControlViewModel))
				this.Initialize();
		}
	}
}
