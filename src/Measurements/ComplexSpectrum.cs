/*
 * Declares one measurement view model; its constructor forwards the four arguments to
 * MeasurementViewModelBaseEx and calls Initialize when GetType is exactly
 * ComplexSpectrumViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.ComplexSpectrum
{
	public class ComplexSpectrumViewModel : MeasurementViewModelBaseEx
	{
		public ComplexSpectrumViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(ComplexSpectrumViewModel))
				this.Initialize();
		}
	}
}
