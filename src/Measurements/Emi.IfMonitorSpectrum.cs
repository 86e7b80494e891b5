/*
 * Builds the view model for one measurement. The constructor passes its four arguments to
 * MeasurementViewModelBaseEx, then calls Initialize only for an exact IfMonitorSpectrumViewModel
 * instance.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Emi.IfMonitorSpectrum
{
	public class IfMonitorSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public IfMonitorSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(IfMonitorSpectrumViewModel))
				this.Initialize();
		}
	}
}
