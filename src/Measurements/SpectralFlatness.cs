/*
 * Gives the WLAN spectral flatness measurement a view model; it calls Initialize only when built
 * as exactly this type, so an instance of a derived class skips that call here.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.SpectralFlatness
{
	public class WlanSpectralFlatnessViewModel : MeasurementViewModelBaseEx
	{
		public WlanSpectralFlatnessViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(WlanSpectralFlatnessViewModel))
				this.Initialize();
		}
	}
}
