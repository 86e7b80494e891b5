/*
 * Sends the constructor arguments unchanged to the base view model, then calls Initialize only
 * when the object's runtime type is PulseViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Pulse
{
	public class PulseViewModel : MeasurementViewModelBaseEx
	{
		public PulseViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(PulseViewModel))
				this.Initialize();
		}
	}
}
