/*
 * Builds a view model via MeasurementViewModelBaseEx and then calls Initialize, except while a
 * class derived from RfPowerViewModel is being built.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.RfPower
{
	public class RfPowerViewModel : MeasurementViewModelBaseEx
	{
		public RfPowerViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(RfPowerViewModel))
				this.Initialize();
		}
	}
}
