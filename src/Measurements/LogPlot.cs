/*
 * Constructs the LogPlotViewModel by handing its arguments to the base view model, then calls
 * Initialize once unless a derived class is being built.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.LogPlot
{
	public class LogPlotViewModel : MeasurementViewModelBaseEx
	{
		public LogPlotViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(LogPlotViewModel))
				this.Initialize();
		}
	}
}
