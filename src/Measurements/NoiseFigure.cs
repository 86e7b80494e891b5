/*
 * Hands the measurement, parent, locator and service context to the base view model, then calls
 * Initialize when the object is exactly NoiseFigureMeasViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.NoiseFigure
{
	public class NoiseFigureMeasViewModel : MeasurementViewModelBaseEx
	{
		public NoiseFigureMeasViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(NoiseFigureMeasViewModel))
				this.Initialize();
		}
	}
}
