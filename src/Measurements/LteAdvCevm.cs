/*
 * Passes all constructor arguments to MeasurementViewModelBaseEx, then calls Initialize, but only
 * when the object is exactly LteCevmViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.LteAdvCevm
{
	public class LteCevmViewModel : MeasurementViewModelBaseEx
	{
		public LteCevmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(LteCevmViewModel))
				this.Initialize();
		}
	}
}
