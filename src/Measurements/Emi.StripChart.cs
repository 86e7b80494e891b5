/*
 * Wraps a measurement in a view model. The base constructor gets all four arguments first, and
 * Initialize follows only when the object is exactly StripChartViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Emi.StripChart
{
	public class StripChartViewModel : MeasurementViewModelBaseEx
	{
		public StripChartViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(StripChartViewModel))
				this.Initialize();
		}
	}
}
