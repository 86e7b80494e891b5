/*
 * Defines one measurement view model; after base construction, Initialize runs only when the
 * runtime type is exactly FreqScanViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Emi.FrequencyScan
{
	public class FreqScanViewModel : MeasurementViewModelBaseEx
	{
		public FreqScanViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(FreqScanViewModel))
				this.Initialize();
		}
	}
}
