/*
 * Wraps MeasurementViewModelBaseEx for one measurement and calls Initialize after base
 * construction only when the object is exactly this class.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.WlanEvm
{
	public class WlanEvmViewModel : MeasurementViewModelBaseEx
	{
		public WlanEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType gives the runtime type, so a subclass skips this call and must make its own.
			if (this.GetType() == typeof(WlanEvmViewModel))
				this.Initialize();
		}
	}
}
